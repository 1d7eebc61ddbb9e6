/*
 * Holds a production place's optional speed and cycle-time goals, a per-second speed goal, and
 * unit and time label strings.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class SpeedGoal
    {
        public int Prodplace_Id { get; set; }
        public double? SpeedValueGoal { get; set; }
        public double? CycleTimeGoal { get; set; }
        public double? SpeedGoalInSeconds { get; set; }
        public string Units { get; set; }
        public string TimeLabel { get; set; }
    }
}

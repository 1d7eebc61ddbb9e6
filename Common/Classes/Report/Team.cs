/*
 * Teams and operator tasks of a selection, each known only by its immutable id.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class Team
    {
        public int Id { get; }

        public Team(int id)
        {
            Id = id;
        }
    }

    public class OMTask
    {
        public int Id { get; }

        public OMTask(int id)
        {
            Id = id;
        }
    }
}

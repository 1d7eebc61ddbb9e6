/*
 * Exposes speed and cycle-time figures for a summary, reading from a Summary_Data__Src on each
 * access. Maxima and medians come from its speed list, while goal, average and unit values pass
 * through from its aggregated Speed object. The measured speed loss divides the cycle time above
 * goal by the OEE produced amount.
 */
#region

using System;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using NodaTime;
using BRATAFEN.BL.Common;

#endregion

namespace BRATAFEN.BL.Reports.DataSource {
    public class S_Speed_Data__Src {
        private Summary_Data__Src summarySrc;

        internal S_Speed_Data__Src(Summary_Data__Src summarySrc) {
            this.summarySrc = summarySrc;
        }

        /// <summary>
        /// A null speed list gives 0, so this property never returns null.
        /// </summary>
        public double? S_MaxSpeedInSecs => summarySrc.GetSpeeds()?.Max(speed => speed.SpeedInSecs) ?? 0;
        public double? S_MaxSpeedInUnits => summarySrc.GetSpeeds()?.Max(speed => speed.SpeedInDefaultUnits) ?? 0;

        public double? S_MedianSpeedInSecs {
            get {
                var speeds = summarySrc.GetSpeeds();
                var count = speeds?.Count() ?? 0;
                // value = count == 1 ? get first : count is even ? former part of average : middle element
                var index = count == 1 ? count - 1 : count % 2 == 0 ? count / 2 - 1 : count / 2;
                // For four speeds the index is 1, the lower middle value; for five it is 2. A
                // count of 0 returns 0 without indexing.
                return count <= 0 ? 0 : speeds?.OrderBy(s => s.SpeedInSecs).ElementAt(index).SpeedInSecs;
            }
        }

        public double? S_MedianSpeedInUnits {
            get {
                var speeds = summarySrc.GetSpeeds();
                var count = speeds?.Count() ?? 0;
                // value = count == 1 ? get first : count is even ? former part of average : middle element
                var index = count == 1 ? count - 1 : count % 2 == 0 ? count / 2 - 1 : count / 2;
                // Ordered separately by speed in default units, so the two medians may come from
                // different records.
                return count <= 0 ? 0 : speeds?.OrderBy(s => s.SpeedInDefaultUnits).ElementAt(index).SpeedInDefaultUnits;
            }
        }

        public double? S_Goal_Speed => summarySrc.Speed?.SpeedGoalInSecs;
        public double? S_Goal_Speed_Units => summarySrc.Speed?.SpeedGoalInUnits;
        public double? S_Average_Cycle_Time => summarySrc.Speed?.CycleTimeInSecs;
        public double? S_Goal_Cycle_Time => summarySrc.Speed?.CycleTimeGoalInSecs;
        public double? S_SpeedInSecs => summarySrc.Speed?.SpeedInSecs;
        public double? S_SpeedInUnits => summarySrc.Speed?.SpeedInDefaultUnits;
        /// <summary>
        /// With Speed null both parts are null, and the concatenation yields just "/".
        /// </summary>
        public string S_SpeedUnit => summarySrc.Speed?.Units + "/" + summarySrc.Speed?.TimeLabel;

        public double? S_Measured_Speed_Loss {
            get {
                // A null source or amount list gives 0 produced.
                var produced = summarySrc?.GetOeeAmount()?.Sum(a => a.TotalProducedAmount) ?? 0;
                // The average cycle time less the goal, each 0 when missing; a negative result is
                // clamped to 0 below.
                var cycleTimeAboveGoal = (S_Average_Cycle_Time ?? 0) - (S_Goal_Cycle_Time ?? 0);
                // For example, an average of 12 s against a 10 s goal over 100 produced gives
                // 0.02.
                var res = cycleTimeAboveGoal.SafeDivisionWhenZero(produced);
                return res < 0 ? 0 : res;
            }
        }
    }
}

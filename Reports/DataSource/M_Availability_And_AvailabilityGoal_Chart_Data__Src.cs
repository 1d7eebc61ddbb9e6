namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_Availability_And_AvailabilityGoal_Chart_Data__Src
    {
        /// <summary>
        /// Protected so instances are built only through ActualSerie and GoalSerie.
        /// </summary>
        protected M_Availability_And_AvailabilityGoal_Chart_Data__Src(M_OEE_Data__Src oeeSrc, bool isGoal)
        {
            this.oeeSrc = oeeSrc;
            // The argument is a fixed key, one for each series, so the actual and goal bars of a
            // chart pair up by this value.
            this.M_Chart_Argument = isGoal ? "c_Goal" : "c_Real";
        }

        M_OEE_Data__Src oeeSrc;

        internal string M_Chart_Argument { get; }

        /// <summary>
        /// Ez a szín ott használatos, hogy ha a M_Chart_Availability &lt; M_Chart_Availability_Goal, akkor (#ED5056), egyébként (#3AAA35)
        /// </summary>
        internal double? M_Chart_Availability => this.oeeSrc.M_Availability;
        internal double? M_Chart_Availability_Goal => this.oeeSrc.M_Availability_Goal;
        /// <summary>
        /// Lifted comparison on double?: when either value is null the result is false, so a
        /// missing actual or goal gives green (#3AAA35).
        /// </summary>
        internal string M_Chart_Availability_Color => this.M_Chart_Availability < this.M_Chart_Availability_Goal ? "#ED5056" : "#3AAA35";

        internal double? M_Chart_OEE => this.oeeSrc.M_OEE;
        internal double? M_Chart_OEE_Goal => this.oeeSrc.M_OEE_Goal;
        /// <summary>
        /// Ez a szín ott használatos, hogy ha a M_Chart_OEE &lt; M_Chart_OEE_Goal, akkor (#ED5056), egyébként (#3AAA35)
        /// </summary>
        internal string M_Chart_OEE_Color => this.M_Chart_OEE < this.M_Chart_OEE_Goal ? "#ED5056" : "#3AAA35";

        /// <summary>
        /// Both series wrap the same OEE source, so actual and goal come from one set of figures
        /// and only the argument differs.
        /// </summary>
        internal static M_Availability_And_AvailabilityGoal_Chart_Data__Src ActualSerie(M_OEE_Data__Src oeeSrc)
        {
            return new M_Availability_And_AvailabilityGoal_Chart_Data__Src(oeeSrc, false);
        }

        internal static M_Availability_And_AvailabilityGoal_Chart_Data__Src GoalSerie(M_OEE_Data__Src oeeSrc)
        {
            return new M_Availability_And_AvailabilityGoal_Chart_Data__Src(oeeSrc, true);
        }

    }
}

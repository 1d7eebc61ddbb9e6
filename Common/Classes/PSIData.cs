using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes
{
    public class PSIData
    {
        /// <summary>
        /// Left null unless set. The list and Oee members are initialised to empty instances.
        /// </summary>
        public Amount Amounts { get; set; }
        /// <summary>
        /// Initialised to empty, so it serialises as [] rather than null.
        /// </summary>
        public List<AmountHistoryRecord> AmountHistory { get; set; } = new List<AmountHistoryRecord>();
        public Oee OEE { get; set; } = new Oee();
        public PeriodDates Period { get; set; }
        /// <summary>
        /// Initialised to empty, so callers can add to it without a null check.
        /// </summary>
        public List<Dto> DTOs { get; set; } = new List<Dto>();

        /// <summary>
        /// Kept as workaround to get the report work on how the model is outputted for the JSON.
        /// </summary>        
        public Shift Team { get; set; }
        /// <summary>
        /// Left null unless set.
        /// </summary>
        public Speed SpeedData { get; set; }
        /// <summary>
        /// Initialised to empty, so it serialises as [] rather than null.
        /// </summary>
        public List<OrderDetailed> ActiveOrders { get; set; } = new List<OrderDetailed>();
    }
}

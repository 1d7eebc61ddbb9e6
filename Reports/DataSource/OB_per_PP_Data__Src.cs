/*
 * Builds one report row from an order batch, copying its values into properties that all start
 * with OB_per_PP_. The constructor does all the work: it takes every value from the batch except
 * the sort order, which comes from the production place the caller is reporting on. Time values
 * become DateTime, and some amounts become float. The properties stay settable, so a row can still
 * be adjusted before it is handed to a report.
 */
using BRATAFEN.BL.Common.Classes;
using System;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OB_per_PP_Data__Src
        {
        #region Constructor

        /// <summary>
        /// Dereferences batch at once and has no null check, so a null batch throws before any
        /// property is set. Only the sort order is supplied from outside the batch.
        /// </summary>
        public OB_per_PP_Data__Src (BRATAFEN.BL.Common.Classes.OrderBatch batch, int productionPlaceSortOrder)
			{
            OB_per_PP_BatchNumber = batch.OrderBatchNumber;
            // Taken as given, with no range or uniqueness check, so the caller controls how rows
            // for different production places are ordered.
            OB_per_PP_SortOrder = productionPlaceSortOrder ;
            // Converted without a null check, which makes the start time always present in a row.
            // OB_per_PP_StartTime below receives the identical value.
            OB_per_PP_BatchStartTime = batch.StartTime.ToDateTimeUnspecified();
            OB_per_PP_BatchEndTime = batch.EndTime?.ToDateTimeUnspecified();
            // The planned start and end times each become null when the batch has none, because of
            // the null-conditional call.
            OB_per_PP_BatchStartTimePlanned = batch.StartTimePlanned?.ToDateTimeUnspecified();
            OB_per_PP_BatchEndTimePlanned = batch.EndTimePlanned?.ToDateTimeUnspecified();
            OB_per_PP_ExportStatus = batch.ExportStatus;
            OB_per_PP_MaterialInputs = batch.MaterialInputs;
            // Because of the cast to float, this nullable property always holds a value after the
            // constructor runs.
            OB_per_PP_NumberOfPersons = (float)batch.NumberOfPersons;
            OB_per_PP_Pallet_Id = batch.Pallet_Id;
            OB_per_PP_Produced = batch.ProducedAmount;
            OB_per_PP_ReferenceNumber = batch.ReferenceNumber;
            // Copied as is, while OB_per_PP_ScrappedAmount below stores the same amount converted
            // to float and possibly rounded.
            OB_per_PP_Scrapped = batch.ScrappedAmount;
            OB_per_PP_UserId  = batch.UserId;
            OB_per_PP_Weight = batch.Weight;
            OB_per_PP_CS1 = batch.CS1;
            OB_per_PP_CS2 = batch.CS2;
            OB_per_PP_AmountPlanned = batch.PlannedAmount;
            // Duplicates OB_per_PP_BatchEndTime, just as OB_per_PP_StartTime duplicates
            // OB_per_PP_BatchStartTime, so either name can be bound in a report.
            OB_per_PP_EndTime = batch.EndTime?.ToDateTimeUnspecified();
            OB_per_PP_StartTime = batch.StartTime.ToDateTimeUnspecified();
            OB_per_PP_ProdplaceName = batch.ProdplaceName;
            OB_per_PP_OperatorStationId = batch.OperatorStationId;
            OB_per_PP_OperatorStationName = batch.OperatorStationName;
            OB_per_PP_OrderId = batch.OrderId;
            OB_per_PP_OrderBatchId = batch.OrderBatchId;
            // Converting to float keeps only about seven significant digits. For example,
            // 123456789 is stored as 123456792, whereas OB_per_PP_Produced keeps the exact amount.
            OB_per_PP_ProducedAmount = (float)batch.ProducedAmount;
            OB_per_PP_ProducedAmountOee = batch.ProducedAmountOee;
            OB_per_PP_CS3 = batch.CS3;
            OB_per_PP_ApprovedAmount = batch.ApprovedAmount;
            OB_per_PP_ScrappedAmount = (float)batch.ScrappedAmount;
            OB_per_PP_ScrappedAmountOee = batch.ScrappedAmountOee;
            OB_per_PP_Active = batch.Active;
            OB_per_PP_Completed = batch.Completed;
            OB_per_PP_AmountPerPulseStart = batch.AmountPerPulseStart;
            OB_per_PP_AmountPerUnit = batch.AmountPerUnit;
            // This is the only per-unit factor copied into a nullable property, so it stays null
            // when the batch gives no value.
            OB_per_PP_AmountPerScrapFactor = batch.AmountPerScrapFactor;
            OB_per_PP_ApprovedAmountOee = batch.ApprovedAmountOee;
            OB_per_PP_CS4 = batch.CS4;
            }
	    #endregion 

        #region Properties

        public  int  OB_per_PP_BatchNumber { get; set; }
        public  int  OB_per_PP_SortOrder { get; set; }
        
        public System.Nullable<System.DateTime> OB_per_PP_BatchStartTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_PP_BatchEndTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_PP_BatchStartTimePlanned { get; set; }
        public System.Nullable<System.DateTime> OB_per_PP_BatchEndTimePlanned { get; set; }
        public System.Nullable<System.Boolean> OB_per_PP_ExportStatus { get; set; }
        public int OB_per_PP_MaterialInputs { get; set; }
        public System.Nullable<float> OB_per_PP_NumberOfPersons { get; set; }
        public System.Nullable<int> OB_per_PP_Pallet_Id { get; set; }
        public System.Nullable<decimal> OB_per_PP_Produced { get; set; }
        public string  OB_per_PP_ReferenceNumber { get; set; }
        public System.Nullable<decimal> OB_per_PP_Scrapped { get; set; }
        public int OB_per_PP_UserId  { get; set; }
        public System.Nullable<decimal> OB_per_PP_Weight { get; set; }
        public string  OB_per_PP_CS1 { get; set; }
        public string  OB_per_PP_CS2 { get; set; }
        public System.Nullable<int> OB_per_PP_AmountPlanned { get; set; }
                                                                        
        public System.Nullable<System.DateTime> OB_per_PP_EndTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_PP_StartTime { get; set; }
        public string  OB_per_PP_ProdplaceName { get; set; }
        public int OB_per_PP_OperatorStationId  { get; set; }
        public string  OB_per_PP_OperatorStationName { get; set; }
        public int OB_per_PP_OrderId  { get; set; }
        public int OB_per_PP_OrderBatchId  { get; set; }
        public float OB_per_PP_ProducedAmount { get; set; }
        public float OB_per_PP_ProducedAmountOee { get; set; }
        public string  OB_per_PP_CS3 { get; set; }
        public float OB_per_PP_ApprovedAmount { get; set; }
        public float OB_per_PP_ScrappedAmount { get; set; }
        public float OB_per_PP_ScrappedAmountOee { get; set; }
        public bool OB_per_PP_Active { get; set; }
        public bool OB_per_PP_Completed { get; set; }
        public float OB_per_PP_AmountPerPulseStart { get; set; }
        public float OB_per_PP_AmountPerUnit { get; set; }
        public System.Nullable<float> OB_per_PP_AmountPerScrapFactor { get; set; }
        public float OB_per_PP_ApprovedAmountOee { get; set; }
        public string  OB_per_PP_CS4 { get; set; }


        #endregion
    }
}

/*
 * Flattens one order batch into a single report row whose properties all carry the OB_per_OS_
 * prefix. The constructor is the only logic: it copies each value from the batch, except the sort
 * order, which the caller passes in. Along the way it converts the batch's time values to DateTime
 * and turns several amounts into float. Most fields are read-write after construction, so code
 * that fills the report can still change a row before binding it.
 */
using BRATAFEN.BL.Common.Classes;
using System;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OB_per_OS_Data__Src
        {
        #region Constructor

        /// <summary>
        /// Reads every member from batch, so a null batch fails on the first assignment. The sort
        /// order is the one value not taken from the batch, so rows for the same batch can be
        /// ordered differently per operator station.
        /// </summary>
        public OB_per_OS_Data__Src (OrderBatch batch, int operatorStationSortOrder)
			{
            OB_per_OS_BatchNumber = batch.OrderBatchNumber;
            // Stored unchanged, so any integer, including negatives or duplicates across rows, is
            // accepted and ordering between equal values is left to whatever sorts the rows.
            OB_per_OS_SortOrder = operatorStationSortOrder ;
            // StartTime is converted without a null check, so every row gets a start time. The
            // same converted value is written again to OB_per_OS_StartTime further down.
            OB_per_OS_BatchStartTime = batch.StartTime.ToDateTimeUnspecified();
            // The null-conditional call leaves the property null when the batch has no end time,
            // rather than throwing.
            OB_per_OS_BatchEndTime = batch.EndTime?.ToDateTimeUnspecified();
            OB_per_OS_BatchStartTimePlanned = batch.StartTimePlanned?.ToDateTimeUnspecified();
            OB_per_OS_BatchEndTimePlanned = batch.EndTimePlanned?.ToDateTimeUnspecified();
            OB_per_OS_ExportStatus = batch.ExportStatus;
            OB_per_OS_MaterialInputs = batch.MaterialInputs;
            // The explicit float conversion yields a non-nullable value, so this nullable property
            // is never null straight after construction.
            OB_per_OS_NumberOfPersons = (float)batch.NumberOfPersons;
            OB_per_OS_Pallet_Id = batch.Pallet_Id;
            // Keeps the produced amount in its source precision. OB_per_OS_ProducedAmount below
            // holds the same value converted to float.
            OB_per_OS_Produced = batch.ProducedAmount;
            OB_per_OS_ReferenceNumber = batch.ReferenceNumber;
            OB_per_OS_Scrapped = batch.ScrappedAmount;
            OB_per_OS_UserId  = batch.UserId;
            OB_per_OS_Weight = batch.Weight;
            OB_per_OS_CS1 = batch.CS1;
            OB_per_OS_CS2 = batch.CS2;
            OB_per_OS_AmountPlanned = batch.PlannedAmount;
            // Holds the same value as OB_per_OS_BatchEndTime, and OB_per_OS_StartTime repeats
            // OB_per_OS_BatchStartTime, so a row offers each time under two names.
            OB_per_OS_EndTime = batch.EndTime?.ToDateTimeUnspecified();
            OB_per_OS_StartTime = batch.StartTime.ToDateTimeUnspecified();
            OB_per_OS_ProdplaceName = batch.ProdplaceName;
            OB_per_OS_OperatorStationId = batch.OperatorStationId;
            OB_per_OS_OperatorStationName = batch.OperatorStationName;
            OB_per_OS_OrderId = batch.OrderId;
            OB_per_OS_OrderBatchId = batch.OrderBatchId;
            // A float keeps about seven significant digits, so large amounts round. For example,
            // 123456789 becomes 123456792, while OB_per_OS_Produced keeps the exact figure.
            OB_per_OS_ProducedAmount = (float)batch.ProducedAmount;
            OB_per_OS_ProducedAmountOee = batch.ProducedAmountOee;
            OB_per_OS_CS3 = batch.CS3;
            OB_per_OS_ApprovedAmount = batch.ApprovedAmount;
            // Converted to float like the produced amount, so it can differ slightly from
            // OB_per_OS_Scrapped for large values.
            OB_per_OS_ScrappedAmount = (float)batch.ScrappedAmount;
            OB_per_OS_ScrappedAmountOee = batch.ScrappedAmountOee;
            OB_per_OS_Active = batch.Active;
            OB_per_OS_Completed = batch.Completed;
            OB_per_OS_AmountPerPulseStart = batch.AmountPerPulseStart;
            OB_per_OS_AmountPerUnit = batch.AmountPerUnit;
            OB_per_OS_AmountPerScrapFactor = batch.AmountPerScrapFactor;
            OB_per_OS_ApprovedAmountOee = batch.ApprovedAmountOee;
            OB_per_OS_CS4 = batch.CS4;
            }
	    #endregion 

        #region Properties

        public  int  OB_per_OS_BatchNumber { get; set; }
        public  int  OB_per_OS_SortOrder { get; set; }
        
        public System.Nullable<System.DateTime> OB_per_OS_BatchStartTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_OS_BatchEndTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_OS_BatchStartTimePlanned { get; set; }
        public System.Nullable<System.DateTime> OB_per_OS_BatchEndTimePlanned { get; set; }
        public System.Nullable<System.Boolean> OB_per_OS_ExportStatus { get; set; }
        public int OB_per_OS_MaterialInputs { get; set; }
        public System.Nullable<float> OB_per_OS_NumberOfPersons { get; set; }
        public System.Nullable<int> OB_per_OS_Pallet_Id { get; set; }
        public System.Nullable<decimal> OB_per_OS_Produced { get; set; }
        public string  OB_per_OS_ReferenceNumber { get; set; }
        public System.Nullable<decimal> OB_per_OS_Scrapped { get; set; }
        public int OB_per_OS_UserId  { get; set; }
        public System.Nullable<decimal> OB_per_OS_Weight { get; set; }
        public string  OB_per_OS_CS1 { get; set; }
        public string  OB_per_OS_CS2 { get; set; }
        public System.Nullable<int> OB_per_OS_AmountPlanned { get; set; }
                                                                        
        public System.Nullable<System.DateTime> OB_per_OS_EndTime { get; set; }
        public System.Nullable<System.DateTime> OB_per_OS_StartTime { get; set; }
        public string  OB_per_OS_ProdplaceName { get; set; }
        public int OB_per_OS_OperatorStationId  { get; set; }
        public string  OB_per_OS_OperatorStationName { get; set; }
        public int OB_per_OS_OrderId  { get; set; }
        public int OB_per_OS_OrderBatchId  { get; set; }
        public float OB_per_OS_ProducedAmount { get; set; }
        public float OB_per_OS_ProducedAmountOee { get; set; }
        public string  OB_per_OS_CS3 { get; set; }
        public float OB_per_OS_ApprovedAmount { get; set; }
        public float OB_per_OS_ScrappedAmount { get; set; }
        public float OB_per_OS_ScrappedAmountOee { get; set; }
        public bool OB_per_OS_Active { get; set; }
        public bool OB_per_OS_Completed { get; set; }
        public float OB_per_OS_AmountPerPulseStart { get; set; }
        public float OB_per_OS_AmountPerUnit { get; set; }
        public System.Nullable<float> OB_per_OS_AmountPerScrapFactor { get; set; }
        public float OB_per_OS_ApprovedAmountOee { get; set; }
        public string  OB_per_OS_CS4 { get; set; }


        #endregion
    }
}

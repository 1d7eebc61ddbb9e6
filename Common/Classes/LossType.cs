namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Loss group of a downtime type. Several names stand for one group, so they share a value.
    /// </summary>
    public enum LossType
    {
        All = -1,
        /// <summary>
        /// Loss group id 0 is counted as production time.
        /// </summary>
        None = 0,
        EquipmentFailure = 1,
        Availability = EquipmentFailure,
        AvailabilityLoss = EquipmentFailure,
        Equipment = EquipmentFailure,
        Downtime = EquipmentFailure,
        EquipmentPerformance = 2,
        Performance = EquipmentPerformance,
        PerformanceCoded = EquipmentPerformance,
        SpeedLoss = EquipmentPerformance,
        Quality = 3,
        QualityLoss = Quality,
        Failure = 4,
        PrivateCause = 5,
        Setup = 6,
        NonPlanned = 7,
        ExcludingFromOee = NonPlanned,
        NoProduction = NonPlanned,
        PerformanceNotCoded = 9,
        OtherLoss = PerformanceNotCoded
    }
}

// Stand-in for the ASL statistics service client's EntityType (namespace ASLClient.Entities).
namespace ASLClient.Entities
{
    /// <summary>
    /// The entity level a statistic belongs to. The callers use several spellings for one level,
    /// so those are members with equal values: Site = MachineGroup = Factory, Department = Dept,
    /// OperatorStation = OpStation = operator_station, ProdPlace = Prodplace = Machine,
    /// DowntimeType = Downtime. ToString of an aliased value may give any of its names.
    /// </summary>
    public enum EntityType
    {
        Site = 1,
        MachineGroup = Site,
        Factory = Site,
        Department = 2,
        Dept = Department,
        OperatorStation = 3,
        OpStation = OperatorStation,
        operator_station = OperatorStation,
        ProdPlace = 4,
        Prodplace = ProdPlace,
        Machine = ProdPlace,
        DowntimeType = 5,
        Downtime = DowntimeType,
        DttypeGroup = 6,
        Team = 7,
        Orders = 8,
        Article = 9,
        Task = 10
    }
}

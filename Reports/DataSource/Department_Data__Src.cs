/*
 * Exposes a department's report data on top of the machine data source, which is built with
 * EntityType.Department. It works out which department ids the base queries filter on, and its
 * chart, loss and speed properties wrap the shared data source in new sub-source objects. Every
 * property is computed again on each read, so repeated access repeats the underlying lookups.
 */
using ASLClient.Entities;
using NodaTime;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Department_Data__Src : Machine_Data__Src
    {
        /// <summary>
        /// The base constructor receives the data source, the id and EntityType.Department
        /// together.
        /// </summary>
        public Department_Data__Src(SingleDataSource singleDataSource, int id) : base(singleDataSource, id, EntityType.Department)
        {
        }

        /// <summary>
        /// For a department, the result is just its own id. For other entity types, it takes the
        /// children of the factory structure; a factory id keeps only that factory's children. With
        /// no factory structure, it returns an empty list.
        /// </summary>
        protected override List<int> GetIdsForFilter()
        {
            if (entityType == EntityType.Department)
                return new List<int>() { Get_Id() };

            var factories = singleDataSource.FactoryStructure;
            if (factories == null)
                return new List<int>();

            // Types other than Factory and Department fall through without this filter, so they
            // collect the children of every factory.
            if (entityType == EntityType.Factory)
                factories = factories.Where(s => s.Id == Get_Id()).ToList();

            return factories.SelectMany(s => s.Children).Select(d => d.Id).ToList();
        }

        /// <summary>
        /// The data source lookup by id only runs when the inherited Name is null.
        /// </summary>
        public string Department_Name => Name ?? singleDataSource.GetDepartmentById(Get_Id()).Name;
        public string Department_Color => this.MachineColor;

        /// <summary>
        /// Each read builds a new wrapper around this object; cache the result if it is used many
        /// times.
        /// </summary>
        public Department_OEE_Data__Src Department_OEE_Data => new Department_OEE_Data__Src(this);
        public Department_Time_Distribution__Src Department_Time_Distribution => new Department_Time_Distribution__Src(this, null, null, null, null);

        public Department_Losses_Data__Src Department_Losses_Data => new Department_Losses_Data__Src(this);

        /// <summary>
        /// Types with LossType.None are excluded, and groups with zero hours are dropped. The rest
        /// go through TakeTopAndOthers with 16, whose callback folds the passed rows into one grey
        /// row with the translated "c_AllOthers" label and their summed hours. A null group list
        /// makes the whole chain null.
        /// </summary>
        public List<Department_Losses_Chart_Data__Src> Department_Losses_Chart_Data
            => singleDataSource.GetAllDttGroupsForChart(GetDowntimeTypes()?.Where(t => t.LossType != LossType.None).ToList(), GetRealProductionTime()?.RealProductionTimeInHours,
                (name, duration, color) => new Department_Losses_Chart_Data__Src(name, duration, color))?.
                Where(d => d.Department_DTtype_Group_Duration_hr > 0).
                ToList().
                 TakeTopAndOthers(16, d => d.Department_DTtype_Group_Duration_hr, others => new Department_Losses_Chart_Data__Src(
                            singleDataSource.GlobalizationService.Translate("c_AllOthers"),
                            others.Sum(o => o.Department_DTtype_Group_Duration_hr),
                            "#E5E3E3"));

        public bool IsUnitDesignationUsed => singleDataSource.IsUnitDesignationUsed;
        public Department_Produced_Amount_Distribution__Src Department_Produced_Amount_Distribution => new Department_Produced_Amount_Distribution__Src(this);
        /// <summary>
        /// This builds a second produced-amount distribution only to pass its amount unit to the
        /// speed data.
        /// </summary>
        public Department_Speed_Data__Src Department_Speed_Data => new Department_Speed_Data__Src(this, Department_Produced_Amount_Distribution.Department_Amount_Unit);

        public bool UseSpeedInsteadOfCycleTimeSetting => singleDataSource.Settings.UseSpeedInsteadOfCycleTime;
        public int TimeCoeffSetting => singleDataSource.Settings.TimeUnitCoeff;

        /// <summary>
        /// Downtime occasions are always requested at department level, whatever the id; a null
        /// result stays null instead of becoming an empty list.
        /// </summary>
        public List<Department_Downtime_Data__Src> Department_DowntimeOccasions =>
         singleDataSource.GetDtos(EntityType.Department)?.Select(d => new Department_Downtime_Data__Src(d))?.ToList();
    }
}

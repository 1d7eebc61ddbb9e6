/*
 * Carries one scrap type's report row as read-only values fixed by an internal constructor, so
 * only code in the same assembly creates them. Each value is passed in directly except the
 * identifier, which gets a default.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_ScrapType_Data__Src
    {
        internal S_ScrapType_Data__Src(int? id, string name, double amount, int occasionsCount, double cost, string unit, string systemUnit, string color) {
            // A null id becomes 0, so every row built without an id shares id 0.
            S_ScrapType_Id = id ?? default(int);
            S_ScrapType_Name = name;
            S_ScrapType_Color = color;
            S_ScrapType_Scrapped_Amount = amount;
            S_ScrapType_Scrap_Occasions_Count = occasionsCount;
            S_ScrapType_Scrap_Cost = cost;
            S_ScrapType_Scrap_Amount_Unit = unit;
            S_ScrapType_Scrap_Amount_System_Unit = systemUnit;
        }
        public int S_ScrapType_Id { get; }
        public string S_ScrapType_Name { get; }
        public string S_ScrapType_Color { get; }
        public double S_ScrapType_Auto_Scrapped_Amount { get; }
        public double S_ScrapType_Scrapped_Amount { get; }
        public int S_ScrapType_Scrap_Occasions_Count { get; }
        public double S_ScrapType_Scrap_Cost { get; }
        public string S_ScrapType_Scrap_Amount_Unit { get; }
        public string S_ScrapType_Scrap_Amount_System_Unit { get; }
    }
}

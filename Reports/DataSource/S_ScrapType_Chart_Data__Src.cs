/*
 * Turns a scrap type into a chart row with its name and scrapped amount. It picks one fixed color
 * for the auto-scrapped type id and another for all other types.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_ScrapType_Chart_Data__Src
    {

        internal S_ScrapType_Chart_Data__Src(S_ScrapType_Data__Src scrapType)
        {
            S_Scrap_Name = scrapType.S_ScrapType_Name;
            S_Scrap_Id = scrapType.S_ScrapType_Id;
            S_Scrap_Amount = scrapType.S_ScrapType_Scrapped_Amount;
        }

        /// <summary>
        /// Private, and used only to choose the color.
        /// </summary>
        private int S_Scrap_Id { get; }
        public double S_Scrap_Amount { get; }
        public string S_Scrap_Name { get; }

        public string S_Scrap_Color
        {
            get { return S_Scrap_Id != ScrapStat.AutoScrappedTypeId ? "#63C3D1" : "#E87C28"; }
        }
    }
}

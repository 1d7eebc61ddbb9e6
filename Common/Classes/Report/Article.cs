/*
 * Identifies a report article either by numeric Id or by article number; each constructor sets
 * only one of them and leaves Sort null.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class Article
    {
        public int Id { get; }
        public string ArticleNo { get; }
        
        /// <summary>
        /// For volatile tables only
        /// </summary>
        public string Sort { get; }
        
        public Article(int id)
        {
            Id = id;
        }

        public Article(string articleNo)
        {
            ArticleNo = articleNo;
        }

    }
}

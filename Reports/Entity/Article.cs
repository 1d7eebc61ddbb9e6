/*
 * Article identified by a numeric id or an article number; each constructor sets one.
 */
namespace BRATAFEN.BL.Reports.Entity
{
	public class Article
	{
		public int Id { get; }
		public string ArticleNo { get; }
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

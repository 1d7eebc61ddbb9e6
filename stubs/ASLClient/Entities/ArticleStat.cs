// Stand-in for the ASL statistics service client's ArticleStat (namespace ASLClient.Entities).
namespace ASLClient.Entities
{
    public class ArticleStat
    {
    }
}

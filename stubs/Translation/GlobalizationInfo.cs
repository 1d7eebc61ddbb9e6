// Stand-in for the outside translation library's GlobalizationInfo (namespace Translation).
namespace Translation
{
    /// <summary>
    /// The user's language as an IETF tag such as "en-US".
    /// </summary>
    public class GlobalizationInfo
    {
        public GlobalizationInfo(string language)
        {
            Language = language;
        }

        public string Language { get; }
    }
}

// Stand-in for the outside translation library's ITranslator (namespace Translation).
// The library's callers (tests, example) implement it; nothing here does.
namespace Translation
{
    public interface ITranslator
    {
        string Translate(string key);
    }
}

/*
 * Wraps a company name string that only the constructor sets.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class CompanyName
    {
        public CompanyName(string name)
        {
            Value = name;
        }

        public string Value { get; }
    }
}

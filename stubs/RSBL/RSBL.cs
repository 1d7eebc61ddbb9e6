// Stand-in for the outside RSBL library's RSBL.GetCompanyName (namespace RSBL).
namespace RSBL
{
    using System;

    public static class RSBL
    {
        private const string CompanyNameVariable = "BRATAFEN_COMPANY";

        /// <summary>
        /// The company name from the environment variable BRATAFEN_COMPANY, or "BRATAFEN" when it
        /// is not set.
        /// </summary>
        public static string GetCompanyName()
        {
            string name = Environment.GetEnvironmentVariable(CompanyNameVariable);
            return string.IsNullOrEmpty(name) ? "BRATAFEN" : name;
        }
    }
}

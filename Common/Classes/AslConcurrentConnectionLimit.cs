/*
 * Holds three optional connection limits, for OEE, OT and RS, set once by the constructor and
 * read-only afterwards.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class AslConcurrentConnectionLimit
    {
        public AslConcurrentConnectionLimit(int? limitForOEE, int? limitForOT, int? limitForRS)
        {
            ForOEE = limitForOEE;
            ForOT = limitForOT;
            ForRS = limitForRS;
        }

        public int? ForOEE { get; }
        public int? ForOT { get; }
        public int? ForRS { get; }
    }
}

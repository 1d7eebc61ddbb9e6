namespace BRATAFEN.BL.Common.Extensions
{
    /// <summary>
    /// A zero divisor yields valueWhenZero instead of NaN or infinity.
    /// </summary>
    public static class MathExtension
    {
        public static double SafeDivisionWhenZero(this double dividend, double divisor, double valueWhenZero = 0)
        {
            return divisor == 0 ? valueWhenZero : dividend / divisor;
        }

        /// <summary>
        /// A null dividend counts as 0.
        /// </summary>
        public static double SafeDivisionWhenZero(this double? dividend, double divisor, double valueWhenZero = 0)
        {
            return (dividend ?? 0).SafeDivisionWhenZero(divisor, valueWhenZero);
        }

        public static double SafeDivisionWhenZero(this int dividend, double divisor, double valueWhenZero = 0)
        {
            return ((double)dividend).SafeDivisionWhenZero(divisor, valueWhenZero);
        }
    }
}

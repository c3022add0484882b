using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Number helpers for the values shown in the measurement windows.
    /// </summary>
    public class AppMathOperations
    {
        /// <summary>
        /// Cuts the value to at most the given number of decimals, without rounding, and adds no
        /// trailing zeros. Examples: 2.3456 with 2 gives 2.34; -2.3456 with 2 gives -2.34; 0.8
        /// with 3 stays 0.8.
        /// </summary>
        public static decimal RemoveTrailingDecimals(decimal value, int decimals)
        {
            decimal factor = 1M;
            for (int i = 0; i < decimals; i++)
            {
                factor = factor * 10M;
            }
            return Math.Truncate(value * factor) / factor;
        }

        /// <summary>
        /// Cuts the value to at most the given number of decimals, without rounding. Example:
        /// 0.6666 with 3 gives 0.666. The cut is done in decimal, so that 0.29 with 2 stays 0.29
        /// (0.29 * 100 is 28.999... in double). NaN, infinities and values of 1e15 or more, which
        /// have no decimals to cut, come back unchanged.
        /// </summary>
        public static double RemoveTrailingDecimals(double value, int decimals)
        {
            if (double.IsNaN(value) || double.IsInfinity(value) || Math.Abs(value) >= 1e15)
            {
                return value;
            }
            return (double)RemoveTrailingDecimals((decimal)value, decimals);
        }
    }
}

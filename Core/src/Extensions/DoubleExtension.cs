/*
 * Formats a double with a dot as the decimal separator, whatever the current culture.
 */
using System.Globalization;

namespace Core.Extensions
{
    public static class DoubleExtension
    {
        public static string ToStringWithPointSeparator(this double val)
        {
            // Other format settings stay culture-independent, so 2.5 yields "2.5".
            var nfi = new NumberFormatInfo { NumberDecimalSeparator = "." };
            return val.ToString(nfi);
        }
    }
}

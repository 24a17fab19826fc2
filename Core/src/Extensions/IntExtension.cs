/*
 * Converts a whole number of seconds to milliseconds.
 */
namespace Core.Extensions
{
    public static class IntExtension
    {
        public static int ToMilliSeconds(this int val)
        {
            // For example, 3 gives 3000. Values outside ±2147483 overflow int.
            return val * 1000;
        }
    }
}

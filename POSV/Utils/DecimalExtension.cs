/*
 * Lets callers write value.ToRound(2), which forwards to DecimalUtils.ToRound.
 */
namespace POSV.Utils
{
    public static class DecimalExtension
    {
        public static decimal ToRound(this decimal value, int digits)
        {
            return DecimalUtils.ToRound(value, digits);
        }
    }
}

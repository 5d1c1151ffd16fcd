/*
 * default(HandOverPrintStatus) is WAIT (0), so an unset field reads as WAIT.
 */
namespace POSV.HandOver
{
    public enum HandOverPrintStatus
    {
        WAIT = 0,
        FINISHED = 1,
        NONE = 2
    }
}

/*
 * Telnet negotiation command bytes and one option code, internal only.
 */
namespace POSV.Printer
{
    internal enum Verbs
    {
        WILL = 251,
        WONT = 252,
        DO = 253,
        DONT = 254,
        IAC = 255
    }

    internal enum Options
    {
        SGA = 3
    }
}

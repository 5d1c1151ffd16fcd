/*
 * Declares the wininet.dll call that reports whether the machine has an internet connection.
 */
using System.Runtime.InteropServices;

namespace AutoUpdater
{
    public static class WindowsAPI
    {
        [DllImport("wininet.dll")]
        public static extern bool InternetGetConnectedState(out int flags, int reserved);
    }
}

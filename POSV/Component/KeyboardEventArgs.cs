/*
 * Declares a keyboard event delegate whose arguments carry a single key code string.
 */
using System;

namespace POSV.Component
{
    public delegate void KeyboardEventHandler(object sender, KeyboardEventArgs e);

    public class KeyboardEventArgs : EventArgs
    {
        /// <summary>
        /// The field is readonly, so only the constructor sets it.
        /// </summary>
        public readonly string KeyCode;

        public KeyboardEventArgs(string keyCode)
        {
            KeyCode = keyCode;
        }
    }
}

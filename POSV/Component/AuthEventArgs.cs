/*
 * Event data pairing an authorization action with a key code and an untyped payload, all fixed at
 * construction.
 */
using System;

namespace POSV.Component
{
    public class AuthEventArgs : EventArgs
    {
        public readonly AuthAction Action;
        public readonly string KeyCode = null;
        public readonly object Data = null;

        /// <summary>
        /// Arguments are stored unchecked, so keyCode and data may be null.
        /// </summary>
        public AuthEventArgs(AuthAction action, string keyCode, object data)
        {
            this.KeyCode = keyCode;
            this.Data = data;
            this.Action = action;
        }
    }
}

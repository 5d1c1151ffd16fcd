/*
 * Carries a read-only action, key code and untyped payload to event handlers, plus a public,
 * writable Authz tuple that callers may supply at construction or set afterward.
 */
using System;
using System.Collections.Generic;
using POSV.Entity;

namespace POSV
{
    public class TransparentEventArgs : EventArgs
    {
        private readonly TransparentAction _action;
        private readonly string _keyCode;
        private readonly object _data;

        public Tuple<decimal, decimal, List<String>, Worker> Authz;

        /// <summary>
        /// Passes null for Authz to the four-argument constructor, so Authz stays null unless a
        /// tuple is given.
        /// </summary>
        public TransparentEventArgs(TransparentAction action, string keyCode, object data)
            : this(action, keyCode, data, null)
        {
        }

        public TransparentEventArgs(TransparentAction action, string keyCode, object data,
            Tuple<decimal, decimal, List<String>, Worker> authz = null)
        {
            _keyCode = keyCode;
            _data = data;
            _action = action;

            this.Authz = authz;
        }

        public TransparentAction Action
        {
            get { return _action; }
        }

        public object Data
        {
            get { return _data; }
        }

        public string KeyCode
        {
            get { return _keyCode; }
        }
    }
}

/*
 * Carries one string through an event; the constructor sets it once and Value only reads it back.
 */
using System;

namespace POSV.Component
{
    public class EnterEventArg : EventArgs
    {
        private readonly string _value;
        public EnterEventArg(string value)
        {
            _value = value;
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }
    }
}

using System;

namespace POSV.Component
{
    /// <summary>
    /// 触摸按键事件,Value为按键的KeyCode
    /// </summary>
    public class TouchEventArgs : EventArgs
    {
        public TouchEventArgs(string value)
        {
            this.Value = value;
        }

        public string Value { get; private set; }

        /// <summary>
        /// KeyCode is an alias for Value.
        /// </summary>
        public string KeyCode { get { return Value; } }

        /// <summary>
        /// Handlers can use Data to pass state from TouchBeforeClick to TouchClick.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// TouchBeforeClick中置为true则不触发TouchClick
        /// </summary>
        public bool Cancel { get; set; }
    }
}

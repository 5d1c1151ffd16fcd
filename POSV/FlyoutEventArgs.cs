/*
 * Event data for a flyout: an action, a key string and an arbitrary payload. All three are
 * readonly fields set once by the constructor.
 */
using System;

namespace POSV
{
    /// <summary>
    /// 弹出框的事件
    /// </summary>
    public class FlyoutEventArgs : EventArgs
    {

        public readonly FlyoutAction Action;

        /// <summary>
        /// 按键
        /// </summary>
        public readonly string KeyCode;

        /// <summary>
        /// 自定义数据
        /// </summary>
        public readonly object Data;


        public FlyoutEventArgs(FlyoutAction action, string keyCode, object data)
        {
            this.KeyCode = keyCode;
            this.Data = data;
            this.Action = action;
        }

        /// <summary>
        /// If no key is given, KeyCode is stored as an empty string rather than null.
        /// </summary>
        public FlyoutEventArgs(FlyoutAction action, object data)
            : this(action, "", data)
        {   
        }

    }

}

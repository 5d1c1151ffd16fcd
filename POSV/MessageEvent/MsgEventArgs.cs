/*
 * Arguments passed to message handlers: the message type used to find listeners, plus arbitrary
 * attached data.
 */
using System;

namespace POSV.MessageEvent
{
    public class MsgEventArgs : EventArgs
    {
        public MsgEventArgs(string eventType)
        {
            this.EventType = eventType;
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public string EventType { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public Object Data { get; set; }
    }

}

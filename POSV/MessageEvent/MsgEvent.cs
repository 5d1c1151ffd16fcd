using System;

namespace POSV.MessageEvent
{

    /// <summary>
    /// 消息事件
    /// </summary>
    public class MsgEvent
    {
        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="args">消息对象</param>
        /// <param name="sender">触发消息发送的对象</param>
        public static void Send(MsgEventArgs args, Object sender = null)
        {
            // The event type is taken from args.EventType. If no listener was ever registered for
            // it, the container drops the message.
            MsgEventFactory.EventsContainer.Run(sender, args);
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="msgType">消息类型</param>
        /// <param name="data">携带数据</param>
        public static void Send(string msgType, object data, Object sender = null)
        {
            // Wraps the data so that msgType becomes the EventType used for dispatch.
            MsgEventArgs args = new MsgEventArgs(msgType);
            args.Data = data;
            MsgEventFactory.EventsContainer.Run(sender, args);
        }

        /// <summary>
        /// 接收
        /// </summary>
        /// <param name="msgType">消息类型</param>
        /// <param name="func">该消息类型关联的处理事件</param>
        /// <param name="receiver">当前接收对象，为了方便释放的该事件链接</param>
        /// <param name="isOnce">该消息类型是否只执行一次，然后自动释放</param>
        public static void Receive(string msgType, EventHandler<MsgEventArgs> func, Object receiver = null, bool isOnce = false)
        {
            // The receiver and isOnce are stored on the MsgReceiver handed to the type's provider.
            MsgEventFactory.EventsContainer.AddListener(msgType, func, receiver, isOnce);
        }

        /// <summary>
        /// 移除监听事件
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="func"></param>
        /// <param name="receiver"></param>
        public static void RemoveListener(string msgType, EventHandler<MsgEventArgs> func, Object receiver = null)
        {
            // Removal passes a newly built MsgReceiver. Whether it matches is decided by
            // MsgEventProvider.
            MsgEventFactory.EventsContainer.RemoveListener(msgType, func, receiver);
        }
    }


}

/*
 * Keeps every receiver for one message type and dispatches messages to them. Add, remove and the
 * snapshot taken by Run all lock the same list. Handlers run outside the lock on a copy, so a
 * handler can add or remove receivers without deadlocking, and a failing handler is logged without
 * stopping the rest.
 */
using System;
using System.Collections.Generic;

namespace POSV.MessageEvent
{
    /// <summary>
    /// 一种消息类型的全部接收者
    /// </summary>
    public class MsgEventProvider
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly List<MsgReceiver> _receivers = new List<MsgReceiver>();

        public MsgEventProvider(string msgType)
        {
            this.MsgType = msgType;
        }

        public string MsgType { get; private set; }

        public void AddListener(MsgReceiver receiver)
        {
            lock (_receivers)
            {
                _receivers.Add(receiver);
            }
        }

        /// <summary>按处理方法和接收对象移除,未给接收对象时只按处理方法</summary>
        public void RemoveListener(MsgReceiver receiver)
        {
            lock (_receivers)
            {
                // Removes every matching entry, so a handler added twice goes with one call; a
                // null ReceiverObj matches the handler on any receiver object.
                _receivers.RemoveAll(x => Equals(x.appEventHandler, receiver.appEventHandler) && (receiver.ReceiverObj == null || Equals(x.ReceiverObj, receiver.ReceiverObj)));
            }
        }

        /// <summary>依次通知,只触发一次的接收者通知后移除;一个接收者出错不影响其他接收者</summary>
        public void Run(object sender, MsgEventArgs args)
        {
            MsgReceiver[] receivers;
            lock (_receivers)
            {
                // Handlers run on this copy, so changes made to the list during dispatch only
                // affect later messages.
                receivers = _receivers.ToArray();
                // One-time receivers leave the list before they run, so a second Run that starts
                // at the same moment cannot call them again.
                _receivers.RemoveAll(x => x.IsOnce);
            }
            foreach (var receiver in receivers)
            {
                try
                {
                    receiver.appEventHandler?.Invoke(sender, args);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "消息<{0}>处理异常", MsgType);
                }
            }
        }
    }
}

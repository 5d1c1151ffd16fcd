/*
 * Maps each message type to a MsgEventProvider that holds its listeners; adding, removing and
 * running all look up the provider by type. MsgReceiver bundles one handler with its receiver
 * object and once flag.
 */
using System;
using System.Collections.Generic;

namespace POSV.MessageEvent
{
    public class MsgEventsContainer
    {
        Dictionary<string, MsgEventProvider> eventsList;

        public MsgEventsContainer() {
            eventsList = new Dictionary<string, MsgEventProvider>();
        }


        /// <summary>
        /// A type's provider is created with its first listener and then kept, so later listeners
        /// of that type join the same provider.
        /// </summary>
        public void AddListener(string msgType, EventHandler<MsgEventArgs> func, object _receiver, bool isOnce)
        {
            MsgReceiver snd;
            if (!eventsList.ContainsKey(msgType))
            {
                MsgEventProvider thisProvider = new MsgEventProvider(msgType);
                // 订阅列表中不存在该消息类型
                eventsList.Add(msgType, thisProvider);
            }

            MsgEventProvider provider = eventsList[msgType];

            snd = new MsgReceiver();
            snd.IsOnce = isOnce;
            snd.ReceiverObj = _receiver;
            snd.appEventHandler = func;
            provider.AddListener(snd);

        }

        /// <summary>
        /// Builds a fresh MsgReceiver carrying the handler and receiver and hands it to the
        /// provider, which does the matching; a type never subscribed to is a no-op.
        /// </summary>
        public void RemoveListener(string msgType, EventHandler<MsgEventArgs> func, object _receiver)
        {
            if (!eventsList.ContainsKey(msgType))
            {
                return;
            }

            MsgEventProvider provider = eventsList[msgType];

            MsgReceiver snd;

            snd = new MsgReceiver();
            snd.IsOnce = true;
            snd.ReceiverObj = _receiver;
            snd.appEventHandler = func;
            provider.RemoveListener(snd);
        }

        /// <summary>
        /// A message of a type nobody has subscribed to is dropped silently; otherwise the provider
        /// runs its listeners with the sender and args.
        /// </summary>
        public void Run(object sender, MsgEventArgs args)
        {
            string msgType = args.EventType;
            if (!eventsList.ContainsKey(msgType))
            {
                return;
            }
            eventsList[msgType].Run(sender, args);
        }

        /// <summary>
        /// 获得所有供应者
        /// </summary>
        /// <param name="msgType">事件类型</param>
        /// <returns></returns>
        public MsgEventProvider GetAllProvider(string msgType)
        {
            // Returns null, without creating a provider, for a type that has never had a listener.
            if (!eventsList.ContainsKey(msgType))
            {
                return null;
            }
            return eventsList[msgType];

        }
    }


    /// <summary>
    /// Holds one subscription: the handler to call, the object it belongs to and whether it fires
    /// only once.
    /// </summary>
    public class MsgReceiver
    {
        /// <summary>
        /// 接收对象 
        /// </summary>
        private object _receiver;
        /// <summary>
        /// 是否触发一次，然后自动删除
        /// </summary>
        private bool isOnce;
        /// <summary>
        /// 事件
        /// </summary>
        public EventHandler<MsgEventArgs> appEventHandler;
        private string key = string.Empty;
        /// <summary>
        /// 接收对象
        /// </summary>
        public object ReceiverObj
        {
            get { return _receiver; }
            set { this._receiver = value; }
        }
        /// <summary>
        /// 是否触发一次，然后自动删除
        /// </summary>
        public bool IsOnce
        {
            get { return isOnce; }
            set { isOnce = value; }
        }
        /// <summary>
        /// 键
        /// </summary>
        public string Key
        {
            get { return key; }
            set { this.key = value; }
        }
    }
}

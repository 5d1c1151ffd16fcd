/*
 * Caches the latest data published for each subject and sub-subject and answers requests from that
 * cache, listening on the "msgCenter" message type. Start creates the single instance and
 * subscribes it. MsgCenterEventNotify stores or looks up data according to the entity's Operate
 * value, and SendMsg forwards results as events, but only for the "menutitle:notify" subject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace POSV.MsgCenter
{    /// <summary>
    /// 消息仓库
    /// </summary>
    public class MsgDepot
    {
        private static MsgDepot _instance;
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The outer key is Subject, the inner key is SubSubject, and the value is the data most
        /// recently published under them.
        /// </summary>
        public Dictionary<String, Dictionary<string, Object>> msgDic = new Dictionary<String, Dictionary<string, Object>>();

        public MsgDepot() { }

        /// <summary>
        /// 启动消息仓库
        /// </summary>
        public static void Start()
        {
            // Calls after the first do nothing, so the subscription is registered once.
            if (_instance == null)
            {
                _instance = new MsgDepot();
                _instance.InitilizeMsgDepot();
                logger.Info("消息仓库启动");
            }
        }

        /// <summary>
        /// 注册消息处理中心
        /// </summary>
        private void InitilizeMsgDepot()
        {
            POSV.MessageEvent.MsgEvent.Receive("msgCenter", MsgCenterEventNotify, null);
            logger.Info("仓库消息订阅完成");
        }
        /// <summary>
        /// 消息中心推送通知事件
        /// </summary>
        protected void MsgCenterEventNotify(object sender, MessageEvent.MsgEventArgs args)
        {
            try
            {
                // A payload that is not a MsgEntity leaves entity null; the exception this causes
                // is caught and logged below.
                MsgEntity entity = args.Data as MsgEntity;
                switch (entity.Operate)
                {
                    case MsgEntityOperate.请求:
                        if (msgDic.ContainsKey(entity.Subject))
                        {
                            Dictionary<string, Object> cache = msgDic[entity.Subject];
                            // An empty SubSubject asks for every cached value of the subject; a
                            // named one gets a one-element list if it is cached. An unknown
                            // subject or key sends no reply.
                            if (string.IsNullOrEmpty(entity.SubSubject))
                            {
                                SendMsg(new MsgEntity()
                                {
                                    Subject = entity.Subject,
                                    SubSubject = entity.SubSubject,
                                    Data = cache.Values.ToList(),
                                });
                            }
                            else
                            {
                                if (cache.ContainsKey(entity.SubSubject))
                                {
                                    List<Object> ls = new List<object>();
                                    ls.Add(cache[entity.SubSubject]);
                                    SendMsg(new MsgEntity()
                                    {
                                        Subject = entity.Subject,
                                        SubSubject = entity.SubSubject,
                                        Data = ls,
                                    });
                                }
                            }
                        }
                        break;
                    case MsgEntityOperate.发布:
                        if (msgDic.ContainsKey(entity.Subject))
                        {
                            Dictionary<string, Object> cache = msgDic[entity.Subject];
                            // Publishing overwrites any earlier value for the same SubSubject, and
                            // the subject's inner dictionary is created on first use.
                            if (cache.ContainsKey(entity.SubSubject))
                            {
                                cache[entity.SubSubject] = entity.Data;
                            }
                            else
                            {
                                cache.Add(entity.SubSubject, entity.Data);
                            }
                        }
                        else
                        {
                            Dictionary<string, Object> cache = new Dictionary<string, object>();
                            cache.Add(entity.SubSubject, entity.Data);
                            msgDic.Add(entity.Subject, cache);
                        }
                        // The published data is wrapped in a one-element list before forwarding,
                        // so listeners get a list as they do for request replies. Publishing Data
                        // 3 under "menutitle:notify" and "a" stores 3 and sends [3].
                        List<Object> ret1 = new List<Object>();
                        ret1.Add(entity.Data);
                        entity.Data = ret1;
                        SendMsg(entity);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "消息仓库消息处理发生异常");
            }
        }

        /// <summary>
        /// 发送消息事件
        /// </summary>
        private void SendMsg(MsgEntity msg)
        {
            // Only "menutitle:notify" is broadcast, under the same message type; other subjects
            // are cached but raise no event.
            switch (msg.Subject)
            {
                case "menutitle:notify":
                    MessageEvent.MsgEvent.Send("menutitle:notify", msg.Data);
                    break;

                default:
                    break;
            }

            
        }

    }
}

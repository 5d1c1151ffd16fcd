namespace POSV.MsgCenter
{
    /// <summary>
    /// Subject picks the cache bucket and the outgoing message type. SubSubject is the key inside
    /// that bucket.
    /// </summary>
    public class MsgEntity
    {
        /// <summary>
        /// 消息主题
        /// </summary>
        /// <remarks>
        /// 格式：角标：主要内容
        /// </remarks>
        public string Subject { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public MsgEntityOperate Operate { get; set; }
        /// <summary>
        /// 具体消息主题
        /// </summary>
        /// <remarks>
        /// 角标
        /// </remarks>
        public string SubSubject { get; set; }
        /// <summary>
        /// 具体消息内容
        /// </summary>
        public object Data { get; set; }
    }

   
}

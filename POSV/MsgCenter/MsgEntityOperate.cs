namespace POSV.MsgCenter
{
    /// <summary>
    /// 消息实体操作类型
    /// </summary>
    public enum MsgEntityOperate
    {
        /// <summary>
        /// 请求状态
        /// </summary>
        请求 = 0,

        /// <summary>
        /// 发布状态
        /// </summary>
        发布 = 1
    }
}

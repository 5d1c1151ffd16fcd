namespace POSV.Utils
{
    /// <summary>
    /// 日志操作类型
    /// </summary>
    public enum LogAction
    {
        /// <summary>
        /// 点单操作
        /// </summary>
        点单操作 = 0,
        /// <summary>
        /// 授权操作
        /// </summary>
        授权操作 = 1
    }
}

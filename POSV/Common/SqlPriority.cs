namespace POSV.Common
{
    /// <summary>
    /// 同步SQL的执行顺序,小的先执行
    /// </summary>
    public enum SqlPriority
    {
        /// <summary>
        /// Execution order follows the numeric value, so a new level's number decides when it runs.
        /// </summary>
        SqlLevel0 = 0,
        SqlLevel1 = 1
    }
}

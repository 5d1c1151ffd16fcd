namespace POSV
{
    /// <summary>
    /// NOSQL类型（因为效率优先，所以不追求严谨性）
    /// </summary>
    public enum NoSql
    {
        /// <summary>
        /// 下载文件
        /// </summary>
        Download = 1
    }
}

namespace AutoUpdater
{
    /// <summary>
    /// Members carry explicit numbers, so stored values keep their meaning if members are
    /// reordered.
    /// </summary>
    public enum TenantVersionType
    {
        /// <summary>
        /// 通用公版
        /// </summary>
        公版=0,

        博多=1
    }
}

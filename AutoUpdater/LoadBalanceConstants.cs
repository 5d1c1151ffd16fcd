namespace AutoUpdater
{
    /// <summary>
    /// 常数配置文件。
    /// </summary>
    public static class LoadBalanceConstants
    {
        /// <summary>
        /// 虚拟节点倍增系数，默认值5
        /// </summary>
        public const int DefaultVirtualNodesFactor = 5;
    }
}

namespace POSV
{
    /// <summary>
    /// 速度
    /// </summary>
    public enum SpeedEnum
    {
        /// <summary>
        /// 极快
        /// </summary>
        极快 = 0,
        /// <summary>
        /// 特快
        /// </summary>
        特快 = 1,
        /// <summary>
        /// 快
        /// </summary>
        快 =2,
        /// <summary>
        /// 普通
        /// </summary>
        普通 = 3,
        /// <summary>
        /// 慢
        /// </summary>
        慢 = 4,
        /// <summary>
        /// 特慢
        /// </summary>
        特慢 = 5,
        /// <summary>
        /// 极慢
        /// </summary>
        极慢 = 6,

        /// <summary>
        /// 静止 (7) comes after 极慢 and stands for no movement at all. Larger values mean slower
        /// speed.
        /// </summary>
        静止 = 7
    }
}

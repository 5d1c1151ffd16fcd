namespace POSV.Bean
{
    /// <summary>
    /// 会员卡类型
    /// </summary>
    public enum MemberCardType
    {
        /// <summary>
        /// 磁条
        /// </summary>
        Magnetic =1,

        /// <summary>
        /// IC
        /// </summary>
        Mifare=2,
    }
}

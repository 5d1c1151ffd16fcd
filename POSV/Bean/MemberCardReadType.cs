using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 会员卡读卡方式 
    /// </summary>
    public enum MemberCardReadType
    {
        /// <summary>
        /// 磁条卡或IC卡
        /// </summary>
        [Description("磁条卡或IC卡")]
        磁条卡或IC卡 = 1,

        /// <summary>
        /// Read a member by phone number typed in instead of a card.
        /// </summary>
        [Description("手机号码")]
        手机号码=2,

        /// <summary>
        /// 电子卡
        /// </summary>
        [Description("电子卡")]
        电子卡=3,
    }
}

using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 卡号类型
    /// </summary>
    public enum MemberCardNoType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        未知 =0,

       /// <summary>
       /// 真实卡号
       /// </summary>
        [Description("真实卡号")]
        真实卡号=1,

        /// <summary>
        /// 手机号码
        /// </summary>
        [Description("手机号码")]
        手机号=2,

        /// <summary>
        /// 电子卡号
        /// </summary>
        [Description("电子卡号")]
        电子卡号 = 3,

        /// <summary>
        /// 卡面号
        /// </summary>
        [Description("卡面号")]
        卡面号=4,
    }
}

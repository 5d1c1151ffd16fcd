/*
 * Member card functions numbered 1 to 3, each tagged with a Description attribute that holds its
 * display text.
 */
using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 会员功能
    /// </summary>
    public enum MemberCardFunctions
    {
        [Description("会员价优惠")]
        会员价优惠 = 1,
        [Description("会员积分及兑换")]
        会员积分及兑换 = 2,
        [Description("会员储值及消费")]
        会员储值及消费 = 3,
    }
}

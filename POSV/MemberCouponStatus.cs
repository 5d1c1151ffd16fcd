/*
 * Member coupon states with display descriptions. Values 0 to 5 cover usable, used, not yet valid,
 * expired, below minimum spend and unknown, while 使用中 stands apart at 50.
 */
using System.ComponentModel;

namespace POSV
{
    /// <summary>
    /// 会员优惠券状态
    /// </summary>
    public enum MemberCouponStatus
    {
        [Description("可用")]
        可用 = 0,
        [Description("已使用")]
        已使用 = 1,
        [Description("未生效")]
        未生效 = 2,
        [Description("已过期")]
        已过期 = 3,
        [Description("未达最低消费额")]
        未达最低消费额=4,
        [Description("未知")]
        未知=5,
        [Description("使用中")]
        使用中=50,
    }
}

/*
 * Every function key or button a module tile can carry, each with a Description that holds its
 * display text. Values come in bands: 0 for none, 1 to 12 for pages and areas, 49 to 64 for keypad
 * keys, 100 to 149 for order and checkout actions, 301 to 306 for takeout, 401 to 420 for member
 * functions, 601 to 610 for reports and 701 to 712 for stock. Every value is explicit, so new
 * members need a free number inside the right band.
 */
using System.ComponentModel;
namespace POSV
{
    public enum ModuleKeyCode
    {
        /// <summary>
        /// Zero means the key has no function assigned.
        /// </summary>
        [Description("无功能")]
        None = 0,
        /// <summary>
        /// Values 1 to 8 open the main pages.
        /// </summary>
        [Description("点单")]
        点单页 = 1,
        [Description("会员")]
        会员页 = 2,
        [Description("外卖")]
        外卖页 = 3,
        [Description("优惠")]
        优惠页 = 4,
        /// <summary>
        /// A member's Description text is not always the same words as its name: 报表页 carries 查询.
        /// Code that looks a member up by Description must match the attribute text.
        /// </summary>
        [Description("查询")]
        报表页 = 5,
        [Description("数据查询")]
        营业查询 = 6,
        [Description("系统管理")]
        系统设置 = 7,
        [Description("库存")]
        门店库存 = 8,
        /// <summary>
        /// These area codes (9 to 12) are not ModuleArea's numbers; for example 结账区 is 10 here but
        /// 2 in ModuleArea. Casting between the two enums therefore gives the wrong member.
        /// </summary>
        [Description("工具区")]
        工具区 = 9,
        [Description("结账区")]
        结账区 = 10,
        [Description("快捷区")]
        快捷区 = 11,
        [Description("键盘区")]
        键盘区 = 12,
        /// <summary>
        /// The digit keys run from 49 upward, so digit = value − 49: VK_7 is 56, and 56 − 49 = 7.
        /// </summary>
        [Description("数字键0")]
        VK_0 = 49,
        [Description("数字键1")]
        VK_1 = 50,
        [Description("数字键2")]
        VK_2 = 51,
        [Description("数字键3")]
        VK_3 = 52,
        [Description("数字键4")]
        VK_4 = 53,
        [Description("数字键5")]
        VK_5 = 54,
        [Description("数字键6")]
        VK_6 = 55,
        [Description("数字键7")]
        VK_7 = 56,
        [Description("数字键8")]
        VK_8 = 57,
        [Description("数字键9")]
        VK_9 = 58,
        /// <summary>
        /// From here the keys are not single digits: VK_10 (59) has the description 00, and VK_20,
        /// VK_50 and VK_100 follow at 60 to 62.
        /// </summary>
        [Description("数字键00")]
        VK_10 = 59,
        [Description("数字键20")]
        VK_20 = 60,
        [Description("数字键50")]
        VK_50 = 61,
        [Description("数字键100")]
        VK_100 = 62,
        /// <summary>
        /// CLEAR (63) and DOT (64) close the keypad band.
        /// </summary>
        [Description("数字键清")]
        CLEAR = 63,
        [Description("数字键点")]
        DOT = 64,
        /// <summary>
        /// Order, discount and checkout actions start at 100 and run to 149.
        /// </summary>
        [Description("设置桌号")]
        桌号 = 100,
        [Description("现金结账")]
        现金结账 = 101,
        [Description("开钱箱")]
        开钱箱 = 102,
        [Description("取消全单")]
        取消全单 = 103,
        [Description("修改数量")]
        数量 = 104,
        [Description("数量加")]
        数量加 = 105,
        [Description("数量减")]
        数量减 = 106,
        [Description("议价")]
        议价 = 107,
        [Description("折扣")]
        折扣 = 108,
        [Description("换菜换汤")]
        换菜 = 109,
        [Description("修改规格")]
        规格 = 110,
        [Description("修改要求")]
        要求 = 111,
        [Description("删除单品")]
        删除单品 = 112,
        [Description("其他支付")]
        其他支付 = 113,
        [Description("微信支付")]
        微信扫码 = 114,
        [Description("支付宝支付")]
        支付宝扫码 = 115,
        [Description("扫码储值卡")]
        会员卡 = 116,
        [Description("扫码礼品卡")]
        礼品卡 = 117,
        [Description("选择会员")]
        会员 = 118,
        [Description("扫码支付")]
        扫码支付 = 119,
        [Description("自定义支付")]
        自定义支付 = 120,
        /// <summary>
        /// Number 121 is unused, so 整单折扣 follows 自定义支付 at 122.
        /// </summary>
        [Description("整单折扣")]
        整单折扣 = 122,
        [Description("单品折扣")]
        单品折扣 = 123,
        [Description("整单议价")]
        整单议价 = 124,
        [Description("单品议价")]
        单品议价 = 125,
        [Description("单品赠送")]
        赠送 = 126,
        [Description("交班")]
        交班 = 127,
        [Description("其他收入")]
        非营业收入 = 128,
        [Description("其他支出")]
        非营业支出 = 129,
        [Description("备用金")]
        备用金 = 130,
        [Description("沽清")]
        沽清 = 131,
        [Description("单品定额优惠")]
        单品定额优惠 = 132,
        [Description("整单定额优惠")]
        整单定额优惠 = 133,
        [Description("单品定率折扣")]
        单品定率折扣 = 134,
        [Description("整单定率折扣")]
        整单定率折扣 = 135,
        [Description("密码登录")]
        登录密码 = 136,
        [Description("整单赠送")]
        单品赠送 = 137,
        [Description("挂单")]
        挂单 = 138,
        [Description("取单")]
        取单 = 139,
        [Description("外带")]
        外带 = 140,
        [Description("取消优惠")]
        取消优惠 = 141,
        [Description("免单")]
        免单 = 142,
        [Description("清零")]
        清零 = 143,
        [Description("去皮")]
        去皮 = 144,
        [Description("会员价")]
        会员价 = 145,
        [Description("云参数上传")]
        云参数上传 = 146,
        [Description("整单立减")]
        单品立减 = 147,
        [Description("单品立减")]
        整单立减 = 148,
        [Description("优惠券")]
        优惠券 = 149,        
        /// <summary>
        /// Takeout and online-order functions occupy 301 to 306.
        /// </summary>
        [Description("门店外卖")]
        门店外卖 = 301,
        [Description("饿了么")]
        饿了么 = 302,
        [Description("美团外卖")]
        美团外卖 = 303,
        [Description("百度外卖")]
        百度外卖 = 304,
        [Description("微信订单")]
        微信订单 = 305,
        [Description("微信商品管理")]
        微信商品管理 = 306,
        /// <summary>
        /// Member card functions occupy 401 to 420 with no gaps.
        /// </summary>
        [Description("会员卡开户")]
        会员卡开户 = 401,
        [Description("会员卡充值")]
        会员卡充值 = 402,
        [Description("礼品卡销售")]
        礼品卡销售 = 403,
        [Description("会员查询")]
        会员查询 = 404,
        [Description("修改卡密码")]
        修改卡密码 = 405,
        [Description("会员退卡")]
        会员退卡 = 406,
        [Description("积分兑换")]
        积分兑换 = 407,
        [Description("积分合并")]
        积分合并 = 408,
        [Description("门店消费查询")]
        门店消费查询 = 409,
        [Description("金额变动历史")]
        金额变动历史 = 410,
        [Description("积分变动历史")]
        积分变动历史 = 411,
        [Description("代金券操作")]
        代金券 = 412,
        [Description("会员换卡")]
        会员换卡 = 413,
        [Description("门店会员查询")]
        门店会员查询 = 414,
        [Description("会员日志查询")]
        会员日志 = 415,
        [Description("礼品卡销售记录")]
        礼品卡销售记录 = 416,
        [Description("密码重置")]
        密码重置 = 417,
        [Description("卡券核销记录")]
        卡券核销记录 = 418,
        [Description("卡消费汇总")]
        卡消费汇总 = 419,
        [Description("会员信息变更")]
        会员信息变更 = 420,
        /// <summary>
        /// Report queries occupy 601 to 610. Number 606 is unused.
        /// </summary>
        [Description("销售流水查询")]
        销售流水 = 601,
        [Description("销售汇总查询")]
        销售汇总 = 602,
        [Description("收银统计报表")]
        收银报表 = 603,
        [Description("营业日报")]
        营业日报 = 604,
        [Description("时段报表查询")]
        时段报表 = 605,
        [Description("交班查询")]
        交班查询 = 607,
        [Description("外卖汇总")]
        外卖汇总 = 608,
        [Description("外送汇总")]
        外送汇总 = 609,
        [Description("优惠统计")]
        优惠明细 = 610,
        /// <summary>
        /// Stock and purchasing functions occupy 701 to 712.
        /// </summary>
        [Description("要货单")]
        要货单 = 701,
        [Description("入库单")]
        入库单 = 702,
        [Description("配送验收")]
        配送验收 = 703,
        [Description("库存盘点")]
        库存盘点 = 704,
        [Description("库存查询")]
        库存查询 = 705,
        [Description("报损单")]
        报损单 = 706,
        [Description("耗料单")]
        耗料单 = 707,
        [Description("要货账户")]
        要货账户 = 708,
        [Description("要货充值")]
        要货充值 = 709,
        [Description("账单查询")]
        账单查询=710,
        [Description("发票申请")]
        发票申请 = 711,
        [Description("商品耗料")]
        商品耗料 = 712
    }
}

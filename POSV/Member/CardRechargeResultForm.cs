/*
 * Shows a card recharge result built from the request and the response. Response amounts and
 * points are divided by 100 and shown with two decimals, e.g. an Amount of 12345 shows "123.45".
 * The card number falls back to the request's, and the gift and coupon rows appear only when they
 * have a name or title.
 */
using System.Drawing;
using POSV.Card;

namespace POSV.Member
{
    /// <summary>
    /// 会员卡充值成功；应答金额、积分以分(×100)计
    /// </summary>
    public class CardRechargeResultForm : CardResultForm
    {
        public CardRechargeResultForm(CardRechargeRequest request, CardRechargeResponse response)
            : base("充值成功")
        {
            AddRow("会员卡号:", response.CardNo ?? request.CardNo);
            AddRow("支付方式:", request.PayType);
            AddRow("充值金额:", string.Format("{0:F2}", response.Amount / 100M));
            AddRow("赠送金额:", string.Format("{0:F2}", response.GiftAmount / 100M));
            // Points go through the same scaling: a GiftPoint of 500 shows "5.00".
            AddRow("赠送积分:", string.Format("{0:F2}", response.GiftPoint / 100M));
            AddRow("充值前余额:", string.Format("{0:F2}", response.PreAmount / 100M));
            AddRow("充值后余额:", string.Format("{0:F2}", response.AftAmount / 100M));
            if (response.GiftDetail != null && !string.IsNullOrEmpty(response.GiftDetail.Name))
            {
                AddRow("赠送礼品:", string.Format("{0} × {1}", response.GiftDetail.Name, response.GiftDetail.Num));
            }
            if (response.CouponDetail != null && !string.IsNullOrEmpty(response.CouponDetail.Title))
            {
                AddRow("赠送优惠券:", string.Format("{0} × {1}", response.CouponDetail.Title, response.CouponDetail.Num));
            }
            AddRow("充值时间:", response.TradeTime);
            AddButton("确定", Color.Maroon, OnCloseTouchClick);
        }
    }
}

/*
 * Shows a gift card sale result. Response amounts are printed as given with two decimals, with no
 * division by 100. The received amount and the payment type come from the request, and the card
 * number falls back to the request's when the response has none.
 */
using System.Drawing;
using POSV.Card;

namespace POSV.Member
{
    /// <summary>
    /// 礼品卡售卡成功
    /// </summary>
    public class GiftCardResultForm : CardResultForm
    {
        public GiftCardResultForm(SaleGiftCardRecordRequest request, SaleGiftCardRecordResponse response)
            : base("售卡成功")
        {
            AddRow("礼品卡号:", response.CardNo ?? request.CardNo);
            AddRow("方案名称:", response.SchemeName);
            AddRow("售卡单号:", response.TicketNo);
            AddRow("面值:", string.Format("{0:F2}", response.FaceValue));
            AddRow("售价:", string.Format("{0:F2}", response.RetailPrice));
            AddRow("卡内金额:", string.Format("{0:F2}", response.RealAmount));
            AddRow("实收金额:", string.Format("{0:F2}", request.SaleAmount));
            AddRow("支付方式:", request.PayType);
            AddButton("确定", Color.Maroon, OnCloseTouchClick);
        }
    }
}

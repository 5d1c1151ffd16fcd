using POSV.Card;
using POSV.Utils;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 美团订单卡片:订单头、菜品与金额,按订单状态给出接单/取消/退款处理/打印/补单按钮
    /// </summary>
    public class MeiTuanItem : UserControl
    {
        public string orderId;

        public delegate void EventHandler(object sender, MeiTuanOrderEventArgs e);

        public event EventHandler OnConfirm;

        public event EventHandler OnCancel;

        public event EventHandler OnRefundAgree;

        public event EventHandler OnRefundReject;

        public event EventHandler OnOrderPrint;

        public event EventHandler OnOrderBuDan;

        /// <summary>
        /// 列表接口的菜品明细是JSON字符串
        /// </summary>
        public MeiTuanItem(MeiTuanOrderListResponse r)
            : this(r.OrderId, r.DaySeq, r.Status, r.RefundReason, r.CTime, r.RecipientName, r.RecipientPhone, r.RecipientAddress, r.Caution,
                  string.IsNullOrEmpty(r.Detail) ? null : JsonUtils.Deserialize<List<MeiTuanOrderListDetail>>(r.Detail), r.ShippingFee, r.Total)
        {
        }

        public MeiTuanItem(MeiTuanOrderHandleResponse r)
            : this(r.OrderId, r.DaySeq, r.Status, r.RefundReason, r.CTime, r.RecipientName, r.RecipientPhone, r.RecipientAddress, r.Caution, r.Detail, r.ShippingFee, r.Total)
        {
        }

        private MeiTuanItem(string id, int daySeq, int status, string refundReason, string cTime, string name, string phone, string address, string caution,
            List<MeiTuanOrderListDetail> detail, string shippingFee, decimal total)
        {
            orderId = id;
            var text = new StringBuilder();
            // The refund reason is appended to the status only when it is non-empty, e.g.
            // "状态:商家已确认(申请退款:…)".
            text.AppendFormat("#{0}  订单号:{1}  状态:{2}{3}  下单:{4}\n", daySeq, id, StatusName(status), string.IsNullOrEmpty(refundReason) ? "" : "(申请退款:" + refundReason + ")", cTime);
            text.AppendFormat("顾客:{0}  电话:{1}\n地址:{2}\n备注:{3}\n", name, phone, address, caution);
            // A null detail list, as from an empty JSON string in a list response, prints no dish
            // lines.
            foreach (var dish in detail ?? new List<MeiTuanOrderListDetail>())
            {
                text.AppendFormat("  {0}{1}  x{2}  {3:0.00}\n", dish.Food_name, string.IsNullOrEmpty(dish.Spec) ? "" : "(" + dish.Spec + ")", dish.Quantity, dish.Price);
            }
            // The shipping fee is a string and printed as given, while the total is always shown
            // with two decimals.
            text.AppendFormat("配送费:{0}  合计:{1:0.00}", shippingFee, total);
            // Only statuses 1 to 3 (submitted, pushed, received) enable accept and cancel. 补单 is
            // enabled for every other status, including cancelled and unnamed codes.
            var pending = status >= 1 && status <= 3;
            // The refund buttons depend on a refund reason being present, not on a status code.
            // They stay off only for cancelled orders (status 9).
            var refund = !string.IsNullOrEmpty(refundReason) && status != 9;
            // Each handler reads orderId when clicked, so reassigning the public field changes the
            // id every later event carries.
            WaiMaiItemLayout.Build(this, text.ToString(), new[] {
                WaiMaiItemLayout.Button("接单", pending, (s, e) => OnConfirm?.Invoke(s, new MeiTuanOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("取消", pending, (s, e) => OnCancel?.Invoke(s, new MeiTuanOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("同意退款", refund, (s, e) => OnRefundAgree?.Invoke(s, new MeiTuanOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("拒绝退款", refund, (s, e) => OnRefundReject?.Invoke(s, new MeiTuanOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("补单", !pending, (s, e) => OnOrderBuDan?.Invoke(s, new MeiTuanOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("打印", true, (s, e) => OnOrderPrint?.Invoke(s, new MeiTuanOrderEventArgs(orderId)))
            });
        }

        private static string StatusName(int status)
        {
            switch (status)
            {
                case 1: return "用户已提交";
                case 2: return "已推送";
                case 3: return "商家已收到";
                case 4: return "商家已确认";
                case 6: return "已配送";
                case 8: return "已完成";
                case 9: return "已取消";
                // Codes without a name here, such as 5 or 7, show as the bare number.
                default: return status.ToString();
            }
        }
    }
}

using DevComponents.DotNetBar;
using POSV.Card;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 饿了么订单卡片:订单头、菜品与金额,按订单状态给出接单/取消/退款处理/打印/补单按钮
    /// </summary>
    public class EleMeItem : UserControl
    {
        /// <summary>
        /// Public and read by every button handler at click time, so changing it changes which
        /// order the events carry.
        /// </summary>
        public string orderId;

        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, which is why the layout
        /// helper spells out the full name.
        /// </summary>
        public delegate void EventHandler(object sender, EleMeOrderEventArgs e);

        public event EventHandler OnConfirm;

        public event EventHandler OnCancel;

        public event EventHandler OnRefundAgree;

        public event EventHandler OnRefundReject;

        public event EventHandler OnOrderPrint;

        public event EventHandler OnOrderBuDan;

        /// <summary>
        /// Both response types are mapped field by field to the same private constructor, so the
        /// card looks the same for either.
        /// </summary>
        public EleMeItem(EleMeOrderListResponse r)
            : this(r.OrderId, r.DaySn, r.Status, r.RefundStatus, r.CreatedAt, r.Consignee, r.PhoneList, r.Address, r.Description, r.Groups, r.OriginalPrice, r.DeliverFee, r.PackageFee, r.TotalPrice, r.Income)
        {
        }

        public EleMeItem(EleMeOrderHandleResponse r)
            : this(r.OrderId, r.DaySn, r.Status, r.RefundStatus, r.CreatedAt, r.Consignee, r.PhoneList, r.Address, r.Description, r.Groups, r.OriginalPrice, r.DeliverFee, r.PackageFee, r.TotalPrice, r.Income)
        {
        }

        private EleMeItem(string id, int daySn, string status, string refundStatus, string createdAt, string consignee, object phoneList, string address, string description,
            List<EleMeGroups> groups, decimal originalPrice, decimal deliverFee, decimal packageFee, decimal totalPrice, decimal income)
        {
            orderId = id;
            // A JSON array of phones is joined with commas; any other value goes through
            // Convert.ToString, so null shows as empty.
            var phones = phoneList is Newtonsoft.Json.Linq.JArray ? string.Join(",", (Newtonsoft.Json.Linq.JArray)phoneList) : Convert.ToString(phoneList);
            var text = new StringBuilder();
            text.AppendFormat("#{0}  订单号:{1}  状态:{2}{3}  下单:{4}\n", daySn, id, StatusName(status), "applied".Equals(refundStatus) ? "(申请退款)" : "", createdAt);
            text.AppendFormat("顾客:{0}  电话:{1}\n地址:{2}\n备注:{3}\n", consignee, phones, address, description);
            // Null groups or null item lists are treated as empty instead of throwing.
            foreach (var group in groups ?? new List<EleMeGroups>())
            {
                foreach (var dish in group.Items ?? new List<EleMeDishItem>())
                {
                    text.AppendFormat("  {0}{1}  x{2}  {3:0.00}\n", "extra".Equals(group.Type) ? "[附加]" : "", dish.Name, dish.Quantity, dish.Total);
                }
            }
            text.AppendFormat("原价:{0:0.00}  配送费:{1:0.00}  餐盒费:{2:0.00}  实付:{3:0.00}  预计收入:{4:0.00}", originalPrice, deliverFee, packageFee, totalPrice, income);
            // Accept and cancel appear only for pending or unprocessed orders, and 补单 only
            // otherwise; 打印 is always shown.
            var pending = "pending".Equals(status) || "unprocessed".Equals(status);
            var refund = "applied".Equals(refundStatus);
            WaiMaiItemLayout.Build(this, text.ToString(), new[] {
                WaiMaiItemLayout.Button("接单", pending, (s, e) => OnConfirm?.Invoke(s, new EleMeOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("取消", pending, (s, e) => OnCancel?.Invoke(s, new EleMeOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("同意退款", refund, (s, e) => OnRefundAgree?.Invoke(s, new EleMeOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("拒绝退款", refund, (s, e) => OnRefundReject?.Invoke(s, new EleMeOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("补单", !pending, (s, e) => OnOrderBuDan?.Invoke(s, new EleMeOrderEventArgs(orderId))),
                WaiMaiItemLayout.Button("打印", true, (s, e) => OnOrderPrint?.Invoke(s, new EleMeOrderEventArgs(orderId)))
            });
        }

        private static string StatusName(string status)
        {
            switch (status)
            {
                case "pending": return "未生效";
                case "unprocessed": return "待接单";
                case "refunding": return "退单处理中";
                case "valid": return "已接单";
                case "invalid": return "已取消";
                case "settled": return "已完成";
                default: return status;
            }
        }
    }

    /// <summary>
    /// 外卖订单卡片的共用布局:上方订单文本,下方一排操作按钮
    /// </summary>
    internal static class WaiMaiItemLayout
    {
        public static ButtonX Button(string text, bool visible, System.EventHandler click)
        {
            var button = new ButtonX { Text = text, Visible = visible, Size = new Size(100, 36), Font = new Font("宋体", 12F), ColorTable = eButtonColor.OrangeWithBackground, Margin = new Padding(6) };
            button.Click += click;
            return button;
        }

        public static void Build(UserControl item, string text, ButtonX[] buttons)
        {
            var label = new Label { Text = text, Dock = DockStyle.Fill, Font = new Font("宋体", 12F), Padding = new Padding(10, 6, 10, 0) };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft };
            // Reversing before a right-to-left flow keeps the given left-to-right order,
            // right-aligned. This reorders the caller's array.
            Array.Reverse(buttons);
            bar.Controls.AddRange(buttons);
            int lines = text.Split('\n').Length;
            item.BackColor = Color.White;
            item.Margin = new Padding(0, 0, 0, 6);
            // Height follows the text's line count, including newlines inside field values: a card
            // with two dishes has 7 lines, so 7 × 22 + 60 = 214.
            item.Size = new Size(745, lines * 22 + 60);
            item.Dock = DockStyle.Top;
            item.Controls.Add(label);
            item.Controls.Add(bar);
        }
    }
}

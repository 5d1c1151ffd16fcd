/*
 * Shows an order's totals as one column of caption and value label pairs, built once in the
 * constructor. Refresh fills the value labels from an OrderObject and leaves them untouched when
 * the order is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POSV.Component;
using POSV.ShoppingCart;

namespace POSV.Bill
{
    /// <summary>
    /// 结账汇总:应收、优惠、抹零、已收、未收、找零
    /// </summary>
    [ToolboxItem(true)]
    public class BillSummary : BaseUserControl
    {
        /// <summary>
        /// The captions must match the values array in Refresh index for index, since both are
        /// walked by the same position.
        /// </summary>
        private static readonly string[] Captions = { "消费金额", "优惠金额", "抹零金额", "应收金额", "已收金额", "未收金额", "找零金额" };
        private Label[] _values = new Label[Captions.Length];

        public BillSummary()
        {
            var layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 1;
            layout.RowCount = Captions.Length * 2;
            for (int i = 0; i < Captions.Length; i++)
            {
                // Each caption row takes 40% and each value row 60% of an equal share; with seven
                // pairs that is about 5.7% and 8.6% of the height.
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 40F / Captions.Length));
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 60F / Captions.Length));
                layout.Controls.Add(new Label { Text = Captions[i], Dock = DockStyle.Fill, TextAlign = ContentAlignment.BottomLeft }, 0, i * 2);
                _values[i] = new Label { Text = "0.00", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold) };
                layout.Controls.Add(_values[i], 0, i * 2 + 1);
            }
            this.Controls.Add(layout);
        }

        public void Refresh(OrderObject orderObject)
        {
            if (orderObject == null) return;
            var receivable = orderObject.ReceivableAmount;
            var paid = orderObject.PaidAmount;
            var received = orderObject.ReceivedAmount;
            // The fourth and fifth values are PaidAmount and ReceivedAmount, and the sixth is
            // their difference floored at zero.
            var values = new decimal[] { orderObject.Amount, orderObject.DiscountAmount, orderObject.MalingAmount, paid, received, Math.Max(0, paid - received), orderObject.ChangeAmount };
            for (int i = 0; i < values.Length; i++)
            {
                _values[i].Text = values[i].ToString("f2");
            }
            // Example: paid 100 and received 80 show 20.00 in red; paid 100 and received 120 show
            // 0.00 in black.
            _values[5].ForeColor = values[5] > 0 ? Color.Red : Color.Black;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Entity.Pormotion;

namespace POSV.Component
{
    /// <summary>
    /// One row of CouponListPanel: the coupon's title, value and state, and a button that raises
    /// ButtonClick with the coupon as Data.
    /// </summary>
    public class ElectronCouponItemControl : AbstractNotifyPanelEx
    {
        private LabelX lblTitle = new LabelX();
        private LabelX lblInfo = new LabelX();
        private LabelX lblValue = new LabelX();
        private ButtonX btnUse = new ButtonX();

        public ElectronCouponItemControl()
        {
            Size = new Size(376, 55);
            BackColor = Color.WhiteSmoke;
            lblTitle.SetBounds(6, 3, 230, 26);
            lblInfo.SetBounds(6, 29, 230, 24);
            lblInfo.ForeColor = Color.DimGray;
            lblValue.SetBounds(236, 3, 60, 50);
            lblValue.ForeColor = Color.OrangeRed;
            btnUse.SetBounds(300, 10, 66, 36);
            btnUse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Data is whatever Tag holds at click time; RefreshView never sets Tag, so the owner
            // has to.
            btnUse.Click += (o, e) => OnButtonClick(new NotifyEventArgs(NotifyAction.Accept, "coupon", Tag));
            Controls.AddRange(new Control[] { lblTitle, lblInfo, lblValue, btnUse });
        }

        public void RefreshView(ElectronCoupon coupon)
        {
            lblTitle.Text = coupon.Title;
            lblInfo.Text = string.Format("{0} {1}", coupon.EndTimestamp, coupon.ErrorInfo);
            switch (coupon.CardType)
            {
                case MemberCouponType.CASH:
                    // ReduceCost is divided by 100 and trailing zeros are dropped: 1250 shows as
                    // ¥12.5, 1200 as ¥12.
                    lblValue.Text = string.Format("¥{0:0.##}", coupon.ReduceCost / 100m);
                    break;
                case MemberCouponType.DISCOUNT:
                    // Discount keeps at most one decimal: 8.5 shows as 8.5折, 8 as 8折.
                    lblValue.Text = string.Format("{0:0.#}折", coupon.Discount);
                    break;
                default:
                    lblValue.Text = "兑换";
                    break;
            }
            // Only a coupon whose ErrorType is 使用中 offers 取消.
            btnUse.Text = coupon.ErrorType == (int)MemberCouponStatus.使用中 ? "取消" : "使用";
        }
    }
}

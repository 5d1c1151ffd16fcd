using System;
using System.Drawing;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;

namespace POSV.Business
{
    /// <summary>
    /// Dialog that hosts a ProductCouponPanelEx for one cart line: the coupon picked there is
    /// passed on as an accept (Data is the StoreProductCoupon) and the dialog closes with its owner.
    /// </summary>
    public class ProductCouponForm : BusinessForm
    {
        private readonly ProductCouponPanelEx productCouponPanelEx;
        private readonly DoubleBufferPanelX topPanel = new DoubleBufferPanelX();
        private readonly DevComponents.DotNetBar.ButtonX ButtonClose = new DevComponents.DotNetBar.ButtonX();

        public ProductCouponForm(OrderItem orderItem)
        {
            productCouponPanelEx = new ProductCouponPanelEx(orderItem);
            productCouponPanelEx.Size = new Size(400, 350);
            productCouponPanelEx.Dock = DockStyle.Fill;
            productCouponPanelEx.Name = "productCouponPanelEx";
            DialogLayout.Build(this, topPanel, ButtonClose, productCouponPanelEx, orderItem.Name);
            ButtonClose.Click += (o, e) => CloseWithOwner();
            this.Name = "ProductCouponForm";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            this.ActiveControl = productCouponPanelEx;
            productCouponPanelEx.NotifyChanged += (o, args) =>
            {
                if (!(args.Data is StoreProductCoupon)) return;
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, args.KeyCode, args.Data));
                CloseWithOwner();
            };
            productCouponPanelEx.CancelButtonClick += (o, args) => CloseWithOwner();
        }

        private void CloseWithOwner()
        {
            this.Owner?.Close();
            Close();
        }
    }

    /// <summary>
    /// The layout the sale-screen dialogs share: a 50-high top strip with the line's name and a
    /// close button, and the panel filling the rest.
    /// </summary>
    internal static class DialogLayout
    {
        public static void Build(Form form, DoubleBufferPanelX topPanel, DevComponents.DotNetBar.ButtonX close, Control panel, string title)
        {
            var font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 50;
            topPanel.Font = font;
            topPanel.Padding = new Padding(2);
            topPanel.Text = title;
            close.Dock = DockStyle.Right;
            close.Width = 160;
            close.Font = font;
            close.BackColor = Color.SaddleBrown;
            close.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            close.TextColor = Color.White;
            close.Text = "关闭";
            topPanel.Controls.Add(close);
            form.ClientSize = new Size(Math.Max(panel.Width, 400), panel.Height + topPanel.Height);
            form.Controls.Add(panel);
            form.Controls.Add(topPanel);
        }
    }
}

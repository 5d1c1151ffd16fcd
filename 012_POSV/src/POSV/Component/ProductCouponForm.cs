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
}

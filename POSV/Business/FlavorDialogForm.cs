using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;

namespace POSV.Business
{
    /// <summary>
    /// Dialog that hosts a FlavorPanelEx for one cart line. Each flavour change the panel reports
    /// is passed on as an accept, so the owner redraws the line while the dialog stays open; the
    /// panel's confirm (its cancel path) and the close button close the dialog and its owner.
    /// </summary>
    public class FlavorDialogForm : BusinessForm
    {
        private readonly OrderItem _orderItem;
        private readonly FlavorPanelEx flavorPanelEx;
        private readonly DoubleBufferPanelX topPanel = new DoubleBufferPanelX();
        private readonly DevComponents.DotNetBar.ButtonX ButtonClose = new DevComponents.DotNetBar.ButtonX();

        public FlavorDialogForm(OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            _orderItem = orderItem;
            flavorPanelEx = new FlavorPanelEx(orderItem, permissionCode, authz);
            flavorPanelEx.Dock = DockStyle.Fill;
            flavorPanelEx.Name = "flavorPanelEx";
            DialogLayout.Build(this, topPanel, ButtonClose, flavorPanelEx, orderItem.Name);
            ButtonClose.Click += (o, e) => CloseWithOwner();
            this.Name = "FlavorDialogForm";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            this.ActiveControl = flavorPanelEx;
            flavorPanelEx.NotifyChanged += (o, args) => OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, args.KeyCode, args.Data));
            flavorPanelEx.CancelButtonClick += (o, args) => CloseWithOwner();
        }

        private void CloseWithOwner()
        {
            this.Owner?.Close();
            Close();
        }
    }
}

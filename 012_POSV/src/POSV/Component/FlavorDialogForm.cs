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

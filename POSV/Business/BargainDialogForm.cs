/*
 * Hosts a BargainPanelEx that fills the dialog, built in the constructor from the order item,
 * order, permission code and optional authorization tuple. Once the form loads, it listens to the
 * panel's accept and cancel events. An accept whose key code is "item" or "order" is passed on as
 * a TransparentEventArgs accept carrying the panel's data. Accept and cancel then close the owner
 * form, if any, and this dialog.
 */
using POSV.ShoppingCart;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Business
{
    public class BargainDialogForm : BusinessForm
    {
        private BargainPanelEx bargainPanelEx;
        private string _permissionCode = string.Empty;
        private readonly OrderItem _orderItem;
        private readonly OrderObject _orderObject;
        private Tuple<decimal, decimal, System.Collections.Generic.List<string>, POSV.Entity.Worker> _authz;
        private System.ComponentModel.IContainer components;

        public BargainDialogForm(ModuleKeyCode keyCode, OrderItem orderItem, OrderObject orderObject, string permissionCode, Tuple<decimal, decimal, System.Collections.Generic.List<string>, POSV.Entity.Worker> authz = null)
        {
            this.InitializeComponent();
            this._orderItem = orderItem;
            this._orderObject = orderObject;
            _permissionCode = permissionCode;
            _authz = authz;
            // The panel gets the same arguments as the form plus a fixed AuthOperator value. It is
            // created after InitializeComponent, so it is docked over the designer's empty 400 by
            // 375 client area.
            bargainPanelEx = new BargainPanelEx(keyCode, orderItem, orderObject, permissionCode, AuthOperator.输入操作, authz);
            this.bargainPanelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bargainPanelEx.Location = new System.Drawing.Point(0, 0);
            this.bargainPanelEx.Name = "bargainPanelEx";
            this.bargainPanelEx.Padding = new System.Windows.Forms.Padding(2);
            this.Controls.Add(this.bargainPanelEx);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the panel's events are not wired.
            if (this.DesignMode) return;
            base.SetStyle(ControlStyles.Selectable, true);
            base.ActiveControl = this.bargainPanelEx;

            // Subscribing here rather than in the constructor means events the panel raises before
            // the form loads reach no handler here.
            bargainPanelEx.AcceptButtonClick += this.OnAcceptButtonClick;
            bargainPanelEx.CancelButtonClick += this.OnCancelButtonClick;
        }

        private void OnCancelButtonClick(Object sender, FlyoutEventArgs e)
        {
            this.OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        private void OnAcceptButtonClick(Object sender, FlyoutEventArgs e)
        {
            // Any other key code raises no accept event, but the dialog still closes below.
            switch (e.KeyCode)
            {
                case "item":
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
                    break;
                case "order":
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
                    break;
            }
            this.OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // The owner is closed first, and WinForms also closes forms it owns when an owner
            // closes.
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }
 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BargainDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 375);
            this.Name = "BargainDialogForm";
            this.Text = "BargainDialogForm";
            this.ResumeLayout(false);

        }
    }
}

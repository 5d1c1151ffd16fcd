/*
 * Shows a discount dialog that wraps a discount panel built from the given order item, order,
 * permission code and optional authorization tuple, and that panel fills the form. On load the
 * form focuses the panel and subscribes to its accept and cancel events. Accepting with key code
 * "item" or "order" passes an accept action, with the key code and the panel's data, to the
 * TransparentEventArgs overload of OnAcceptButtonClick. Every accept or cancel then closes the
 * owner form, if one is set, and this dialog.
 */
using POSV.Entity;
using POSV.ShoppingCart;
using System;
using System.Windows.Forms;

namespace POSV.Business {
  /// <summary>
  /// 商品明细整单式折扣窗体
  /// </summary>
  public class DiscountDialogForm : BusinessForm {
    private DiscountPanelEx discountPanelEx;

    private readonly POSV.ShoppingCart.OrderItem _orderItem;
    private readonly POSV.ShoppingCart.OrderObject _orderObject;
    /// <summary>
    /// Optional authorization data from the caller; it stays null when the argument is omitted and
    /// is handed to the panel unchanged.
    /// </summary>
    private Tuple<decimal, decimal, System.Collections.Generic.List<string>, Worker> _authz;

    private System.ComponentModel.IContainer components;

    // <summary>
    /// 最大折扣
    /// </summary>
    private decimal MaxDiscountRate = Global.Instance.Worker.MaxDiscountRate;
    private string _permissionCode = string.Empty;

    public DiscountDialogForm(
      ModuleKeyCode keyCode,
      POSV.ShoppingCart.OrderItem orderItem,
      POSV.ShoppingCart.OrderObject orderObject,
      string permissionCode,
      Tuple<decimal, decimal, System.Collections.Generic.List<string>, Worker> authz = null) {
      this.InitializeComponent();
      this._orderItem = orderItem;
      this._orderObject = orderObject;
      this._permissionCode = permissionCode;
      this._authz = authz;
      // The panel is built after InitializeComponent so that it is added on top of the form's base
      // layout, and it always runs in input-operation mode.
      this.discountPanelEx = new DiscountPanelEx(keyCode, orderItem, orderObject, _permissionCode, AuthOperator.输入操作, authz);
      this.discountPanelEx.Dock = DockStyle.Fill;
      this.discountPanelEx.Location = new System.Drawing.Point(0, 0);
      this.discountPanelEx.Name = "discountPanelEx";
      this.discountPanelEx.Padding = new Padding(2);
      this.Controls.Add(this.discountPanelEx);
    }

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      // In the designer the method returns early, so focus is not set and the panel events are not
      // wired.
      if (this.DesignMode) {
        return;
      }

      // 标识这个控件应该能够接收焦点
      this.SetStyle(ControlStyles.Selectable, true);
      // 获得焦点
      this.ActiveControl = this.discountPanelEx;

      discountPanelEx.AcceptButtonClick += new FlyoutEventHandler(OnAcceptButtonClick);
      discountPanelEx.CancelButtonClick += new FlyoutEventHandler(OnCancelButtonClick);
    }

    void OnCancelButtonClick(object sender, FlyoutEventArgs e) {
      OnControlBoxCloseClick(sender, EventArgs.Empty);
    }

    void OnAcceptButtonClick(object sender, FlyoutEventArgs e) {
      // Any other key code forwards nothing, but the dialog still closes below.
      switch (e.KeyCode) {
        case "item":
          OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
          break;
        case "order":
          OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
          break;
      }

      OnControlBoxCloseClick(sender, EventArgs.Empty);
    }

    private void OnControlBoxCloseClick(object sender, EventArgs e) {
      // Closing the owner first means that dismissing this dialog also closes the form that opened
      // it.
      if (base.Owner != null) {
        base.Owner.Close();
      }
      base.Close();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.SuspendLayout();
      // 
      // DiscountDialogForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(400, 375);
      this.Name = "DiscountDialogForm";
      this.Padding = new System.Windows.Forms.Padding(2);
      this.Text = "DiscountDialogForm";
      this.ResumeLayout(false);

    }
  }
}

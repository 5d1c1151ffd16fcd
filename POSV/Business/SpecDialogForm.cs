/*
 * Hosts a SpecPanelEx for picking a spec for one OrderItem, and turns what the panel reports into
 * this form's accept or close. The constructor passes the item, permission code and authz tuple to
 * the panel, which fills the main area. OnLoad then wires the panel's NotifyChanged and
 * CancelButtonClick events. Arrow and Enter keys are not handled here; they are sent as
 * "spec:keyboard" messages, which the panel receives. Every exit, including the close button and
 * Escape, goes through OnControlBoxCloseClick, which closes the owner as well as this form.
 */
namespace POSV.Business
{
   using POSV.Common;
   using POSV.Component;
   using POSV.Entity;
   using POSV.Language;
   using POSV.MessageEvent;
   using POSV.Printer;
   using POSV.ShoppingCart;
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   public class SpecDialogForm : BusinessForm
   {
      private SpecPanelEx specPanelEx;
      private readonly OrderItem _orderItem = null;
      private Tuple<decimal, decimal, List<string>, Worker> _authz = null;
      private IContainer components = null;
      private DoubleBufferPanelX bottomPanel;
      private DevComponents.DotNetBar.ButtonX ButtonClose;
      private DoubleBufferPanelX mainPanel;
      private string _permissionCode = string.Empty;
      /// <summary>
      /// The panel receives the same OrderItem reference, so the spec it applies is written into
      /// the item this dialog was given.
      /// </summary>
      public SpecDialogForm(OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
      {
         InitializeComponent();
         _orderItem = orderItem;
         _permissionCode = permissionCode;
         _authz = authz;

         // The top-docked strip shows the item name as the dialog's caption.
         this.bottomPanel.Text = _orderItem.Name;
         this.mainPanel.Controls.Clear();
         specPanelEx = new SpecPanelEx(orderItem, permissionCode, authz);
         specPanelEx.Dock = System.Windows.Forms.DockStyle.Fill;
         specPanelEx.Location = new System.Drawing.Point(0, 0);
         specPanelEx.Name = "specPanelEx";
         specPanelEx.Padding = new System.Windows.Forms.Padding(2);
         this.mainPanel.Controls.Add(specPanelEx);
      }
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         if (DesignMode)
         {
            return;
         }
         //
         // 特定快捷键侦听
         //
         this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
         this.ActiveControl = specPanelEx;

         // Handlers are wired only at run time, after the design-mode return.
         this.specPanelEx.NotifyChanged += new FlyoutEventHandler(OnNotifyChanged);
         this.specPanelEx.CancelButtonClick += new FlyoutEventHandler(OnCancelButtonClick);
      }
      private void OnNotifyChanged(object sender, FlyoutEventArgs e)
      {

         // e.Data carries the updated OrderItem from the panel. The accept is raised before
         // closing, so the base form's listeners get it while the form is still open.
         base.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
         OnControlBoxCloseClick(sender, EventArgs.Empty);
      }
      private void OnCancelButtonClick(object sender, FlyoutEventArgs e)
      {
         OnControlBoxCloseClick(sender, EventArgs.Empty);
      }
      /// <summary>
      /// Shared exit for the close button, Escape, cancel and a completed selection. Closing the
      /// Owner first also dismisses the window that opened this dialog.
      /// </summary>
      private void OnControlBoxCloseClick(object sender, EventArgs e)
      {
         if (base.Owner != null)
         {
            base.Owner.Close();
         }
         base.Close();
      }
      protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
      {
         // Each listed key is still passed to the base handler afterward, so its normal processing
         // is not suppressed.
         switch (keyData)
         {
            case System.Windows.Forms.Keys.Escape:
               OnControlBoxCloseClick(this, EventArgs.Empty);
               break;
            case System.Windows.Forms.Keys.Left:
               // SpecPanelEx listens on this channel and moves or applies its highlight.
               MessageEvent.MsgEvent.Send("spec:keyboard", KeyboardAction.Left, null);
               break;
            case System.Windows.Forms.Keys.Right:
               MessageEvent.MsgEvent.Send("spec:keyboard", KeyboardAction.Right, null);
               break;
            case System.Windows.Forms.Keys.Return:
               MessageEvent.MsgEvent.Send("spec:keyboard", KeyboardAction.Enter, null);
               break;
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
         this.ButtonClose = new DevComponents.DotNetBar.ButtonX();
         this.mainPanel = new POSV.Component.DoubleBufferPanelX();
         this.bottomPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // bottomPanel
         // 
         this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
         this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.bottomPanel.Controls.Add(this.ButtonClose);
         this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
         this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.bottomPanel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.bottomPanel.Location = new System.Drawing.Point(0, 0);
         this.bottomPanel.Name = "bottomPanel";
         this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
         this.bottomPanel.Size = new System.Drawing.Size(566, 50);
         // 
         // 
         // 
         this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
         this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.bottomPanel.Style.GradientAngle = 90;
         this.bottomPanel.TabIndex = 237;
         // 
         // ButtonClose
         // 
         this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
         this.ButtonClose.BackColor = System.Drawing.Color.SaddleBrown;
         this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
         this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
         this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
         this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
         this.ButtonClose.Location = new System.Drawing.Point(362, 2);
         this.ButtonClose.Name = "ButtonClose";
         this.ButtonClose.Size = new System.Drawing.Size(202, 46);
         this.ButtonClose.TabIndex = 31;
         this.ButtonClose.Text = "关闭";
         this.ButtonClose.TextColor = System.Drawing.Color.White;
         this.ButtonClose.Click += new System.EventHandler(this.OnControlBoxCloseClick);
         // 
         // mainPanel
         // 
         this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
         this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
         this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mainPanel.Location = new System.Drawing.Point(0, 50);
         this.mainPanel.Name = "mainPanel";
         this.mainPanel.Size = new System.Drawing.Size(566, 413);
         // 
         // 
         // 
         this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
         this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.mainPanel.Style.GradientAngle = 90;
         this.mainPanel.TabIndex = 241;
         // 
         // SpecDialogForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(566, 463);
         this.Controls.Add(this.mainPanel);
         this.Controls.Add(this.bottomPanel);
         this.Name = "SpecDialogForm";
         this.Text = "SpecDialogForm";
         this.bottomPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
   }
}

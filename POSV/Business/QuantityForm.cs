/*
 * Hosts a QuantityPanelEx for one order item in a dialog whose top bar shows the item name and a
 * Close button. The constructor builds the panel with the given permission code and authorization
 * tuple. OnLoad hooks the panel's accept and cancel events. Accept re-raises the panel's key code
 * and data as a TransparentEventArgs Accept event, then closes the form and its owner. Cancel and
 * the Close button only close them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.ShoppingCart;
using System.Drawing;
using POSV.Entity;
using DevComponents.DotNetBar;

namespace POSV.Business
{
    public class QuantityForm : BusinessForm
    {
        private readonly OrderItem _orderItem;
        /// <summary>
        /// Authorization tuple handed unchanged to the quantity panel. It may be null.
        /// </summary>
        private Tuple<decimal, decimal, List<string>,Worker> _authz;
        private string _permissionCode = string.Empty;

        private QuantityPanelEx quantityPanelEx;

        private System.ComponentModel.IContainer components;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        private POSV.Component.DoubleBufferPanelX mainPanel;

        public QuantityForm(OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            InitializeComponent();
            _orderItem = orderItem;
            _permissionCode = permissionCode;
            _authz = authz;
            this.bottomPanel.Text = _orderItem.Name;

            // The designer panel is emptied so the quantity panel is its only child.
            this.mainPanel.Controls.Clear();

            quantityPanelEx = new QuantityPanelEx(orderItem, permissionCode, AuthOperator.输入操作, _authz);
     
            quantityPanelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            quantityPanelEx.Location = new System.Drawing.Point(0, 0);
            quantityPanelEx.Name = "quantityPanelEx";
            quantityPanelEx.Padding = new System.Windows.Forms.Padding(2);

            this.mainPanel.Controls.Add(quantityPanelEx);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            SetStyle(ControlStyles.Selectable, true);

            // Makes the quantity panel the active control so it has focus when the form opens.
            this.ActiveControl = quantityPanelEx;

            // The events are attached here rather than in the constructor, so they take effect
            // only at runtime and not in the designer.
            quantityPanelEx.AcceptButtonClick += OnAcceptButtonClick;
            quantityPanelEx.CancelButtonClick += OnCancelButtonClick;
        }


        private void OnAcceptButtonClick(object sender, FlyoutEventArgs e)
        {
            // The result is raised before closing, so listeners receive the data while the form is
            // still open.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
            OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        private void OnCancelButtonClick(object sender, FlyoutEventArgs e)
        {
            OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Shared by Close, cancel and accept. It also closes the owner form, so the whole owning
        /// window closes along with this dialog.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            Close();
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
            this.bottomPanel.Size = new System.Drawing.Size(559, 50);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 241;
            // 
            // ButtonClose
            // 
            this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonClose.BackColor = System.Drawing.Color.SaddleBrown;
            this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonClose.Location = new System.Drawing.Point(355, 2);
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
            this.mainPanel.Size = new System.Drawing.Size(559, 481);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 245;
            // 
            // QuantityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 531);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "QuantityForm";
            this.Text = "QuantityForm";
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

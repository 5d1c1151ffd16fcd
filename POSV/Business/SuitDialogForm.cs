/*
 * Shows the set-meal choice dialog for a cart selection. The constructor puts the master row's
 * name in the top panel and fills the main panel with a SuitPanelEx built from the same rows,
 * permission code and authorization tuple. OnLoad then subscribes to the panel's events. A changed
 * choice is forwarded to OnAcceptButtonClick as an Accept action. A cancel or the close button
 * closes the owner form and then this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Common;
using POSV.Component;
using POSV.Entity;
using POSV.Language;
using POSV.ShoppingCart;

namespace POSV.Business
{
    /// <summary>
    /// A dialog that hosts one SuitPanelEx and relays its notify and cancel events.
    /// </summary>
    public class SuitDialogForm : BusinessForm
    {
        private string _permissionCode = string.Empty;
        private SuitPanelEx suitPanelEx;
        private readonly List<OrderItem> _selected;
        private Tuple<decimal, decimal, List<string>, Worker> _authz; // 授权Item1授权优惠金额，Item2授权优惠率，授权折扣权限ID集合 Item4授权工号

        private IContainer components;
        private DoubleBufferPanelX mainPanel;
        private DoubleBufferPanelX bottomPanel;
        private ButtonX ButtonClose;

        public SuitDialogForm(List<OrderItem> selected, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null )
        {
            InitializeComponent();
            _selected = selected;

            _permissionCode = permissionCode;

            _authz = authz;

            // The title row is the one with an empty ParentId. If no row qualifies, the top panel
            // keeps its designer text.
            var master = _selected.Find(x => string.IsNullOrEmpty(x.ParentId));
            if (master != null)  
            {
                this.bottomPanel.Text = master.Name;
            }

            // The main panel is emptied first so that the suit panel is its only child and fills
            // it.
            this.mainPanel.Controls.Clear();
            this.suitPanelEx = new SuitPanelEx(_selected, permissionCode,_authz);
            this.suitPanelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suitPanelEx.Location = new System.Drawing.Point(0, 0);
            this.suitPanelEx.Name = "suitPanelEx";
            this.suitPanelEx.Padding = new System.Windows.Forms.Padding(2);
            this.mainPanel.Controls.Add(this.suitPanelEx);
        }

        #region Overrides

        /// <summary>加载</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            // The form is made selectable so that ActiveControl can move focus into the suit
            // panel, whose tiles then receive input.
            SetStyle(ControlStyles.Selectable, true);
            ActiveControl = suitPanelEx;

            // These subscriptions run after base.OnLoad and are skipped in design mode, so the
            // panel raises nothing to this form in the designer.
            suitPanelEx.NotifyChanged += OnNotifyChanged;
            suitPanelEx.CancelButtonClick += OnCancelButtonClick;
        }

        /// <summary>
        /// The panel's changed row travels in e.Data and is passed on unchanged with the key code
        /// as an Accept action.
        /// </summary>
        private void OnNotifyChanged(object sender, FlyoutEventArgs e)
        {
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
        }

        private void OnCancelButtonClick(object sender, FlyoutEventArgs e)
        {
            OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// The owner is closed before this form, so a cancel, the close button or a forwarded
        /// cancel dismisses both windows.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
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
            this.mainPanel = new POSV.Component.DoubleBufferPanelX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonClose = new DevComponents.DotNetBar.ButtonX();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 50);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(680, 500);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 249;
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.ButtonClose);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomPanel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.bottomPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(680, 50);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 248;
            // 
            // ButtonClose
            // 
            this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonClose.BackColor = System.Drawing.Color.SaddleBrown;
            this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonClose.Location = new System.Drawing.Point(530, 2);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(148, 46);
            this.ButtonClose.TabIndex = 31;
            this.ButtonClose.Text = "确定";
            this.ButtonClose.TextColor = System.Drawing.Color.White;
            this.ButtonClose.Click += new System.EventHandler(this.OnControlBoxCloseClick);
            // 
            // SuitDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 550);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "SuitDialogForm";
            this.Text = "SuitDialogForm";
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

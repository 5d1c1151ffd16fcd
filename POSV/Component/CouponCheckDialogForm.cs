/*
 * A touch-screen dialog that takes a coupon code and checks it out against the store backend. Two
 * paths submit the code: the text box's Enter handler and the keypad's accept key. Both reject
 * blank input and call StoreBusinessUtils.StoreCouponCheckOut. On success they raise the accept
 * event with the code and the constructor's promotion, then close this dialog and its owner. On
 * failure they show the returned message, or a fallback, and leave the dialog open for another
 * try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.ShoppingCart;
using POSV.StoreBusiness;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    ///     核销代金券对话框
    /// </summary>
    public class CouponCheckDialogForm : BusinessForm
    {
        /// <summary>
        /// Promotion passed in at construction. Nothing here reads or changes it; it is only handed
        /// back, paired with the entered code, once checkout succeeds.
        /// </summary>
        private readonly PromotionEntity _promotionEntity;

        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private LabelX labelX2;
        private TouchButtonX touchButtonX1;
        private NumericTextBox txtCode;
        private POSV.Component.DoubleBufferTableLayoutPanel tableLayoutPanel;
        private TouchButtonX touchButtonX15;
        private TouchButtonX touchButtonX14;
        private TouchButtonX touchButtonX12;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX4;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX8;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX13;

        /// <summary>
        ///     创建核销代金券对话框实例
        /// </summary>
        public CouponCheckDialogForm(PromotionEntity promotionEntity)
        {
            InitializeComponent();
            _promotionEntity = promotionEntity;
            txtCode.Multiline = false;
            // Focus and selection start in the code box, so keypad taps and scanner input go there
            // by default.
            txtCode.Focus();
            txtCode.Select();
        }

        /// <summary>
        ///     窗口加载事件处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
        }

        /// <summary>
        ///     关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, TouchEventArgs e)
        {
            // The title-bar close button closes only this dialog and leaves the owner open, unlike
            // OnCloseClick.
            Close();
        }

        /// <summary>
        ///     关闭父窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Owner is null when the dialog was shown without a parent; in that case only this
            // form closes.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        ///     验证输入值有效性
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputValue()
        {
            // Trimming only for the test means whitespace-only input counts as empty. The
            // untrimmed Text is what is sent for checkout.
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                DialogForm.ShowAlert(this, "操作提示", "请输入券码...");
                txtCode.Focus();
                txtCode.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        ///     按钮点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEnterClick(object sender, EnterEventArg e)
        {
            if (ValidateInputValue())
            {
                //验证优免券是否已经使用
                var result = StoreBusinessUtils.StoreCouponCheckOut(new StoreCouponCheckRequest()
                {
                    CouponCode = txtCode.Text
                });
                // Item1 is the success flag and Item2 the message shown on failure. A null result
                // is treated as a failure with the fallback text.
                if (result != null && result.Item1)
                {
                    var tuple = new Tuple<string, PromotionEntity>(txtCode.Text, _promotionEntity);
                    // The accept event is raised before any window closes, so listeners still see
                    // the live dialog. Closing then goes through OnCloseClick, which also closes
                    // the owner.
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.Value, tuple));
                    OnCloseClick(this, EventArgs.Empty);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", result != null ? result.Item2 : "券码核销失败");
                }
            }
        }

        /// <summary>
        ///     按钮点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            switch (e.Value)
            {
                case "clear":
                    // Clear empties the active control only when it is a TextBoxX; otherwise the
                    // tap does nothing.
                    if (ActiveControl is TextBoxX)
                        ((TextBoxX)ActiveControl).Text = string.Empty;
                    break;
                case "accept":
                    if (ValidateInputValue())
                    {
                        var result = StoreBusinessUtils.StoreCouponCheckOut(new StoreCouponCheckRequest()
                        {
                            CouponCode = txtCode.Text
                        });
                        if (result != null && result.Item1)
                        {
                            Tuple<string, PromotionEntity> tuple = new Tuple<string, PromotionEntity>(txtCode.Text, _promotionEntity);
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.Value, tuple));
                            OnCloseClick(this, EventArgs.Empty);
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", result != null ? result.Item2 : "券码核销失败");
                        }

                    }
                    break;
                default:
                    // Every other key code, such as "7", "subtract" or "oem_period", is mapped
                    // through KeyCodes.Map and sent as a simulated keystroke to the focused
                    // control.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created disposables. It is released only on an explicit
            // dispose, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a title bar with a close button and the code box, capped at 18 characters. Below
        /// them sits a 5-column by 3-row keypad, where accept spans rows 1 and 2. Every keypad
        /// button routes to OnTouchClick by its KeyCode.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.labelX2 = new LabelX();
            this.touchButtonX1 = new TouchButtonX();
            this.txtCode = new NumericTextBox();
            this.tableLayoutPanel = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.touchButtonX15 = new TouchButtonX();
            this.touchButtonX14 = new TouchButtonX();
            this.touchButtonX12 = new TouchButtonX();
            this.touchButtonX10 = new TouchButtonX();
            this.touchButtonX2 = new TouchButtonX();
            this.touchButtonX3 = new TouchButtonX();
            this.touchButtonX6 = new TouchButtonX();
            this.touchButtonX5 = new TouchButtonX();
            this.touchButtonX4 = new TouchButtonX();
            this.touchButtonX11 = new TouchButtonX();
            this.touchButtonX7 = new TouchButtonX();
            this.touchButtonX8 = new TouchButtonX();
            this.touchButtonX9 = new TouchButtonX();
            this.touchButtonX13 = new TouchButtonX();
            this.doubleBufferPanelX2.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX2);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX2.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX2.Dock = DockStyle.Top;
            this.doubleBufferPanelX2.Location = new Point(0, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(3);
            this.doubleBufferPanelX2.Size = new Size(441, 48);
            this.doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 16;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Dock = DockStyle.Fill;
            this.labelX2.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new Point(3, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(226, 42);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "核销代金券";
            this.labelX2.TextAlignment = StringAlignment.Center;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = Color.SaddleBrown;
            this.touchButtonX1.BackColor2 = Color.Tan;
            this.touchButtonX1.CanvasColor = SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = Color.Empty;
            this.touchButtonX1.Dock = DockStyle.Right;
            this.touchButtonX1.EnableFlyout = false;
            this.touchButtonX1.FlyoutContent = null;
            this.touchButtonX1.FlyoutSide = ePointerSide.Top;
            this.touchButtonX1.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new Point(229, 3);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = Color.Red;
            this.touchButtonX1.NotifySize = new Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new Size(209, 42);
            this.touchButtonX1.Style.Alignment = StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = Color.SaddleBrown;
            this.touchButtonX1.Style.BackColor2.Color = Color.SaddleBrown;
            this.touchButtonX1.Style.Border = eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 8;
            this.touchButtonX1.Text = "关闭";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnCloseTouchClick);
            // 
            // txtCode
            // 
            this.txtCode.AllowDecimalSeparator = true;
            this.txtCode.AllowNegativeSign = false;
            this.txtCode.AllowSpace = false;
            this.txtCode.BackColor = Color.White;
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = eCornerType.Square;
            this.txtCode.DisabledBackColor = Color.White;
            this.txtCode.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.txtCode.ForeColor = Color.Black;
            this.txtCode.Location = new Point(15, 58);
            this.txtCode.MaxDecimalDigit = 2;
            this.txtCode.MaxLength = 18;
            this.txtCode.Name = "txtCode";
            this.txtCode.PreventEnterBeep = true;
            this.txtCode.Size = new Size(411, 41);
            this.txtCode.TabIndex = 25;
            this.txtCode.WatermarkText = "请输入券码";
            this.txtCode.OnEnterClick += new NumericTextBox.EventHandler(this.OnEnterClick);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel.Controls.Add(this.touchButtonX15, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX14, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX12, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX13, 1, 1);
            this.tableLayoutPanel.Location = new Point(15, 110);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new Size(411, 333);
            this.tableLayoutPanel.TabIndex = 231;
            // 
            // touchButtonX15
            // 
            this.touchButtonX15.BackColor1 = Color.Tan;
            this.touchButtonX15.BackColor2 = Color.Moccasin;
            this.touchButtonX15.CanvasColor = SystemColors.Control;
            this.touchButtonX15.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX15.Cursor = Cursors.Hand;
            this.touchButtonX15.DisabledBackColor = Color.Empty;
            this.touchButtonX15.Dock = DockStyle.Fill;
            this.touchButtonX15.EnableFlyout = false;
            this.touchButtonX15.FlyoutContent = null;
            this.touchButtonX15.FlyoutSide = ePointerSide.Top;
            this.touchButtonX15.KeyCode = "0";
            this.touchButtonX15.Location = new Point(0, 222);
            this.touchButtonX15.Lock = false;
            this.touchButtonX15.LockSize = new Size(26, 26);
            this.touchButtonX15.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX15.Name = "touchButtonX15";
            this.touchButtonX15.Notify = false;
            this.touchButtonX15.NotifyColor = Color.Red;
            this.touchButtonX15.NotifySize = new Size(30, 16);
            this.touchButtonX15.NotifyText = "99+";
            this.touchButtonX15.PermissionCode = "";
            this.touchButtonX15.Size = new Size(82, 111);
            this.touchButtonX15.Style.Alignment = StringAlignment.Center;
            this.touchButtonX15.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX15.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX15.Style.Border = eBorderType.SingleLine;
            this.touchButtonX15.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX15.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX15.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX15.Style.GradientAngle = 90;
            this.touchButtonX15.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX15.SymbolSize = 0F;
            this.touchButtonX15.TabIndex = 15;
            this.touchButtonX15.Text = "0";
            this.touchButtonX15.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = Color.Tan;
            this.touchButtonX14.BackColor2 = Color.Moccasin;
            this.touchButtonX14.CanvasColor = SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX14.Cursor = Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = Color.Empty;
            this.touchButtonX14.Dock = DockStyle.Fill;
            this.touchButtonX14.EnableFlyout = false;
            this.touchButtonX14.FlyoutContent = null;
            this.touchButtonX14.FlyoutSide = ePointerSide.Top;
            this.touchButtonX14.KeyCode = "2";
            this.touchButtonX14.Location = new Point(164, 222);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = Color.Red;
            this.touchButtonX14.NotifySize = new Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.PermissionCode = "";
            this.touchButtonX14.Size = new Size(82, 111);
            this.touchButtonX14.Style.Alignment = StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX14.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX14.Style.Border = eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX14.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 14;
            this.touchButtonX14.Text = "2";
            this.touchButtonX14.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX12
            // 
            this.touchButtonX12.BackColor1 = Color.Tan;
            this.touchButtonX12.BackColor2 = Color.Moccasin;
            this.touchButtonX12.CanvasColor = SystemColors.Control;
            this.touchButtonX12.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX12.Cursor = Cursors.Hand;
            this.touchButtonX12.DisabledBackColor = Color.Empty;
            this.touchButtonX12.Dock = DockStyle.Fill;
            this.touchButtonX12.EnableFlyout = false;
            this.touchButtonX12.FlyoutContent = null;
            this.touchButtonX12.FlyoutSide = ePointerSide.Top;
            this.touchButtonX12.KeyCode = "1";
            this.touchButtonX12.Location = new Point(82, 222);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new Size(26, 26);
            this.touchButtonX12.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = Color.Red;
            this.touchButtonX12.NotifySize = new Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.PermissionCode = "";
            this.touchButtonX12.Size = new Size(82, 111);
            this.touchButtonX12.Style.Alignment = StringAlignment.Center;
            this.touchButtonX12.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX12.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX12.Style.Border = eBorderType.SingleLine;
            this.touchButtonX12.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX12.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX12.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX12.Style.GradientAngle = 90;
            this.touchButtonX12.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX12.SymbolSize = 0F;
            this.touchButtonX12.TabIndex = 12;
            this.touchButtonX12.Text = "1";
            this.touchButtonX12.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = Color.Tan;
            this.touchButtonX10.BackColor2 = Color.Moccasin;
            this.touchButtonX10.CanvasColor = SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = Color.Empty;
            this.touchButtonX10.Dock = DockStyle.Fill;
            this.touchButtonX10.EnableFlyout = false;
            this.touchButtonX10.FlyoutContent = null;
            this.touchButtonX10.FlyoutSide = ePointerSide.Top;
            this.touchButtonX10.KeyCode = "3";
            this.touchButtonX10.Location = new Point(246, 222);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = Color.Red;
            this.touchButtonX10.NotifySize = new Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.PermissionCode = "";
            this.touchButtonX10.Size = new Size(82, 111);
            this.touchButtonX10.Style.Alignment = StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX10.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX10.Style.Border = eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX10.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 10;
            this.touchButtonX10.Text = "3";
            this.touchButtonX10.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = Color.Tan;
            this.touchButtonX2.BackColor2 = Color.Moccasin;
            this.touchButtonX2.CanvasColor = SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = Color.Empty;
            this.touchButtonX2.Dock = DockStyle.Fill;
            this.touchButtonX2.EnableFlyout = false;
            this.touchButtonX2.FlyoutContent = null;
            this.touchButtonX2.FlyoutSide = ePointerSide.Top;
            this.touchButtonX2.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "subtract";
            this.touchButtonX2.Location = new Point(0, 0);
            this.touchButtonX2.Lock = true;
            this.touchButtonX2.LockSize = new Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = Color.Red;
            this.touchButtonX2.NotifySize = new Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.PermissionCode = "";
            this.touchButtonX2.Size = new Size(82, 111);
            this.touchButtonX2.Style.Alignment = StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX2.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX2.Style.Border = eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX2.Style.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "-";
            this.touchButtonX2.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = Color.Tan;
            this.touchButtonX3.BackColor2 = Color.Moccasin;
            this.touchButtonX3.CanvasColor = SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = Color.Empty;
            this.touchButtonX3.Dock = DockStyle.Fill;
            this.touchButtonX3.EnableFlyout = false;
            this.touchButtonX3.FlyoutContent = null;
            this.touchButtonX3.FlyoutSide = ePointerSide.Top;
            this.touchButtonX3.KeyCode = "7";
            this.touchButtonX3.Location = new Point(82, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = Color.Red;
            this.touchButtonX3.NotifySize = new Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.PermissionCode = "";
            this.touchButtonX3.Size = new Size(82, 111);
            this.touchButtonX3.Style.Alignment = StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX3.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX3.Style.Border = eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX3.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "7";
            this.touchButtonX3.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = Color.Tan;
            this.touchButtonX6.BackColor2 = Color.Moccasin;
            this.touchButtonX6.CanvasColor = SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = Color.Empty;
            this.touchButtonX6.Dock = DockStyle.Fill;
            this.touchButtonX6.EnableFlyout = false;
            this.touchButtonX6.FlyoutContent = null;
            this.touchButtonX6.FlyoutSide = ePointerSide.Top;
            this.touchButtonX6.KeyCode = "8";
            this.touchButtonX6.Location = new Point(164, 0);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = Color.Red;
            this.touchButtonX6.NotifySize = new Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.PermissionCode = "";
            this.touchButtonX6.Size = new Size(82, 111);
            this.touchButtonX6.Style.Alignment = StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX6.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX6.Style.Border = eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX6.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 6;
            this.touchButtonX6.Text = "8";
            this.touchButtonX6.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = Color.Tan;
            this.touchButtonX5.BackColor2 = Color.Moccasin;
            this.touchButtonX5.CanvasColor = SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = Color.Empty;
            this.touchButtonX5.Dock = DockStyle.Fill;
            this.touchButtonX5.EnableFlyout = false;
            this.touchButtonX5.FlyoutContent = null;
            this.touchButtonX5.FlyoutSide = ePointerSide.Top;
            this.touchButtonX5.KeyCode = "clear";
            this.touchButtonX5.Location = new Point(328, 0);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = Color.Red;
            this.touchButtonX5.NotifySize = new Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.PermissionCode = "";
            this.touchButtonX5.Size = new Size(83, 111);
            this.touchButtonX5.Style.Alignment = StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX5.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX5.Style.Border = eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX5.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 5;
            this.touchButtonX5.Text = "清空";
            this.touchButtonX5.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = Color.Tan;
            this.touchButtonX4.BackColor2 = Color.Moccasin;
            this.touchButtonX4.CanvasColor = SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = Color.Empty;
            this.touchButtonX4.Dock = DockStyle.Fill;
            this.touchButtonX4.EnableFlyout = false;
            this.touchButtonX4.FlyoutContent = null;
            this.touchButtonX4.FlyoutSide = ePointerSide.Top;
            this.touchButtonX4.KeyCode = "9";
            this.touchButtonX4.Location = new Point(246, 0);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = Color.Red;
            this.touchButtonX4.NotifySize = new Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.PermissionCode = "";
            this.touchButtonX4.Size = new Size(82, 111);
            this.touchButtonX4.Style.Alignment = StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX4.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX4.Style.Border = eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX4.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 3;
            this.touchButtonX4.Text = "9";
            this.touchButtonX4.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = Color.Tan;
            this.touchButtonX11.BackColor2 = Color.Moccasin;
            this.touchButtonX11.CanvasColor = SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = Color.Empty;
            this.touchButtonX11.Dock = DockStyle.Fill;
            this.touchButtonX11.EnableFlyout = false;
            this.touchButtonX11.FlyoutContent = null;
            this.touchButtonX11.FlyoutSide = ePointerSide.Top;
            this.touchButtonX11.KeyCode = "oem_period";
            this.touchButtonX11.Location = new Point(0, 111);
            this.touchButtonX11.Lock = true;
            this.touchButtonX11.LockSize = new Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = Color.Red;
            this.touchButtonX11.NotifySize = new Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.PermissionCode = "";
            this.touchButtonX11.Size = new Size(82, 111);
            this.touchButtonX11.Style.Alignment = StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX11.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX11.Style.Border = eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX11.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 11;
            this.touchButtonX11.Text = ".";
            this.touchButtonX11.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = Color.Tan;
            this.touchButtonX7.BackColor2 = Color.Moccasin;
            this.touchButtonX7.CanvasColor = SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = Color.Empty;
            this.touchButtonX7.Dock = DockStyle.Fill;
            this.touchButtonX7.EnableFlyout = false;
            this.touchButtonX7.FlyoutContent = null;
            this.touchButtonX7.FlyoutSide = ePointerSide.Top;
            this.touchButtonX7.KeyCode = "accept";
            this.touchButtonX7.Location = new Point(328, 111);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = Color.Red;
            this.touchButtonX7.NotifySize = new Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.PermissionCode = "";
            this.tableLayoutPanel.SetRowSpan(this.touchButtonX7, 2);
            this.touchButtonX7.Size = new Size(83, 222);
            this.touchButtonX7.Style.Alignment = StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX7.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX7.Style.Border = eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX7.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 4;
            this.touchButtonX7.Text = "确认";
            this.touchButtonX7.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = Color.Tan;
            this.touchButtonX8.BackColor2 = Color.Moccasin;
            this.touchButtonX8.CanvasColor = SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = Color.Empty;
            this.touchButtonX8.Dock = DockStyle.Fill;
            this.touchButtonX8.EnableFlyout = false;
            this.touchButtonX8.FlyoutContent = null;
            this.touchButtonX8.FlyoutSide = ePointerSide.Top;
            this.touchButtonX8.KeyCode = "6";
            this.touchButtonX8.Location = new Point(246, 111);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = Color.Red;
            this.touchButtonX8.NotifySize = new Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.PermissionCode = "";
            this.touchButtonX8.Size = new Size(82, 111);
            this.touchButtonX8.Style.Alignment = StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX8.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX8.Style.Border = eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX8.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 8;
            this.touchButtonX8.Text = "6";
            this.touchButtonX8.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = Color.Tan;
            this.touchButtonX9.BackColor2 = Color.Moccasin;
            this.touchButtonX9.CanvasColor = SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = Color.Empty;
            this.touchButtonX9.Dock = DockStyle.Fill;
            this.touchButtonX9.EnableFlyout = false;
            this.touchButtonX9.FlyoutContent = null;
            this.touchButtonX9.FlyoutSide = ePointerSide.Top;
            this.touchButtonX9.KeyCode = "5";
            this.touchButtonX9.Location = new Point(164, 111);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = Color.Red;
            this.touchButtonX9.NotifySize = new Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.PermissionCode = "";
            this.touchButtonX9.Size = new Size(82, 111);
            this.touchButtonX9.Style.Alignment = StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX9.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX9.Style.Border = eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX9.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 9;
            this.touchButtonX9.Text = "5";
            this.touchButtonX9.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX13
            // 
            this.touchButtonX13.BackColor1 = Color.Tan;
            this.touchButtonX13.BackColor2 = Color.Moccasin;
            this.touchButtonX13.CanvasColor = SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX13.Cursor = Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = Color.Empty;
            this.touchButtonX13.Dock = DockStyle.Fill;
            this.touchButtonX13.EnableFlyout = false;
            this.touchButtonX13.FlyoutContent = null;
            this.touchButtonX13.FlyoutSide = ePointerSide.Top;
            this.touchButtonX13.KeyCode = "4";
            this.touchButtonX13.Location = new Point(82, 111);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new Size(26, 26);
            this.touchButtonX13.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = Color.Red;
            this.touchButtonX13.NotifySize = new Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.PermissionCode = "";
            this.touchButtonX13.Size = new Size(82, 111);
            this.touchButtonX13.Style.Alignment = StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = Color.Tan;
            this.touchButtonX13.Style.BackColor2.Color = Color.Tan;
            this.touchButtonX13.Style.Border = eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX13.Style.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 7;
            this.touchButtonX13.Text = "4";
            this.touchButtonX13.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // CouponCheckDialogForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(441, 455);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Name = "CouponCheckDialogForm";
            this.Text = "CouponCheckDialogForm";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace POSV.Component
{
    partial class DeskNoForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtDeskNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.keyboardX1 = new POSV.Component.KeyboardX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.deskNoPanel = new DevComponents.DotNetBar.ItemPanel();
            this.typePanel = new DevComponents.DotNetBar.ItemPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX1 = new POSV.Component.TouchButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.superTabControl1);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(441, 571);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 8;
            // superTabControl1
            this.superTabControl1.AutoCloseTabs = false;
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.CloseButtonOnTabsAlwaysDisplayed = false;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.ControlBox.Visible = false;
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 48);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(441, 523);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabHorizontalSpacing = 20;
            this.superTabControl1.TabIndex = 3;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.txtDeskNo);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Controls.Add(this.keyboardX1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 37);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(441, 486);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // txtDeskNo
            this.txtDeskNo.BackColor = System.Drawing.Color.White;
            this.txtDeskNo.Border.Class = "TextBoxBorder";
            this.txtDeskNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeskNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtDeskNo.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeskNo.ForeColor = System.Drawing.Color.Black;
            this.txtDeskNo.Location = new System.Drawing.Point(12, 27);
            this.txtDeskNo.MaxLength = 6;
            this.txtDeskNo.Name = "txtDeskNo";
            this.txtDeskNo.PreventEnterBeep = true;
            this.txtDeskNo.Size = new System.Drawing.Size(417, 44);
            this.txtDeskNo.TabIndex = 4;
            this.txtDeskNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDeskNo.WatermarkText = "请输入桌号";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(0, 446);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(441, 40);
            this.labelX1.Symbol = "\uF0A4";
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "请输入桌号";
            // keyboardX1
            this.keyboardX1.Location = new System.Drawing.Point(12, 77);
            this.keyboardX1.Name = "keyboardX1";
            this.keyboardX1.Size = new System.Drawing.Size(417, 333);
            this.keyboardX1.TabIndex = 2;
            this.keyboardX1.TouchAfter += new POSV.Component.KeyboardEventHandler(this.OnKeyBoardTouchAfter);
            // superTabItem1
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "输入桌号";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.deskNoPanel);
            this.superTabControlPanel2.Controls.Add(this.typePanel);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 37);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(441, 486);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // deskNoPanel
            this.deskNoPanel.AutoScroll = true;
            this.deskNoPanel.BackgroundStyle.Class = "ItemPanel";
            this.deskNoPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.deskNoPanel.ContainerControlProcessDialogKey = true;
            this.deskNoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deskNoPanel.DragDropSupport = true;
            this.deskNoPanel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deskNoPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.deskNoPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.deskNoPanel.Location = new System.Drawing.Point(0, 65);
            this.deskNoPanel.MultiLine = true;
            this.deskNoPanel.Name = "deskNoPanel";
            this.deskNoPanel.ReserveLeftSpace = false;
            this.deskNoPanel.Size = new System.Drawing.Size(441, 421);
            this.deskNoPanel.TabIndex = 9;
            this.deskNoPanel.Text = "itemPanel2";
            // typePanel
            this.typePanel.BackgroundStyle.Class = "ItemPanel";
            this.typePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.typePanel.ContainerControlProcessDialogKey = true;
            this.typePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.typePanel.DragDropSupport = true;
            this.typePanel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.typePanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.typePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.typePanel.Location = new System.Drawing.Point(0, 0);
            this.typePanel.Name = "typePanel";
            this.typePanel.ReserveLeftSpace = false;
            this.typePanel.Size = new System.Drawing.Size(441, 65);
            this.typePanel.TabIndex = 8;
            this.typePanel.Text = "itemPanel1";
            // superTabItem2
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "选择桌号";
            // doubleBufferPanelX2
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX2);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(3);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(441, 48);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 12;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(3, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(226, 42);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "设置桌号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchButtonX1
            this.touchButtonX1.BackColor1 = System.Drawing.Color.SaddleBrown;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchButtonX1.EnableFlyout = false;
            this.touchButtonX1.FlyoutContent = null;
            this.touchButtonX1.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(229, 3);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new System.Drawing.Size(209, 42);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.SaddleBrown;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.SaddleBrown;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 8;
            this.touchButtonX1.Text = "关闭";
            this.touchButtonX1.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnCloseTouchClick);
            // DeskNoForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 571);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "DeskNoForm";
            this.Text = "CouponForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private KeyboardX keyboardX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private TouchButtonX touchButtonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeskNo;
        private DevComponents.DotNetBar.ItemPanel deskNoPanel;
        private DevComponents.DotNetBar.ItemPanel typePanel;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}

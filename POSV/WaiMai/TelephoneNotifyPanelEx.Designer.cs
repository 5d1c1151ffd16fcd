namespace POSV.WaiMai
{
    partial class TelephoneNotifyPanelEx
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTelephone = new DevComponents.DotNetBar.LabelX();
            this.leftPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonWaimaiOrder = new DevComponents.DotNetBar.ButtonX();
            this.ButtonWaimaiClose = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.lblAddress = new DevComponents.DotNetBar.LabelX();
            this.lblCustomer = new DevComponents.DotNetBar.LabelX();
            this.leftPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTelephone
            // 
            this.lblTelephone.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTelephone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTelephone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTelephone.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTelephone.FontBold = true;
            this.lblTelephone.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTelephone.Location = new System.Drawing.Point(5, 5);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(244, 33);
            this.lblTelephone.TabIndex = 61;
            this.lblTelephone.Tag = "电话:{0}";
            this.lblTelephone.Text = "电话:13800000000";
            // 
            // leftPanel
            // 
            this.leftPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftPanel.Controls.Add(this.ButtonWaimaiOrder);
            this.leftPanel.Controls.Add(this.ButtonWaimaiClose);
            this.leftPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftPanel.Location = new System.Drawing.Point(254, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Padding = new System.Windows.Forms.Padding(5);
            this.leftPanel.Size = new System.Drawing.Size(97, 142);
            // 
            // 
            // 
            this.leftPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.leftPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.leftPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.leftPanel.Style.GradientAngle = 90;
            this.leftPanel.TabIndex = 301;
            // 
            // ButtonWaimaiOrder
            // 
            this.ButtonWaimaiOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonWaimaiOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonWaimaiOrder.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ButtonWaimaiOrder.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.ButtonWaimaiOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonWaimaiOrder.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonWaimaiOrder.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonWaimaiOrder.Location = new System.Drawing.Point(5, 11);
            this.ButtonWaimaiOrder.Name = "ButtonWaimaiOrder";
            this.ButtonWaimaiOrder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.ButtonWaimaiOrder.Size = new System.Drawing.Size(87, 41);
            this.ButtonWaimaiOrder.TabIndex = 303;
            this.ButtonWaimaiOrder.Text = "门店外送";
            this.ButtonWaimaiOrder.TextColor = System.Drawing.Color.White;
            this.ButtonWaimaiOrder.Click += new System.EventHandler(this.OnWaimaiOrder);
            // 
            // ButtonWaimaiClose
            // 
            this.ButtonWaimaiClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonWaimaiClose.BackColor = System.Drawing.Color.Maroon;
            this.ButtonWaimaiClose.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.ButtonWaimaiClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonWaimaiClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonWaimaiClose.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonWaimaiClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonWaimaiClose.Location = new System.Drawing.Point(5, 94);
            this.ButtonWaimaiClose.Name = "ButtonWaimaiClose";
            this.ButtonWaimaiClose.Size = new System.Drawing.Size(87, 38);
            this.ButtonWaimaiClose.TabIndex = 301;
            this.ButtonWaimaiClose.Text = "取消";
            this.ButtonWaimaiClose.TextColor = System.Drawing.Color.White;
            this.ButtonWaimaiClose.Click += new System.EventHandler(this.OnWaimaiCancel);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.lblAddress);
            this.doubleBufferPanelX1.Controls.Add(this.lblCustomer);
            this.doubleBufferPanelX1.Controls.Add(this.lblTelephone);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(5);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(254, 142);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 308;
            // 
            // lblAddress
            // 
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAddress.BackgroundStyle.WordWrap = true;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAddress.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAddress.FontBold = true;
            this.lblAddress.Location = new System.Drawing.Point(5, 73);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(244, 66);
            this.lblAddress.TabIndex = 65;
            this.lblAddress.Tag = "地址:{0}";
            this.lblAddress.Text = "地址:示例路100号示例大厦A座示例路100号示例大厦A座";
            this.lblAddress.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblAddress.WordWrap = true;
            // 
            // lblCustomer
            // 
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCustomer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCustomer.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomer.FontBold = true;
            this.lblCustomer.Location = new System.Drawing.Point(5, 38);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(244, 35);
            this.lblCustomer.TabIndex = 64;
            this.lblCustomer.Tag = "姓名:{0}";
            this.lblCustomer.Text = "姓名:李四";
            // 
            // TelephoneNotifyPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.leftPanel);
            this.Name = "TelephoneNotifyPanelEx";
            this.Size = new System.Drawing.Size(351, 142);
            this.leftPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX lblTelephone;
        private POSV.Component.DoubleBufferPanelX leftPanel;
        private DevComponents.DotNetBar.ButtonX ButtonWaimaiClose;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX lblAddress;
        private DevComponents.DotNetBar.LabelX lblCustomer;
        private DevComponents.DotNetBar.ButtonX ButtonWaimaiOrder;

    }
}

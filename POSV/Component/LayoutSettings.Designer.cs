namespace POSV.Component
{
    partial class LayoutSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.bottomPanel = new DoubleBufferPanelX();
            this.buttonPanel = new DoubleBufferPanelX();
            this.ButtonOK = new DevComponents.DotNetBar.ButtonX();
            this.ButtonClose = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.layoutParameter1 = new LayoutParameter();
            this.bottomPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.buttonPanel);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 440);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(1);
            this.bottomPanel.Size = new System.Drawing.Size(649, 44);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 15;
            // 
            // buttonPanel
            // 
            this.buttonPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel.Controls.Add(this.ButtonOK);
            this.buttonPanel.Controls.Add(this.ButtonClose);
            this.buttonPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonPanel.Location = new System.Drawing.Point(449, 1);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(2);
            this.buttonPanel.Size = new System.Drawing.Size(199, 42);
            this.buttonPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.buttonPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.buttonPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.buttonPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.buttonPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.buttonPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.buttonPanel.Style.GradientAngle = 90;
            this.buttonPanel.TabIndex = 35;
            // 
            // ButtonOK
            // 
            this.ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonOK.BackColor = System.Drawing.Color.Maroon;
            this.ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOK.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonOK.FadeEffect = false;
            this.ButtonOK.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOK.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonOK.Location = new System.Drawing.Point(2, 2);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(96, 38);
            this.ButtonOK.TabIndex = 30;
            this.ButtonOK.Text = "应用";
            this.ButtonOK.TextColor = System.Drawing.Color.White;
            this.ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // ButtonClose
            // 
            this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonClose.BackColor = System.Drawing.Color.Chocolate;
            this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonClose.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonClose.Location = new System.Drawing.Point(101, 2);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(96, 38);
            this.ButtonClose.TabIndex = 29;
            this.ButtonClose.Text = "关闭";
            this.ButtonClose.TextColor = System.Drawing.Color.White;
            this.ButtonClose.Click += new System.EventHandler(this.OnButtonCloseClick);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(1, 1);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(391, 42);
            this.lblInfo.Symbol = "\uF0A4";
            this.lblInfo.TabIndex = 31;
            this.lblInfo.Text = "收银界面配置,修改后请点击保存";
            this.lblInfo.WordWrap = true;
            // 
            // layoutParameter1
            // 
            this.layoutParameter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutParameter1.Location = new System.Drawing.Point(0, 0);
            this.layoutParameter1.Name = "layoutParameter1";
            this.layoutParameter1.Size = new System.Drawing.Size(649, 440);
            this.layoutParameter1.TabIndex = 19;
            // 
            // LayoutSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.layoutParameter1);
            this.Controls.Add(this.bottomPanel);
            this.Name = "LayoutSettings";
            this.Size = new System.Drawing.Size(649, 484);
            this.bottomPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferPanelX bottomPanel;
        private DoubleBufferPanelX buttonPanel;
        private DevComponents.DotNetBar.ButtonX ButtonOK;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private LayoutParameter layoutParameter1;
    }
}

namespace POSV.Component
{
    partial class WeightShowControl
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
            this.wlblInfo = new DevComponents.DotNetBar.LabelX();
            this.weightInfoPanel = new DoubleBufferPanelX();
            this.wlblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.wlblPrice = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.wlblWeight = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.wlblStatus = new DevComponents.DotNetBar.LabelX();
            this.weightInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wlblInfo
            // 
            this.wlblInfo.BackgroundStyle.BackColor = System.Drawing.Color.Black;
            this.wlblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wlblInfo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wlblInfo.ForeColor = System.Drawing.Color.Yellow;
            this.wlblInfo.Location = new System.Drawing.Point(610, 0);
            this.wlblInfo.Name = "wlblInfo";
            this.wlblInfo.Size = new System.Drawing.Size(414, 70);
            this.wlblInfo.TabIndex = 17;
            this.wlblInfo.Text = "前台操作时，请注意提示信息";
            this.wlblInfo.WordWrap = true;
            // 
            // weightInfoPanel
            // 
            this.weightInfoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.weightInfoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.weightInfoPanel.Controls.Add(this.wlblAmount);
            this.weightInfoPanel.Controls.Add(this.labelX10);
            this.weightInfoPanel.Controls.Add(this.wlblPrice);
            this.weightInfoPanel.Controls.Add(this.labelX8);
            this.weightInfoPanel.Controls.Add(this.wlblWeight);
            this.weightInfoPanel.Controls.Add(this.labelX6);
            this.weightInfoPanel.Controls.Add(this.wlblStatus);
            this.weightInfoPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.weightInfoPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.weightInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.weightInfoPanel.Name = "weightInfoPanel";
            this.weightInfoPanel.Size = new System.Drawing.Size(610, 70);
            this.weightInfoPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.weightInfoPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.weightInfoPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.weightInfoPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.weightInfoPanel.Style.GradientAngle = 90;
            this.weightInfoPanel.TabIndex = 16;
            // 
            // wlblAmount
            // 
            this.wlblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlblAmount.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wlblAmount.ForeColor = System.Drawing.Color.Yellow;
            this.wlblAmount.Location = new System.Drawing.Point(454, 34);
            this.wlblAmount.Name = "wlblAmount";
            this.wlblAmount.Size = new System.Drawing.Size(145, 31);
            this.wlblAmount.TabIndex = 7;
            this.wlblAmount.Text = "0000.00";
            this.wlblAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            this.wlblAmount.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.White;
            this.labelX10.Location = new System.Drawing.Point(454, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(135, 28);
            this.labelX10.TabIndex = 6;
            this.labelX10.Text = "金额(元)";
            this.labelX10.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wlblPrice
            // 
            this.wlblPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlblPrice.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wlblPrice.ForeColor = System.Drawing.Color.Yellow;
            this.wlblPrice.Location = new System.Drawing.Point(297, 34);
            this.wlblPrice.Name = "wlblPrice";
            this.wlblPrice.Size = new System.Drawing.Size(151, 31);
            this.wlblPrice.TabIndex = 5;
            this.wlblPrice.Text = "0000.00";
            this.wlblPrice.TextAlignment = System.Drawing.StringAlignment.Center;
            this.wlblPrice.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(310, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(138, 28);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "单价(元)";
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wlblWeight
            // 
            this.wlblWeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlblWeight.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wlblWeight.ForeColor = System.Drawing.Color.Yellow;
            this.wlblWeight.Location = new System.Drawing.Point(141, 34);
            this.wlblWeight.Name = "wlblWeight";
            this.wlblWeight.Size = new System.Drawing.Size(151, 31);
            this.wlblWeight.TabIndex = 3;
            this.wlblWeight.Text = "000.000";
            this.wlblWeight.TextAlignment = System.Drawing.StringAlignment.Center;
            this.wlblWeight.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.White;
            this.labelX6.Location = new System.Drawing.Point(141, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(163, 28);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "重量(千克)";
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wlblStatus
            // 
            this.wlblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlblStatus.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wlblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.wlblStatus.Location = new System.Drawing.Point(3, 17);
            this.wlblStatus.Name = "wlblStatus";
            this.wlblStatus.Size = new System.Drawing.Size(137, 37);
            this.wlblStatus.Symbol = "\uF111";
            this.wlblStatus.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.wlblStatus.TabIndex = 0;
            this.wlblStatus.Text = "未稳定";
            // 
            // WeightShowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wlblInfo);
            this.Controls.Add(this.weightInfoPanel);
            this.Name = "WeightShowControl";
            this.Size = new System.Drawing.Size(1024, 70);
            this.weightInfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX wlblInfo;
        private DoubleBufferPanelX weightInfoPanel;
        private DevComponents.DotNetBar.LabelX wlblAmount;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX wlblPrice;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX wlblWeight;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX wlblStatus;
    }
}

namespace POSV.Component
{
    partial class LayoutParameter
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.themeTeaPanel = new POSV.Component.DoubleBufferPanelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
            this.teaCom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.kuaiCanCom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.weightCom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX5 = new POSV.Component.DoubleBufferPanelX();
            this.themeTeaPanel.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(208, 137);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BackgroundImage = global::POSV.Properties.Resources.teaThemeA;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // themeTeaPanel
            // 
            this.themeTeaPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.themeTeaPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.themeTeaPanel.Controls.Add(this.labelX1);
            this.themeTeaPanel.Controls.Add(this.doubleBufferPanelX1);
            this.themeTeaPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.themeTeaPanel.Location = new System.Drawing.Point(10, 7);
            this.themeTeaPanel.Name = "themeTeaPanel";
            this.themeTeaPanel.Padding = new System.Windows.Forms.Padding(1);
            this.themeTeaPanel.Size = new System.Drawing.Size(210, 200);
            this.themeTeaPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.themeTeaPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.themeTeaPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.themeTeaPanel.Style.BorderColor.Color = System.Drawing.Color.Teal;
            this.themeTeaPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.themeTeaPanel.Style.GradientAngle = 90;
            this.themeTeaPanel.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 144);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(203, 51);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "茶饮版：适用于茶饮行业收银，同时\r\n展示饮品、规格、做法，更加符合\r\n茶饮收银操作习惯";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.labelX2);
            this.doubleBufferPanelX3.Controls.Add(this.doubleBufferPanelX4);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(243, 7);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(210, 200);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.Olive;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 144);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(203, 26);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "餐饮版：适用于快餐收银";
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(208, 137);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.BackgroundImage = global::POSV.Properties.Resources.canyinThemeA;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 0;
            // 
            // teaCom
            // 
            this.teaCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.teaCom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.teaCom.Location = new System.Drawing.Point(53, 208);
            this.teaCom.Name = "teaCom";
            this.teaCom.Size = new System.Drawing.Size(100, 23);
            this.teaCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.teaCom.TabIndex = 18;
            this.teaCom.Text = "使用茶饮版";
            // 
            // kuaiCanCom
            // 
            this.kuaiCanCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kuaiCanCom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.kuaiCanCom.Location = new System.Drawing.Point(287, 208);
            this.kuaiCanCom.Name = "kuaiCanCom";
            this.kuaiCanCom.Size = new System.Drawing.Size(100, 23);
            this.kuaiCanCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kuaiCanCom.TabIndex = 19;
            this.kuaiCanCom.Text = "使用快餐版";
            // 
            // weightCom
            // 
            this.weightCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.weightCom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.weightCom.Location = new System.Drawing.Point(519, 208);
            this.weightCom.Name = "weightCom";
            this.weightCom.Size = new System.Drawing.Size(100, 23);
            this.weightCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.weightCom.TabIndex = 30;
            this.weightCom.Text = "使用称重版";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX5);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(475, 7);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(210, 200);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.Olive;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 29;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(4, 144);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(203, 51);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "称重版：适用于麻辣烫、坚果、生鲜等需要称重的收银系统";
            this.labelX3.WordWrap = true;
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(208, 137);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX5.Style.BackgroundImage = global::POSV.Properties.Resources.weightThemeA;
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 0;
            // 
            // LayoutParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.weightCom);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.kuaiCanCom);
            this.Controls.Add(this.teaCom);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.themeTeaPanel);
            this.Name = "LayoutParameter";
            this.Size = new System.Drawing.Size(702, 508);
            this.themeTeaPanel.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX themeTeaPanel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX teaCom;
        private DevComponents.DotNetBar.Controls.CheckBoxX kuaiCanCom;
        private DevComponents.DotNetBar.Controls.CheckBoxX weightCom;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DoubleBufferPanelX doubleBufferPanelX5;
    }
}

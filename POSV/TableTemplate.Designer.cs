namespace POSV
{
    partial class TableTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private POSV.Component.DoubleBufferPanelX mainContainer;
        private DevComponents.DotNetBar.SuperTabControl tabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabTable;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem tabMember;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabReserved;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabTakeout;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem tabMore;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private DevComponents.DotNetBar.SuperTabItem tabSetting;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem tabReport;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel0;
        private DevComponents.DotNetBar.SuperTabItem tabAbout;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabFast;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem tabDetail;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableTemplate));
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.mainContainer = new POSV.Component.DoubleBufferPanelX();
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel0 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabAbout = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabSetting = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabMore = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabDetail = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabReport = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabMember = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabReserved = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabTakeout = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabFast = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabTable = new DevComponents.DotNetBar.SuperTabItem();
            this.mainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 742);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(1);
            this.bottomPanel.Size = new System.Drawing.Size(1024, 26);
            // 
            // 
            // 
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Alpha = 0;
            this.bottomPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.BackColor2.Alpha = 0;
            this.bottomPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 74;
            // 
            // mainContainer
            // 
            this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.Controls.Add(this.tabControl);
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.Location = new System.Drawing.Point(0, 0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Size = new System.Drawing.Size(1024, 742);
            // 
            // 
            // 
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.TabIndex = 90;
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.DimGray;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl.ControlBox.MenuBox.Name = "";
            this.tabControl.ControlBox.Name = "";
            this.tabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl.ControlBox.MenuBox,
            this.tabControl.ControlBox.CloseBox});
            this.tabControl.ControlBox.Visible = false;
            this.tabControl.Controls.Add(this.superTabControlPanel1);
            this.tabControl.Controls.Add(this.superTabControlPanel0);
            this.tabControl.Controls.Add(this.superTabControlPanel2);
            this.tabControl.Controls.Add(this.superTabControlPanel3);
            this.tabControl.Controls.Add(this.superTabControlPanel4);
            this.tabControl.Controls.Add(this.superTabControlPanel5);
            this.tabControl.Controls.Add(this.superTabControlPanel6);
            this.tabControl.Controls.Add(this.superTabControlPanel7);
            this.tabControl.Controls.Add(this.superTabControlPanel8);
            this.tabControl.Controls.Add(this.superTabControlPanel9);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FixedTabSize = new System.Drawing.Size(60, 60);
            this.tabControl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.ForeColor = System.Drawing.Color.Black;
            this.tabControl.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.TopLeft;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.ReorderTabsEnabled = true;
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1024, 742);
            this.tabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabControl.TabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.TabHorizontalSpacing = 0;
            this.tabControl.TabIndex = 0;
            this.tabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabAbout,
            this.tabTable,
            this.tabFast,
            this.tabTakeout,
            this.tabReserved,
            this.tabMember,
            this.tabDetail,
            this.tabReport,
            this.tabMore,
            this.tabSetting});
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))};
            superTabLinearGradientColorTable1.GradientAngle = 255;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabControlBoxStateColorTable1.Background = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            superTabControlBoxStateColorTable1.Border = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            superTabColorTable1.ControlBoxDefault = superTabControlBoxStateColorTable1;
            this.tabControl.TabStripColor = superTabColorTable1;
            this.tabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.tabControl.TabVerticalSpacing = 0;
            this.tabControl.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // superTabControlPanel0
            // 
            this.superTabControlPanel0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel0.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel0.Name = "superTabControlPanel0";
            this.superTabControlPanel0.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel0.TabIndex = 2;
            this.superTabControlPanel0.TabItem = this.tabAbout;
            // 
            // tabAbout
            // 
            this.tabAbout.AttachedControl = this.superTabControlPanel0;
            this.tabAbout.EnableImageAnimation = true;
            this.tabAbout.FixedTabSize = new System.Drawing.Size(0, 60);
            this.tabAbout.GlobalItem = false;
            this.tabAbout.Image = global::POSV.Properties.Resources.logo;
            this.tabAbout.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.tabAbout.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Tag = "LOGO";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.superTabControlPanel9.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.tabSetting;
            this.superTabControlPanel9.Text = "加载中......";
            // 
            // tabSetting
            // 
            this.tabSetting.AttachedControl = this.superTabControlPanel9;
            this.tabSetting.Category = "Normal";
            this.tabSetting.Description = "settingContainer";
            this.tabSetting.GlobalItem = false;
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Symbol = "\uF085";
            this.tabSetting.SymbolSize = 18F;
            this.tabSetting.Tag = "设置";
            this.tabSetting.Text = "设置";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabMore;
            this.superTabControlPanel8.Text = "加载中......";
            // 
            // tabMore
            // 
            this.tabMore.AttachedControl = this.superTabControlPanel8;
            this.tabMore.Category = "Normal";
            this.tabMore.Description = "moreContainer";
            this.tabMore.GlobalItem = false;
            this.tabMore.Name = "tabMore";
            this.tabMore.Symbol = "\uF0E8";
            this.tabMore.SymbolSize = 18F;
            this.tabMore.Tag = "更多";
            this.tabMore.Text = "更多";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.tabDetail;
            // 
            // tabDetail
            // 
            this.tabDetail.AttachedControl = this.superTabControlPanel6;
            this.tabDetail.Category = "detailContainer";
            this.tabDetail.GlobalItem = false;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Symbol = "\uF0C5";
            this.tabDetail.Tag = "清单";
            this.tabDetail.Text = "清单";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabReport;
            // 
            // tabReport
            // 
            this.tabReport.AttachedControl = this.superTabControlPanel7;
            this.tabReport.Category = "reportContainer";
            this.tabReport.GlobalItem = false;
            this.tabReport.Name = "tabReport";
            this.tabReport.Symbol = "\uF080";
            this.tabReport.SymbolSize = 18F;
            this.tabReport.Tag = "报表";
            this.tabReport.Text = "报表";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tabMember;
            // 
            // tabMember
            // 
            this.tabMember.AttachedControl = this.superTabControlPanel5;
            this.tabMember.Category = "Normal";
            this.tabMember.Description = "memberContainer";
            this.tabMember.GlobalItem = false;
            this.tabMember.Name = "tabMember";
            this.tabMember.Symbol = "\uF0C0";
            this.tabMember.SymbolSize = 18F;
            this.tabMember.Tag = "会员";
            this.tabMember.Text = "会员";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabReserved;
            // 
            // tabReserved
            // 
            this.tabReserved.AttachedControl = this.superTabControlPanel4;
            this.tabReserved.Category = "Normal";
            this.tabReserved.Description = "reserveContainer";
            this.tabReserved.GlobalItem = false;
            this.tabReserved.Name = "tabReserved";
            this.tabReserved.Symbol = "\uF098";
            this.tabReserved.SymbolSize = 18F;
            this.tabReserved.Tag = "预订";
            this.tabReserved.Text = "预订";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabTakeout;
            // 
            // tabTakeout
            // 
            this.tabTakeout.AttachedControl = this.superTabControlPanel3;
            this.tabTakeout.Category = "Normal";
            this.tabTakeout.Description = "takeoutContainer";
            this.tabTakeout.GlobalItem = false;
            this.tabTakeout.Name = "tabTakeout";
            this.tabTakeout.Symbol = "\uF07A";
            this.tabTakeout.SymbolSize = 18F;
            this.tabTakeout.Tag = "外卖";
            this.tabTakeout.Text = "外卖";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabFast;
            // 
            // tabFast
            // 
            this.tabFast.AttachedControl = this.superTabControlPanel2;
            this.tabFast.Category = "Normal";
            this.tabFast.Description = "fastContainer";
            this.tabFast.GlobalItem = false;
            this.tabFast.Name = "tabFast";
            this.tabFast.Symbol = "\uF0F4";
            this.tabFast.Tag = "快餐";
            this.tabFast.Text = "快餐";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(62, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.superTabControlPanel1.Size = new System.Drawing.Size(962, 742);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.tabTable;
            // 
            // tabTable
            // 
            this.tabTable.AttachedControl = this.superTabControlPanel1;
            this.tabTable.Category = "Normal";
            this.tabTable.Description = "tableContainer";
            this.tabTable.GlobalItem = false;
            this.tabTable.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.TopLeft;
            this.tabTable.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tabTable.Name = "tabTable";
            this.tabTable.Symbol = "59471";
            this.tabTable.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.tabTable.SymbolSize = 18F;
            this.tabTable.Tag = "桌台";
            this.tabTable.Text = "桌台";
            // 
            // TableTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.bottomPanel);
            this.Name = "TableTemplate";
            this.Text = "TableTemplate";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.mainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

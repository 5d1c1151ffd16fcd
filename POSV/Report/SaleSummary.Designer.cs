namespace POSV.Report
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.Tree;
    using NLog;
    using POSV.Component;
    using POSV.Common;
    using DevComponents.DotNetBar;

    public partial class SaleSummary : BusinessForm
    {
        /// <summary>
        /// Builds eight report tabs and the filter bar. In each parent, the Fill control is added
        /// before the Top and Left ones. WinForms docks in reverse add order, so this keeps the
        /// title bar on top, the filter bar beneath it, and the grids in the remaining space. Tab
        /// display order comes from Tabs.AddRange, not Controls.Add: the product tab opens
        /// selected, and the local tab comes before the cloud tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.node1 = new Node();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel8 = new SuperTabControlPanel();
            this.superTabControlPanel9 = new SuperTabControlPanel();
            this.summaryListTable = new SuperGridControl();
            this.gridColumn63 = new GridColumn();
            this.gridColumn64 = new GridColumn();
            this.gridColumn65 = new GridColumn();
            this.gridColumn67 = new GridColumn();
            this.doubleBufferPanelX3 = new DoubleBufferPanelX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.summaryListTypeTable = new SuperGridControl();
            this.gridColumn72 = new GridColumn();
            this.gridColumn73 = new GridColumn();
            this.gridColumn71 = new GridColumn();
            this.gridColumn69 = new GridColumn();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem7 = new SuperTabItem();
            this.superTabControlPanel7 = new SuperTabControlPanel();
            this.yunSummaryListTable = new SuperGridControl();
            this.gridColumn40 = new GridColumn();
            this.gridColumn57 = new GridColumn();
            this.gridColumn66 = new GridColumn();
            this.gridColumn58 = new GridColumn();
            this.doubleBufferPanelX4 = new DoubleBufferPanelX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.summaryListTypeYunTable = new SuperGridControl();
            this.gridColumn74 = new GridColumn();
            this.gridColumn75 = new GridColumn();
            this.gridColumn76 = new GridColumn();
            this.gridColumn77 = new GridColumn();
            this.doubleBufferPanelX5 = new DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.superTabItem8 = new SuperTabItem();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.productListTable = new SuperGridControl();
            this.gridColumn43 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn41 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn42 = new GridColumn();
            this.superTabItem1 = new SuperTabItem();
            this.superTabControlPanel6 = new SuperTabControlPanel();
            this.BusinessSummaryListTable = new SuperGridControl();
            this.gridColumn48 = new GridColumn();
            this.gridColumn49 = new GridColumn();
            this.gridColumn50 = new GridColumn();
            this.gridColumn51 = new GridColumn();
            this.gridColumn53 = new GridColumn();
            this.gridColumn54 = new GridColumn();
            this.gridColumn52 = new GridColumn();
            this.gridColumn56 = new GridColumn();
            this.gridColumn55 = new GridColumn();
            this.superTabItem6 = new SuperTabItem();
            this.superTabControlPanel5 = new SuperTabControlPanel();
            this.OrderOromotionListTable = new SuperGridControl();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn35 = new GridColumn();
            this.gridColumn36 = new GridColumn();
            this.gridColumn37 = new GridColumn();
            this.gridColumn38 = new GridColumn();
            this.gridColumn39 = new GridColumn();
            this.gridColumn44 = new GridColumn();
            this.gridColumn45 = new GridColumn();
            this.gridColumn46 = new GridColumn();
            this.gridColumn47 = new GridColumn();
            this.superTabItem5 = new SuperTabItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this.makeListTable = new SuperGridControl();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.superTabItem4 = new SuperTabItem();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.specListTable = new SuperGridControl();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.superTabItem3 = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.typeListTable = new SuperGridControl();
            this.gridColumn1 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.superTabItem2 = new SuperTabItem();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.TypeLabelX = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtWorkNo = new POSV.Component.NumericTextBox();
            this.endPicker = new POSV.Component.DatePicker();
            this.startPicker = new POSV.Component.DatePicker();
            this.ButtonOk = new ButtonX();
            this.buttonX10 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX9 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX8 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.controlBox1 = new ControlBox();

            this.gridColumn62 = new GridColumn();
            this.gridColumn61 = new GridColumn();
            this.gridColumn60 = new GridColumn();
            this.gridColumn59 = new GridColumn();
            this.gridColumn68 = new GridColumn();
            this.gridColumn70 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.superTabControlPanel9.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel8);
            this.superTabControl1.Controls.Add(this.superTabControlPanel7);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Font = new System.Drawing.Font("宋体", 15F);
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 125);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1024, 643);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 14F);
            this.superTabControl1.TabIndex = 249;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4,
            this.superTabItem5,
            this.superTabItem6,
            this.superTabItem8,
            this.superTabItem7});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.superTabControlPanel9);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.superTabItem8;
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Controls.Add(this.summaryListTable);
            this.superTabControlPanel9.Controls.Add(this.doubleBufferPanelX3);
            this.superTabControlPanel9.Controls.Add(this.doubleBufferPanelX2);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel9.TabIndex = 1;
            this.superTabControlPanel9.TabItem = this.superTabItem7;
            // 
            // summaryListTable
            // 
            this.summaryListTable.BackColor = System.Drawing.Color.White;
            this.summaryListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.summaryListTable.ForeColor = System.Drawing.Color.White;
            this.summaryListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.summaryListTable.Location = new System.Drawing.Point(258, 33);
            this.summaryListTable.Name = "summaryListTable";
            this.summaryListTable.PrimaryGrid.AllowEdit = false;
            this.summaryListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.summaryListTable.PrimaryGrid.Columns.Add(this.gridColumn63);
            this.summaryListTable.PrimaryGrid.Columns.Add(this.gridColumn64);
            this.summaryListTable.PrimaryGrid.Columns.Add(this.gridColumn65);
            this.summaryListTable.PrimaryGrid.Columns.Add(this.gridColumn67);
            this.summaryListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.summaryListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.summaryListTable.PrimaryGrid.MultiSelect = false;
            this.summaryListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.summaryListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.summaryListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.summaryListTable.Size = new System.Drawing.Size(766, 576);
            this.summaryListTable.TabIndex = 351;
            this.summaryListTable.Text = "superGridControl1";
            this.summaryListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_yunSummary);
            // 
            // gridColumn63
            // 
            this.gridColumn63.DataPropertyName = "Name";
            this.gridColumn63.HeaderText = "名称";
            this.gridColumn63.Name = "name";
            this.gridColumn63.Width = 160;
            // 
            // gridColumn64
            // 
            this.gridColumn64.DataPropertyName = "ItemCount";
            this.gridColumn64.HeaderText = "数量";
            this.gridColumn64.Name = "itemCount";
            // 
            // gridColumn65
            // 
            this.gridColumn65.DataPropertyName = "ItemSuitQuantity";
            this.gridColumn65.HeaderText = "套餐数量";
            this.gridColumn65.Name = "itemSuitQuantity";
            // 
            // gridColumn67
            // 
            this.gridColumn67.DataPropertyName = "ItemAmount";
            this.gridColumn67.HeaderText = "金额";
            this.gridColumn67.Name = "itemAmount";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.checkBoxX4);
            this.doubleBufferPanelX3.Controls.Add(this.summaryListTypeTable);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 33);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(258, 576);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 362;
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.Location = new System.Drawing.Point(43, 6);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(33, 22);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 353;
            this.checkBoxX4.CheckedChanged += new System.EventHandler(this.OnCheckedAllChanged);
            // 
            // summaryListTypeTable
            // 
            this.summaryListTypeTable.BackColor = System.Drawing.Color.White;
            this.summaryListTypeTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryListTypeTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.summaryListTypeTable.ForeColor = System.Drawing.Color.White;
            this.summaryListTypeTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.summaryListTypeTable.Location = new System.Drawing.Point(1, 1);
            this.summaryListTypeTable.Name = "summaryListTypeTable";
            this.summaryListTypeTable.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.RowIndicator;
            this.summaryListTypeTable.PrimaryGrid.AllowEdit = false;
            this.summaryListTypeTable.PrimaryGrid.AllowRowHeaderResize = true;
            this.summaryListTypeTable.PrimaryGrid.AllowRowResize = true;
            this.summaryListTypeTable.PrimaryGrid.AutoGenerateColumns = false;
            this.summaryListTypeTable.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.OnlyWhenSelected;
            this.summaryListTypeTable.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Restricted;
            this.summaryListTypeTable.PrimaryGrid.CheckBoxes = true;
            this.summaryListTypeTable.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(35, 35);
            this.summaryListTypeTable.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Default;
            this.summaryListTypeTable.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Default;
            this.summaryListTypeTable.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Default;
            this.summaryListTypeTable.PrimaryGrid.Columns.Add(this.gridColumn72);
            this.summaryListTypeTable.PrimaryGrid.Columns.Add(this.gridColumn73);
            this.summaryListTypeTable.PrimaryGrid.Columns.Add(this.gridColumn71);
            this.summaryListTypeTable.PrimaryGrid.Columns.Add(this.gridColumn69);
            this.summaryListTypeTable.PrimaryGrid.DefaultRowHeight = 0;
            this.summaryListTypeTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.summaryListTypeTable.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.Default;
            this.summaryListTypeTable.PrimaryGrid.MaxRowHeight = 100;
            this.summaryListTypeTable.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.Default;
            this.summaryListTypeTable.PrimaryGrid.MultiSelect = false;
            this.summaryListTypeTable.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.summaryListTypeTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.summaryListTypeTable.PrimaryGrid.RowHeaderWidth = 40;
            this.summaryListTypeTable.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.Default;
            this.summaryListTypeTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.summaryListTypeTable.PrimaryGrid.ShowInsertRowImage = false;
            this.summaryListTypeTable.PrimaryGrid.ShowRowGridIndex = true;
            this.summaryListTypeTable.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.Default;
            this.summaryListTypeTable.PrimaryGrid.VirtualRowHeight = 30;
            this.summaryListTypeTable.Size = new System.Drawing.Size(256, 574);
            this.summaryListTypeTable.TabIndex = 352;
            this.summaryListTypeTable.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnOrderCellClick);
            this.summaryListTypeTable.AfterCheck += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridAfterCheckEventArgs>(this.OnAfterCheck);
            this.summaryListTypeTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBindProductType);
            // 
            // gridColumn72
            // 
            this.gridColumn72.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn72.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn72.FillWeight = 40;
            this.gridColumn72.Name = "ckeckId";
            this.gridColumn72.Width = 40;
            // 
            // gridColumn73
            // 
            this.gridColumn73.DataPropertyName = "Id";
            this.gridColumn73.Name = "id";
            this.gridColumn73.Visible = false;
            // 
            // gridColumn71
            // 
            this.gridColumn71.DataPropertyName = "Name";
            this.gridColumn71.HeaderText = "名称";
            this.gridColumn71.Name = "name";
            this.gridColumn71.Width = 170;
            // 
            // gridColumn69
            // 
            this.gridColumn69.DataPropertyName = "IsChecked";
            this.gridColumn69.Name = "isChecked";
            this.gridColumn69.Visible = false;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 33);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 355;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(1, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(458, 31);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "特别提醒:此报表是汇总本地的数据！";
            this.labelX1.WordWrap = true;
            // 
            // superTabItem7
            // 
            this.superTabItem7.AttachedControl = this.superTabControlPanel7;
            this.superTabItem7.GlobalItem = false;
            this.superTabItem7.Name = "superTabItem7";
            this.superTabItem7.Tag = "superTabItem7";
            this.superTabItem7.Text = "云销售分析";
            this.superTabItem7.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.yunSummaryListTable);
            this.superTabControlPanel7.Controls.Add(this.doubleBufferPanelX4);
            this.superTabControlPanel7.Controls.Add(this.doubleBufferPanelX5);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabItem7;
            // 
            // yunSummaryListTable
            // 
            this.yunSummaryListTable.BackColor = System.Drawing.Color.White;
            this.yunSummaryListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yunSummaryListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.yunSummaryListTable.ForeColor = System.Drawing.Color.White;
            this.yunSummaryListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.yunSummaryListTable.Location = new System.Drawing.Point(258, 33);
            this.yunSummaryListTable.Name = "yunSummaryListTable";
            this.yunSummaryListTable.PrimaryGrid.AllowEdit = false;
            this.yunSummaryListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.yunSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn40);
            this.yunSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn57);
            this.yunSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn66);
            this.yunSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn58);
            this.yunSummaryListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.yunSummaryListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.yunSummaryListTable.PrimaryGrid.MultiSelect = false;
            this.yunSummaryListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.yunSummaryListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.yunSummaryListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.yunSummaryListTable.Size = new System.Drawing.Size(766, 576);
            this.yunSummaryListTable.TabIndex = 192;
            this.yunSummaryListTable.Text = "superGridControl1";
            this.yunSummaryListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_yunSummary);
            // 
            // gridColumn40
            // 
            this.gridColumn40.DataPropertyName = "Name";
            this.gridColumn40.HeaderText = "名称";
            this.gridColumn40.Name = "name";
            this.gridColumn40.Width = 160;
            // 
            // gridColumn57
            // 
            this.gridColumn57.DataPropertyName = "ItemCount";
            this.gridColumn57.HeaderText = "数量";
            this.gridColumn57.Name = "itemCount";
            // 
            // gridColumn66
            // 
            this.gridColumn66.DataPropertyName = "ItemSuitQuantity";
            this.gridColumn66.HeaderText = "套餐数量";
            this.gridColumn66.Name = "itemSuitQuantity";
            // 
            // gridColumn58
            // 
            this.gridColumn58.DataPropertyName = "ItemAmount";
            this.gridColumn58.HeaderText = "金额";
            this.gridColumn58.Name = "itemAmount";
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX5);
            this.doubleBufferPanelX4.Controls.Add(this.summaryListTypeYunTable);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 33);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(258, 576);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 366;
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Location = new System.Drawing.Point(43, 6);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(33, 22);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 353;
            this.checkBoxX5.CheckedChanged += new System.EventHandler(this.OnCheckedAllChanged);
            // 
            // summaryListTypeYunTable
            // 
            this.summaryListTypeYunTable.BackColor = System.Drawing.Color.White;
            this.summaryListTypeYunTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryListTypeYunTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.summaryListTypeYunTable.ForeColor = System.Drawing.Color.White;
            this.summaryListTypeYunTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.summaryListTypeYunTable.Location = new System.Drawing.Point(1, 1);
            this.summaryListTypeYunTable.Name = "summaryListTypeYunTable";
            this.summaryListTypeYunTable.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.RowIndicator;
            this.summaryListTypeYunTable.PrimaryGrid.AllowEdit = false;
            this.summaryListTypeYunTable.PrimaryGrid.AllowRowHeaderResize = true;
            this.summaryListTypeYunTable.PrimaryGrid.AllowRowResize = true;
            this.summaryListTypeYunTable.PrimaryGrid.AutoGenerateColumns = false;
            this.summaryListTypeYunTable.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.OnlyWhenSelected;
            this.summaryListTypeYunTable.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Restricted;
            this.summaryListTypeYunTable.PrimaryGrid.CheckBoxes = true;
            this.summaryListTypeYunTable.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(35, 35);
            this.summaryListTypeYunTable.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Default;
            this.summaryListTypeYunTable.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Default;
            this.summaryListTypeYunTable.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Default;
            this.summaryListTypeYunTable.PrimaryGrid.Columns.Add(this.gridColumn74);
            this.summaryListTypeYunTable.PrimaryGrid.Columns.Add(this.gridColumn75);
            this.summaryListTypeYunTable.PrimaryGrid.Columns.Add(this.gridColumn76);
            this.summaryListTypeYunTable.PrimaryGrid.Columns.Add(this.gridColumn77);
            this.summaryListTypeYunTable.PrimaryGrid.DefaultRowHeight = 0;
            this.summaryListTypeYunTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.summaryListTypeYunTable.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.Default;
            this.summaryListTypeYunTable.PrimaryGrid.MaxRowHeight = 100;
            this.summaryListTypeYunTable.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.Default;
            this.summaryListTypeYunTable.PrimaryGrid.MultiSelect = false;
            this.summaryListTypeYunTable.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.summaryListTypeYunTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.summaryListTypeYunTable.PrimaryGrid.RowHeaderWidth = 40;
            this.summaryListTypeYunTable.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.Default;
            this.summaryListTypeYunTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.summaryListTypeYunTable.PrimaryGrid.ShowInsertRowImage = false;
            this.summaryListTypeYunTable.PrimaryGrid.ShowRowGridIndex = true;
            this.summaryListTypeYunTable.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.Default;
            this.summaryListTypeYunTable.PrimaryGrid.VirtualRowHeight = 30;
            this.summaryListTypeYunTable.Size = new System.Drawing.Size(256, 574);
            this.summaryListTypeYunTable.TabIndex = 352;
            this.summaryListTypeYunTable.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnOrderCellClick);
            this.summaryListTypeYunTable.AfterCheck += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridAfterCheckEventArgs>(this.OnAfterCheck);
            this.summaryListTypeYunTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBindProductType);
            // 
            // gridColumn74
            // 
            this.gridColumn74.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn74.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn74.FillWeight = 40;
            this.gridColumn74.Name = "ckeckId";
            this.gridColumn74.Width = 40;
            // 
            // gridColumn75
            // 
            this.gridColumn75.DataPropertyName = "Id";
            this.gridColumn75.Name = "id";
            this.gridColumn75.Visible = false;
            // 
            // gridColumn76
            // 
            this.gridColumn76.DataPropertyName = "Name";
            this.gridColumn76.HeaderText = "名称";
            this.gridColumn76.Name = "name";
            this.gridColumn76.Width = 170;
            // 
            // gridColumn77
            // 
            this.gridColumn77.DataPropertyName = "IsChecked";
            this.gridColumn77.Name = "isChecked";
            this.gridColumn77.Visible = false;
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(1024, 33);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 343;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(1, 1);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(458, 31);
            this.lblInfo.TabIndex = 28;
            this.lblInfo.Text = "特别提醒:此报表是汇总上传到云端的数据！";
            this.lblInfo.WordWrap = true;
            // 
            // superTabItem8
            // 
            this.superTabItem8.AttachedControl = this.superTabControlPanel8;
            this.superTabItem8.GlobalItem = false;
            this.superTabItem8.Name = "superTabItem8";
            this.superTabItem8.Tag = "superTabItem8";
            this.superTabItem8.Text = "本地销售分析";
            this.superTabItem8.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.productListTable);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // productListTable
            // 
            this.productListTable.BackColor = System.Drawing.Color.White;
            this.productListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.productListTable.ForeColor = System.Drawing.Color.White;
            this.productListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.productListTable.Location = new System.Drawing.Point(0, 0);
            this.productListTable.Name = "productListTable";
            this.productListTable.PrimaryGrid.AllowEdit = false;
            this.productListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn43);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn41);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.productListTable.PrimaryGrid.Columns.Add(this.gridColumn42);
            this.productListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.productListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.productListTable.PrimaryGrid.MultiSelect = false;
            this.productListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.productListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.productListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.productListTable.Size = new System.Drawing.Size(1024, 609);
            this.productListTable.TabIndex = 191;
            this.productListTable.Text = "superGridControl1";
            this.productListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_dish);
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "ProductNo";
            this.gridColumn43.HeaderText = "商品编号";
            this.gridColumn43.Name = "productNo";
            this.gridColumn43.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "ProductName";
            this.gridColumn2.HeaderText = "商品名称";
            this.gridColumn2.Name = "productName";
            this.gridColumn2.Width = 160;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "SpecName";
            this.gridColumn8.HeaderText = "规格";
            this.gridColumn8.Name = "specName";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "ProductUnitName";
            this.gridColumn3.HeaderText = "商品单位";
            this.gridColumn3.Name = "productUnitName";
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SumCountStr";
            this.gridColumn4.HeaderText = "总数量";
            this.gridColumn4.Name = "sumCount";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "CountScale";
            this.gridColumn7.HeaderText = "数量占比";
            this.gridColumn7.Name = "countScale";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "SumMoneyStr";
            this.gridColumn5.HeaderText = "消费金额";
            this.gridColumn5.Name = "sumMoney";
            // 
            // gridColumn41
            // 
            this.gridColumn41.DataPropertyName = "MoneyScale";
            this.gridColumn41.HeaderText = "消费占比";
            this.gridColumn41.Name = "moneyScale";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "SumRealMoneyStr";
            this.gridColumn6.HeaderText = "应收金额";
            this.gridColumn6.Name = "sumRealMoney";
            // 
            // gridColumn42
            // 
            this.gridColumn42.DataPropertyName = "SumRealMoneyScale";
            this.gridColumn42.HeaderText = "应收占比";
            this.gridColumn42.Name = "sumRealMoneyScale";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Tag = "superTabItem1";
            this.superTabItem1.Text = "单品汇总";
            this.superTabItem1.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.BusinessSummaryListTable);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // BusinessSummaryListTable
            // 
            this.BusinessSummaryListTable.BackColor = System.Drawing.Color.White;
            this.BusinessSummaryListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BusinessSummaryListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.BusinessSummaryListTable.ForeColor = System.Drawing.Color.Black;
            this.BusinessSummaryListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.BusinessSummaryListTable.Location = new System.Drawing.Point(0, 0);
            this.BusinessSummaryListTable.Name = "BusinessSummaryListTable";
            this.BusinessSummaryListTable.PrimaryGrid.AllowEdit = false;
            this.BusinessSummaryListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn48);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn49);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn50);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn51);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn53);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn54);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn52);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn56);
            this.BusinessSummaryListTable.PrimaryGrid.Columns.Add(this.gridColumn55);
            this.BusinessSummaryListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.BusinessSummaryListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.BusinessSummaryListTable.PrimaryGrid.MultiSelect = false;
            this.BusinessSummaryListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.BusinessSummaryListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.BusinessSummaryListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.BusinessSummaryListTable.Size = new System.Drawing.Size(1024, 609);
            this.BusinessSummaryListTable.TabIndex = 193;
            this.BusinessSummaryListTable.Text = "superGridControl1";
            this.BusinessSummaryListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBindBusiness);
            // 
            // gridColumn48
            // 
            this.gridColumn48.DataPropertyName = "Name";
            this.gridColumn48.HeaderText = "统计项";
            this.gridColumn48.Name = "name";
            // 
            // gridColumn49
            // 
            this.gridColumn49.DataPropertyName = "People";
            this.gridColumn49.HeaderText = "人数";
            this.gridColumn49.Name = "people";
            // 
            // gridColumn50
            // 
            this.gridColumn50.DataPropertyName = "Count";
            this.gridColumn50.HeaderText = "单数";
            this.gridColumn50.Name = "count";
            this.gridColumn50.Width = 120;
            // 
            // gridColumn51
            // 
            this.gridColumn51.DataPropertyName = "Amount";
            this.gridColumn51.HeaderText = "销售金额";
            this.gridColumn51.Name = "amount";
            // 
            // gridColumn53
            // 
            this.gridColumn53.DataPropertyName = "ZsAmount";
            this.gridColumn53.HeaderText = "赠送金额";
            this.gridColumn53.Name = "zsAmount";
            // 
            // gridColumn54
            // 
            this.gridColumn54.DataPropertyName = "OtherAmount";
            this.gridColumn54.HeaderText = "其他优惠";
            this.gridColumn54.Name = "otherAmount";
            // 
            // gridColumn52
            // 
            this.gridColumn52.DataPropertyName = "ReceivableAmount";
            this.gridColumn52.HeaderText = "应收金额";
            this.gridColumn52.Name = "receivableAmount";
            // 
            // gridColumn56
            // 
            this.gridColumn56.DataPropertyName = "PeoplePrice";
            this.gridColumn56.HeaderText = "人均";
            this.gridColumn56.Name = "peoplePrice";
            // 
            // gridColumn55
            // 
            this.gridColumn55.DataPropertyName = "TicketPrice";
            this.gridColumn55.HeaderText = "单均";
            this.gridColumn55.Name = "ticketPrice";
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Tag = "superTabItem6";
            this.superTabItem6.Text = "营业分析";
            this.superTabItem6.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.OrderOromotionListTable);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem5;
            // 
            // OrderOromotionListTable
            // 
            this.OrderOromotionListTable.BackColor = System.Drawing.Color.White;
            this.OrderOromotionListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderOromotionListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OrderOromotionListTable.ForeColor = System.Drawing.Color.Black;
            this.OrderOromotionListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.OrderOromotionListTable.Location = new System.Drawing.Point(0, 0);
            this.OrderOromotionListTable.Name = "OrderOromotionListTable";
            this.OrderOromotionListTable.PrimaryGrid.AllowEdit = false;
            this.OrderOromotionListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn35);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn36);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn37);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn38);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn39);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn44);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn45);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn46);
            this.OrderOromotionListTable.PrimaryGrid.Columns.Add(this.gridColumn47);
            this.OrderOromotionListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.OrderOromotionListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.OrderOromotionListTable.PrimaryGrid.MultiSelect = false;
            this.OrderOromotionListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.OrderOromotionListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.OrderOromotionListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.OrderOromotionListTable.Size = new System.Drawing.Size(1024, 609);
            this.OrderOromotionListTable.TabIndex = 192;
            this.OrderOromotionListTable.Text = "superGridControl1";
            this.OrderOromotionListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_Discount);
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "TypeName";
            this.gridColumn15.HeaderText = "分类";
            this.gridColumn15.Name = "typeName";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "ProductNo";
            this.gridColumn16.HeaderText = "商品编号";
            this.gridColumn16.Name = "productNo";
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "ProductName";
            this.gridColumn17.HeaderText = "商品名称";
            this.gridColumn17.Name = "productName";
            this.gridColumn17.Width = 120;
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "SpecName";
            this.gridColumn25.HeaderText = "规格名称";
            this.gridColumn25.Name = "specName";
            // 
            // gridColumn26
            // 
            this.gridColumn26.DataPropertyName = "PromotionType";
            this.gridColumn26.HeaderText = "优惠类型";
            this.gridColumn26.Name = "promotionType";
            this.gridColumn26.Visible = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "Count";
            this.gridColumn27.HeaderText = "数量";
            this.gridColumn27.Name = "count";
            // 
            // gridColumn35
            // 
            this.gridColumn35.DataPropertyName = "SalePrice";
            this.gridColumn35.HeaderText = "售价";
            this.gridColumn35.Name = "salePrice";
            // 
            // gridColumn36
            // 
            this.gridColumn36.DataPropertyName = "Amount";
            this.gridColumn36.HeaderText = "金额";
            this.gridColumn36.Name = "amount";
            // 
            // gridColumn37
            // 
            this.gridColumn37.DataPropertyName = "FlavorAmount";
            this.gridColumn37.HeaderText = "做法加价";
            this.gridColumn37.Name = "flavorAmount";
            // 
            // gridColumn38
            // 
            this.gridColumn38.DataPropertyName = "TotalAmount";
            this.gridColumn38.HeaderText = "总额";
            this.gridColumn38.Name = "totalAmount";
            // 
            // gridColumn39
            // 
            this.gridColumn39.DataPropertyName = "DiscountAmount";
            this.gridColumn39.HeaderText = "折扣总额";
            this.gridColumn39.Name = "discountAmount";
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "WorkerName";
            this.gridColumn44.HeaderText = "收银员名称";
            this.gridColumn44.Name = "workerName";
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "WorkerNo";
            this.gridColumn45.HeaderText = "收银员编号";
            this.gridColumn45.Name = "workerNo";
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "TradeNo";
            this.gridColumn46.HeaderText = "订单编号";
            this.gridColumn46.Name = "tradeNo";
            this.gridColumn46.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.DataPropertyName = "FinishDate";
            this.gridColumn47.HeaderText = "销售时间";
            this.gridColumn47.Name = "finishDate";
            this.gridColumn47.Width = 150;
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Tag = "superTabItem5";
            this.superTabItem5.Text = "优惠明细";
            this.superTabItem5.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.makeListTable);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // makeListTable
            // 
            this.makeListTable.BackColor = System.Drawing.Color.White;
            this.makeListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.makeListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.makeListTable.ForeColor = System.Drawing.Color.Black;
            this.makeListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.makeListTable.Location = new System.Drawing.Point(0, 0);
            this.makeListTable.Name = "makeListTable";
            this.makeListTable.PrimaryGrid.AllowEdit = false;
            this.makeListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn30);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn31);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn32);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn33);
            this.makeListTable.PrimaryGrid.Columns.Add(this.gridColumn34);
            this.makeListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.makeListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.makeListTable.PrimaryGrid.MultiSelect = false;
            this.makeListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.makeListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.makeListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.makeListTable.Size = new System.Drawing.Size(1024, 609);
            this.makeListTable.TabIndex = 194;
            this.makeListTable.Text = "superGridControl2";
            this.makeListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_make);
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "MakeName";
            this.gridColumn28.HeaderText = "做法";
            this.gridColumn28.Name = "makeName";
            this.gridColumn28.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "SumCount";
            this.gridColumn29.HeaderText = "数量";
            this.gridColumn29.Name = "sumCount";
            // 
            // gridColumn30
            // 
            this.gridColumn30.DataPropertyName = "CountScale";
            this.gridColumn30.HeaderText = "数量占比";
            this.gridColumn30.Name = "countScale";
            // 
            // gridColumn31
            // 
            this.gridColumn31.DataPropertyName = "SumMoney";
            this.gridColumn31.HeaderText = "消费金额";
            this.gridColumn31.Name = "sumMoney";
            // 
            // gridColumn32
            // 
            this.gridColumn32.DataPropertyName = "MoneyScale";
            this.gridColumn32.HeaderText = "消费占比";
            this.gridColumn32.Name = "moneyScale";
            // 
            // gridColumn33
            // 
            this.gridColumn33.DataPropertyName = "SumRealMoney";
            this.gridColumn33.HeaderText = "应收金额";
            this.gridColumn33.Name = "sumRealMoney";
            // 
            // gridColumn34
            // 
            this.gridColumn34.DataPropertyName = "SumRealMoneyScale";
            this.gridColumn34.HeaderText = "应收占比";
            this.gridColumn34.Name = "sumRealMoneyScale";
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Tag = "superTabItem4";
            this.superTabItem4.Text = "做法汇总";
            this.superTabItem4.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.specListTable);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // specListTable
            // 
            this.specListTable.BackColor = System.Drawing.Color.White;
            this.specListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.specListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.specListTable.ForeColor = System.Drawing.Color.Black;
            this.specListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.specListTable.Location = new System.Drawing.Point(0, 0);
            this.specListTable.Name = "specListTable";
            this.specListTable.PrimaryGrid.AllowEdit = false;
            this.specListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.specListTable.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.specListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.specListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.specListTable.PrimaryGrid.MultiSelect = false;
            this.specListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.specListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.specListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.specListTable.Size = new System.Drawing.Size(1024, 609);
            this.specListTable.TabIndex = 193;
            this.specListTable.Text = "superGridControl1";
            this.specListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_spec);
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "SpecName";
            this.gridColumn18.HeaderText = "规格";
            this.gridColumn18.Name = "specName";
            this.gridColumn18.Width = 150;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "SumCount";
            this.gridColumn19.HeaderText = "规格数量";
            this.gridColumn19.Name = "sumCount";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "countScale";
            this.gridColumn20.HeaderText = "数量比例";
            this.gridColumn20.Name = "countScale";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "SumMoney";
            this.gridColumn21.HeaderText = "消费金额";
            this.gridColumn21.Name = "sumMoney";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "MoneyScale";
            this.gridColumn22.HeaderText = "消费占比";
            this.gridColumn22.Name = "moneyScale";
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "SumRealMoney";
            this.gridColumn23.HeaderText = "应收金额";
            this.gridColumn23.Name = "sumRealMoney";
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "SumRealMoneyScale";
            this.gridColumn24.HeaderText = "应收占比";
            this.gridColumn24.Name = "sumRealMoneyScale";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Tag = "superTabItem3";
            this.superTabItem3.Text = "规格分析";
            this.superTabItem3.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.typeListTable);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1024, 609);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // typeListTable
            // 
            this.typeListTable.BackColor = System.Drawing.Color.White;
            this.typeListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.typeListTable.ForeColor = System.Drawing.Color.Black;
            this.typeListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.typeListTable.Location = new System.Drawing.Point(0, 0);
            this.typeListTable.Name = "typeListTable";
            this.typeListTable.PrimaryGrid.AllowEdit = false;
            this.typeListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.typeListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.typeListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.typeListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRowActive;
            this.typeListTable.PrimaryGrid.MultiSelect = false;
            this.typeListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.typeListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.typeListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.typeListTable.Size = new System.Drawing.Size(1024, 609);
            this.typeListTable.TabIndex = 192;
            this.typeListTable.Text = "superGridControl1";
            this.typeListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind_category);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "TypeName";
            this.gridColumn1.HeaderText = "类别名称";
            this.gridColumn1.Name = "typeName";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "SumCount";
            this.gridColumn9.HeaderText = "数量";
            this.gridColumn9.Name = "sumCount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "CountScale";
            this.gridColumn10.HeaderText = "数量占比";
            this.gridColumn10.Name = "countScale";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "SumMoney";
            this.gridColumn11.HeaderText = "消费金额";
            this.gridColumn11.Name = "sumMoney";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "MoneyScale";
            this.gridColumn12.HeaderText = "消费占比";
            this.gridColumn12.Name = "moneyScale";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "SumRealMoney";
            this.gridColumn13.HeaderText = "应收金额";
            this.gridColumn13.Name = "sumRealMoney";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "SumRealMoneyScale";
            this.gridColumn14.HeaderText = "应收占比";
            this.gridColumn14.Name = "sumRealMoneyScale";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Tag = "superTabItem2";
            this.superTabItem2.Text = "分类汇总";
            this.superTabItem2.Click += new System.EventHandler(this.tab_onclick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.TypeLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX3);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX2);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX1.Controls.Add(this.txtWorkNo);
            this.doubleBufferPanelX1.Controls.Add(this.endPicker);
            this.doubleBufferPanelX1.Controls.Add(this.startPicker);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX6);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX5);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 93);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 241;
            // 
            // TypeLabelX
            // 
            this.TypeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TypeLabelX.Font = new System.Drawing.Font("宋体", 14.5F);
            this.TypeLabelX.Location = new System.Drawing.Point(606, 57);
            this.TypeLabelX.Name = "TypeLabelX";
            this.TypeLabelX.Size = new System.Drawing.Size(82, 30);
            this.TypeLabelX.TabIndex = 333;
            this.TypeLabelX.Text = "统计项:";
            this.TypeLabelX.WordWrap = true;
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX3.Location = new System.Drawing.Point(794, 57);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(45, 30);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX3.TabIndex = 332;
            this.checkBoxX3.Tag = "月";
            this.checkBoxX3.Text = "月";
            this.checkBoxX3.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX2.Location = new System.Drawing.Point(742, 57);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(46, 30);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX2.TabIndex = 331;
            this.checkBoxX2.Tag = "周";
            this.checkBoxX2.Text = "周";
            this.checkBoxX2.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(694, 57);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(42, 30);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX1.TabIndex = 330;
            this.checkBoxX1.Tag = "日";
            this.checkBoxX1.Text = "日";
            this.checkBoxX1.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // txtWorkNo
            // 
            this.txtWorkNo.AllowDecimalSeparator = true;
            this.txtWorkNo.AllowNegativeSign = false;
            this.txtWorkNo.AllowSpace = false;
            this.txtWorkNo.BackColor = System.Drawing.Color.White;
            this.txtWorkNo.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkNo.Border.BorderBottomWidth = 1;
            this.txtWorkNo.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtWorkNo.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkNo.Border.BorderLeftWidth = 1;
            this.txtWorkNo.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkNo.Border.BorderRightWidth = 1;
            this.txtWorkNo.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtWorkNo.Border.BorderTopWidth = 1;
            this.txtWorkNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorkNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorkNo.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkNo.ForeColor = System.Drawing.Color.Black;
            this.txtWorkNo.Location = new System.Drawing.Point(394, 7);
            this.txtWorkNo.MaxDecimalDigit = 0;
            this.txtWorkNo.MaxLength = 32;
            this.txtWorkNo.Name = "txtWorkNo";
            this.txtWorkNo.PreventEnterBeep = true;
            this.txtWorkNo.Size = new System.Drawing.Size(191, 31);
            this.txtWorkNo.TabIndex = 329;
            this.txtWorkNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWorkNo.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.txtWorkNo.WatermarkText = "收银员编号";
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = System.Drawing.Color.Empty;
            this.endPicker.Location = new System.Drawing.Point(198, 9);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new System.Drawing.Size(190, 26);
            this.endPicker.TabIndex = 0;
            this.endPicker.ValueChanged += new System.EventHandler(this.onDateChange);
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = System.Drawing.Color.Empty;
            this.startPicker.Location = new System.Drawing.Point(0, 9);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new System.Drawing.Size(190, 26);
            this.startPicker.TabIndex = 237;
            this.startPicker.ValueChanged += new System.EventHandler(this.onDateChange);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonOk.Location = new System.Drawing.Point(592, 0);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX10.Location = new System.Drawing.Point(936, 47);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(1, 47);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 45);
            this.buttonX1.TabIndex = 227;
            this.buttonX1.Tag = "今天";
            this.buttonX1.Text = "今天";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.Maroon;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX9.Location = new System.Drawing.Point(173, 47);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(85, 45);
            this.buttonX9.TabIndex = 235;
            this.buttonX9.Tag = "前一天";
            this.buttonX9.Text = "前一天";
            this.buttonX9.TextColor = System.Drawing.Color.White;
            this.buttonX9.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Gray;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(87, 47);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(85, 45);
            this.buttonX2.TabIndex = 228;
            this.buttonX2.Tag = "昨天";
            this.buttonX2.Text = "昨天";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX8.Location = new System.Drawing.Point(849, 47);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 234;
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            this.buttonX8.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX3.Location = new System.Drawing.Point(259, 47);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(85, 45);
            this.buttonX3.TabIndex = 229;
            this.buttonX3.Tag = "本周";
            this.buttonX3.Text = "本周";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX4.Location = new System.Drawing.Point(345, 47);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(85, 45);
            this.buttonX4.TabIndex = 230;
            this.buttonX4.Tag = "上周";
            this.buttonX4.Text = "上周";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX6.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX6.FadeEffect = false;
            this.buttonX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX6.Location = new System.Drawing.Point(517, 47);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(85, 45);
            this.buttonX6.TabIndex = 232;
            this.buttonX6.Tag = "上月";
            this.buttonX6.Text = "上月";
            this.buttonX6.TextColor = System.Drawing.Color.White;
            this.buttonX6.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX5.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX5.FadeEffect = false;
            this.buttonX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX5.Location = new System.Drawing.Point(431, 47);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(85, 45);
            this.buttonX5.TabIndex = 231;
            this.buttonX5.Tag = "本月";
            this.buttonX5.Text = "本月";
            this.buttonX5.TextColor = System.Drawing.Color.White;
            this.buttonX5.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(187, 175, 167);
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = true;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 2;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox1.MinimizedClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxMinClick);
            // 
            // gridColumn62
            // 
            this.gridColumn62.DataPropertyName = "ItemAmount";
            this.gridColumn62.HeaderText = "金额";
            this.gridColumn62.Name = "itemAmount";
            // 
            // gridColumn61
            // 
            this.gridColumn61.DataPropertyName = "ItemSuitQuantity";
            this.gridColumn61.HeaderText = "套餐数量";
            this.gridColumn61.Name = "itemSuitQuantity";
            // 
            // gridColumn60
            // 
            this.gridColumn60.DataPropertyName = "ItemCount";
            this.gridColumn60.HeaderText = "数量";
            this.gridColumn60.Name = "itemCount";
            // 
            // gridColumn59
            // 
            this.gridColumn59.DataPropertyName = "Name";
            this.gridColumn59.HeaderText = "名称";
            this.gridColumn59.Name = "name";
            this.gridColumn59.Width = 160;
            // 
            // gridColumn68
            // 
            this.gridColumn68.DataPropertyName = "Name";
            this.gridColumn68.HeaderText = "类别";
            this.gridColumn68.Name = "name";
            this.gridColumn68.Width = 120;
            // 
            // gridColumn70
            // 
            this.gridColumn70.DataPropertyName = "Id";
            this.gridColumn70.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn70.HeaderText = "操作";
            this.gridColumn70.Name = "id";
            this.gridColumn70.Width = 60;

            // 
            // SaleSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "SaleSummary";
            this.ShowInTaskbar = true;
            this.Text = "SaleSummary";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.superTabControlPanel9.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ButtonX ButtonOk;

        private ControlBox controlBox1;

        private LabelX labelX1;

        private Node node1;

        /// <summary>
        /// These three radio boxes share CbChangeClick and hold 日, 周 or 月 in Tag. 日 starts checked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;

        /// <summary>
        /// All quick-period buttons go through btn_time_Click, each with Tag equal to its Text.
        /// </summary>
        private ButtonX buttonX1;

        private ButtonX buttonX10;

        private ButtonX buttonX2;

        private ButtonX buttonX3;

        private ButtonX buttonX4;

        private ButtonX buttonX5;

        private ButtonX buttonX6;

        private ButtonX buttonX8;

        private ButtonX buttonX9;

        private GridColumn gridColumn1;

        private GridColumn gridColumn10;

        private GridColumn gridColumn11;

        private GridColumn gridColumn12;

        private GridColumn gridColumn13;

        private GridColumn gridColumn14;

        private GridColumn gridColumn15;

        private GridColumn gridColumn16;

        private GridColumn gridColumn17;

        private GridColumn gridColumn18;

        private GridColumn gridColumn19;

        private GridColumn gridColumn2;

        private GridColumn gridColumn20;

        private GridColumn gridColumn21;

        private GridColumn gridColumn22;

        private GridColumn gridColumn23;

        private GridColumn gridColumn24;

        private GridColumn gridColumn25;

        private GridColumn gridColumn26;

        private GridColumn gridColumn27;

        private GridColumn gridColumn28;

        private GridColumn gridColumn29;

        private GridColumn gridColumn3;

        private GridColumn gridColumn30;

        private GridColumn gridColumn31;

        private GridColumn gridColumn32;

        private GridColumn gridColumn33;

        private GridColumn gridColumn34;

        private GridColumn gridColumn35;

        private GridColumn gridColumn36;

        private GridColumn gridColumn37;

        private GridColumn gridColumn38;

        private GridColumn gridColumn39;

        private GridColumn gridColumn4;

        private GridColumn gridColumn40;

        private GridColumn gridColumn41;

        private GridColumn gridColumn42;

        private GridColumn gridColumn43;

        private GridColumn gridColumn44;

        private GridColumn gridColumn45;

        private GridColumn gridColumn46;

        private GridColumn gridColumn47;

        private GridColumn gridColumn48;

        private GridColumn gridColumn49;

        private GridColumn gridColumn5;

        private GridColumn gridColumn50;

        private GridColumn gridColumn51;

        private GridColumn gridColumn52;

        private GridColumn gridColumn53;

        private GridColumn gridColumn54;

        private GridColumn gridColumn55;

        private GridColumn gridColumn56;

        private GridColumn gridColumn57;

        private GridColumn gridColumn58;

        private GridColumn gridColumn59;

        private GridColumn gridColumn6;

        private GridColumn gridColumn60;

        private GridColumn gridColumn61;

        private GridColumn gridColumn62;

        private GridColumn gridColumn63;

        private GridColumn gridColumn64;

        private GridColumn gridColumn65;

        private GridColumn gridColumn66;

        private GridColumn gridColumn67;

        private GridColumn gridColumn68;

        private GridColumn gridColumn69;

        private GridColumn gridColumn7;

        private GridColumn gridColumn70;

        private GridColumn gridColumn71;

        private GridColumn gridColumn72;

        private GridColumn gridColumn73;

        private GridColumn gridColumn74;

        private GridColumn gridColumn75;

        private GridColumn gridColumn76;

        private GridColumn gridColumn77;

        private GridColumn gridColumn8;

        private GridColumn gridColumn9;

        private DoubleBufferPanelX doubleBufferPanelX1;

        private DoubleBufferPanelX doubleBufferPanelX2;

        private DoubleBufferPanelX doubleBufferPanelX3;

        private DoubleBufferPanelX doubleBufferPanelX4;

        private DoubleBufferPanelX doubleBufferPanelX5;

        private DatePicker endPicker;

        private LabelX lblInfo;

        private DatePicker startPicker;

        private SuperGridControl summaryListTable;

        /// <summary>
        /// This grid and summaryListTypeYunTable share the cell-click, after-check and binding
        /// handlers, and checkBoxX4 and checkBoxX5 share one handler. Those handlers therefore have
        /// to tell the grids apart by sender. summaryListTable and yunSummaryListTable also share
        /// OnBind_yunSummary.
        /// </summary>
        private SuperGridControl summaryListTypeTable;

        private SuperGridControl summaryListTypeYunTable;

        private SuperGridControl BusinessSummaryListTable;

        private SuperTabControl superTabControl1;

        private SuperTabControlPanel superTabControlPanel1;

        private SuperTabControlPanel superTabControlPanel2;

        private SuperTabControlPanel superTabControlPanel3;

        private SuperTabControlPanel superTabControlPanel4;

        private SuperTabControlPanel superTabControlPanel5;

        private SuperTabControlPanel superTabControlPanel6;

        private SuperTabControlPanel superTabControlPanel7;

        /// <summary>
        /// The local sales page holds no grids directly; they sit in superTabControlPanel9, which
        /// is docked inside it.
        /// </summary>
        private SuperTabControlPanel superTabControlPanel8;

        private SuperTabControlPanel superTabControlPanel9;

        private SuperGridControl makeListTable;

        private SuperGridControl OrderOromotionListTable;

        private SuperGridControl productListTable;

        private SuperGridControl specListTable;

        private SuperGridControl typeListTable;

        private SuperGridControl yunSummaryListTable;

        private LabelX TypeLabelX;

        private SuperTabItem superTabItem1;

        private SuperTabItem superTabItem2;

        private SuperTabItem superTabItem3;

        private SuperTabItem superTabItem4;

        private SuperTabItem superTabItem5;

        private SuperTabItem superTabItem6;

        private SuperTabItem superTabItem7;

        private SuperTabItem superTabItem8;

        /// <summary>
        /// Accepts only digits, with no sign, decimals or spaces, up to 32 characters.
        /// </summary>
        private NumericTextBox txtWorkNo;
    }
}

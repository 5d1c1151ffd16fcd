namespace POSV.Stock
{
    partial class StockCheckTicketForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.noTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.startPicker = new POSV.Component.DatePicker();
            this.endPicker = new POSV.Component.DatePicker();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.ticketListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.detailListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = false;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = true;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 4;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton4);
            this.doubleBufferPanelX1.Controls.Add(this.noTextBox);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton3);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton2);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.startPicker);
            this.doubleBufferPanelX1.Controls.Add(this.endPicker);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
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
            this.doubleBufferPanelX1.TabIndex = 249;
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.buttonX8.Location = new System.Drawing.Point(851, 47);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 307;
            this.buttonX8.Tag = "print";
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            this.buttonX8.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // radioButton4
            // 
            this.radioButton4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton4.Location = new System.Drawing.Point(270, 47);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(83, 33);
            this.radioButton4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton4.TabIndex = 306;
            this.radioButton4.Tag = "已作废";
            this.radioButton4.Text = "已作废";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.CbChangeClick);
            // 
            // noTextBox
            // 
            this.noTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.noTextBox.Border.Class = "TextBoxBorder";
            this.noTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.noTextBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noTextBox.ForeColor = System.Drawing.Color.Black;
            this.noTextBox.Location = new System.Drawing.Point(517, 9);
            this.noTextBox.Name = "noTextBox";
            this.noTextBox.PreventEnterBeep = true;
            this.noTextBox.Size = new System.Drawing.Size(246, 29);
            this.noTextBox.TabIndex = 305;
            this.noTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.noTextBox.WatermarkText = "单据编号";
            // 
            // radioButton3
            // 
            this.radioButton3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton3.Location = new System.Drawing.Point(181, 47);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(83, 33);
            this.radioButton3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton3.TabIndex = 299;
            this.radioButton3.Tag = "已审核";
            this.radioButton3.Text = "已审核";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.CbChangeClick);
            // 
            // radioButton2
            // 
            this.radioButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton2.Location = new System.Drawing.Point(94, 47);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 33);
            this.radioButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton2.TabIndex = 297;
            this.radioButton2.Tag = "新建";
            this.radioButton2.Text = "新建";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.CbChangeClick);
            // 
            // radioButton1
            // 
            this.radioButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton1.Checked = true;
            this.radioButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radioButton1.CheckValue = "Y";
            this.radioButton1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton1.Location = new System.Drawing.Point(7, 47);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 33);
            this.radioButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton1.TabIndex = 296;
            this.radioButton1.Tag = "全部";
            this.radioButton1.Text = "全部";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.CbChangeClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX3.Location = new System.Drawing.Point(425, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(98, 30);
            this.labelX3.TabIndex = 295;
            this.labelX3.Text = "单据编号:";
            this.labelX3.WordWrap = true;
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = System.Drawing.Color.Empty;
            this.startPicker.Location = new System.Drawing.Point(4, 10);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new System.Drawing.Size(200, 26);
            this.startPicker.TabIndex = 0;
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = System.Drawing.Color.Empty;
            this.endPicker.Location = new System.Drawing.Point(212, 10);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new System.Drawing.Size(202, 26);
            this.endPicker.TabIndex = 237;
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.ButtonOk.Location = new System.Drawing.Point(765, 47);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Tag = "query";
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.queryClick);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.buttonX10.Location = new System.Drawing.Point(937, 47);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.exitClick);
            // 
            // ticketListTable
            // 
            this.ticketListTable.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ticketListTable.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.ticketListTable.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.5F);
            this.ticketListTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ticketListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ticketListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.ticketListTable.ForeColor = System.Drawing.Color.Black;
            this.ticketListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ticketListTable.Location = new System.Drawing.Point(0, 125);
            this.ticketListTable.Name = "ticketListTable";
            // 
            // 
            // 
            this.ticketListTable.PrimaryGrid.AllowEdit = false;
            this.ticketListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.ticketListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ticketListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.PrimaryCellActive;
            this.ticketListTable.PrimaryGrid.MultiSelect = false;
            this.ticketListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.ticketListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.ticketListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.ticketListTable.Size = new System.Drawing.Size(1024, 249);
            this.ticketListTable.TabIndex = 250;
            this.ticketListTable.Text = "superGridControl1";
            this.ticketListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Id";
            this.gridColumn1.HeaderText = "id";
            this.gridColumn1.Name = "id";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "No";
            this.gridColumn10.FilterPopupMaxItems = 180;
            this.gridColumn10.HeaderText = "单号";
            this.gridColumn10.Name = "no";
            this.gridColumn10.Width = 200;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "StatusName";
            this.gridColumn11.HeaderText = "状态";
            this.gridColumn11.Name = "statusName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "SetMan";
            this.gridColumn7.HeaderText = "制单人";
            this.gridColumn7.Name = "setMan";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "SetDate";
            this.gridColumn6.HeaderText = "制单时间";
            this.gridColumn6.Name = "setDate";
            this.gridColumn6.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "Description";
            this.gridColumn21.HeaderText = "备注";
            this.gridColumn21.Name = "description";
            this.gridColumn21.Width = 140;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "CheckMan";
            this.gridColumn15.HeaderText = "审核人";
            this.gridColumn15.Name = "checkMan";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "CheckDate";
            this.gridColumn16.HeaderText = "审核时间";
            this.gridColumn16.Name = "checkDate";
            this.gridColumn16.Width = 120;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 374);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 10;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 300;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // detailListTable
            // 
            this.detailListTable.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.detailListTable.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.5F);
            this.detailListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.detailListTable.ForeColor = System.Drawing.Color.Black;
            this.detailListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.detailListTable.Location = new System.Drawing.Point(0, 408);
            this.detailListTable.Name = "detailListTable";
            // 
            // 
            // 
            this.detailListTable.PrimaryGrid.AllowEdit = false;
            this.detailListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.detailListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.PrimaryCellActive;
            this.detailListTable.PrimaryGrid.MultiSelect = false;
            this.detailListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.detailListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.detailListTable.Size = new System.Drawing.Size(1024, 360);
            this.detailListTable.TabIndex = 301;
            this.detailListTable.Text = "superGridControl1";
            this.detailListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnDetailDataBindingComplete);
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "StorageName";
            this.gridColumn9.HeaderText = "盘点仓库";
            this.gridColumn9.Name = "storageName";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "ProductNo";
            this.gridColumn2.HeaderText = "商品编号";
            this.gridColumn2.Name = "productNo";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 180;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格名";
            this.gridColumn4.Name = "specName";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "StockUnitName";
            this.gridColumn8.HeaderText = "库存单位";
            this.gridColumn8.Name = "stockUnitName";
            this.gridColumn8.Width = 80;
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "SysAmount";
            this.gridColumn18.HeaderText = "系统数量";
            this.gridColumn18.Name = "sysAmount";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "CheckAmount";
            this.gridColumn14.HeaderText = "盘点数量";
            this.gridColumn14.Name = "checkAmount";
            this.gridColumn14.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "DifferenceAmount";
            this.gridColumn23.HeaderText = "差异数量";
            this.gridColumn23.Name = "differenceAmount";
            this.gridColumn23.Width = 80;
            // 
            // StockCheckTicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.detailListTable);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.ticketListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "StockCheckTicketForm";
            this.Text = "StockCheckTicketForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX noTextBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton3;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton2;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.DatePicker startPicker;
        private POSV.Component.DatePicker endPicker;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ticketListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private POSV.Component.PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl detailListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton4;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
    }
}

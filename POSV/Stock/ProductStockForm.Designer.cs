namespace POSV.Stock
{
    partial class ProductStockForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.noTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.stockListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.PackUnitName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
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
            this.controlBox1.TabIndex = 3;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.noTextBox);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.comboBoxEx1);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton5);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton4);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton3);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton2);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton1);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 93);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 245;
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
            this.noTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.noTextBox.Location = new System.Drawing.Point(336, 10);
            this.noTextBox.Name = "noTextBox";
            this.noTextBox.PreventEnterBeep = true;
            this.noTextBox.Size = new System.Drawing.Size(257, 29);
            this.noTextBox.TabIndex = 303;
            this.noTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.noTextBox.WatermarkText = "商品名称\\商品编号";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelX1.Location = new System.Drawing.Point(3, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 30);
            this.labelX1.TabIndex = 302;
            this.labelX1.Text = "选择仓库:";
            this.labelX1.WordWrap = true;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 25;
            this.comboBoxEx1.Location = new System.Drawing.Point(112, 9);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(203, 31);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx1.TabIndex = 301;
            // 
            // checkBoxX1
            // 
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(286, 47);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(68, 33);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX1.TabIndex = 300;
            this.checkBoxX1.Tag = "原料";
            this.checkBoxX1.Text = "原料";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton5
            // 
            // 
            // 
            // 
            this.radioButton5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton5.Location = new System.Drawing.Point(431, 47);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(86, 33);
            this.radioButton5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radioButton5.TabIndex = 300;
            this.radioButton5.Tag = "半成品";
            this.radioButton5.Text = "半成品";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton4
            // 
            // 
            // 
            // 
            this.radioButton4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton4.Location = new System.Drawing.Point(360, 47);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(65, 33);
            this.radioButton4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radioButton4.TabIndex = 298;
            this.radioButton4.Tag = "辅料";
            this.radioButton4.Text = "辅料";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton3
            // 
            // 
            // 
            // 
            this.radioButton3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton3.Location = new System.Drawing.Point(213, 47);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(65, 33);
            this.radioButton3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radioButton3.TabIndex = 299;
            this.radioButton3.Tag = "成品";
            this.radioButton3.Text = "成品";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton2
            // 
            // 
            // 
            // 
            this.radioButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton2.Location = new System.Drawing.Point(91, 47);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(116, 33);
            this.radioButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radioButton2.TabIndex = 297;
            this.radioButton2.Tag = "普通商品";
            this.radioButton2.Text = "普通商品";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton1
            // 
            // 
            // 
            // 
            this.radioButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton1.Checked = true;
            this.radioButton1.CheckValue = "Y";
            this.radioButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton1.Location = new System.Drawing.Point(9, 47);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(76, 33);
            this.radioButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radioButton1.TabIndex = 296;
            this.radioButton1.Tag = "全部";
            this.radioButton1.Text = "全部";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonOk.Location = new System.Drawing.Point(765, 0);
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
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX10.Location = new System.Drawing.Point(937, 0);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.exitClick);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX8.Location = new System.Drawing.Point(851, 0);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 234;
            this.buttonX8.Tag = "print";
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            // 
            // stockListTable
            // 
            this.stockListTable.BackColor = System.Drawing.Color.White;
            this.stockListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.stockListTable.ForeColor = System.Drawing.Color.Black;
            this.stockListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.stockListTable.Location = new System.Drawing.Point(0, 159);
            this.stockListTable.Name = "stockListTable";
            // 
            // 
            // 
            this.stockListTable.PrimaryGrid.AllowEdit = false;
            this.stockListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.stockListTable.PrimaryGrid.Columns.Add(this.PackUnitName);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.stockListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.stockListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.stockListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stockListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.DataRow;
            this.stockListTable.PrimaryGrid.MultiSelect = false;
            this.stockListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.stockListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.stockListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.stockListTable.Size = new System.Drawing.Size(1024, 609);
            this.stockListTable.TabIndex = 300;
            this.stockListTable.Text = "superGridControl1";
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
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格名";
            this.gridColumn4.Name = "specName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            this.gridColumn5.Width = 120;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "TypeName";
            this.gridColumn19.HeaderText = "分类";
            this.gridColumn19.Name = "typeName";
            // 
            // PackUnitName
            // 
            this.PackUnitName.DataPropertyName = "PackUnitName";
            this.PackUnitName.HeaderText = "库存单位";
            this.PackUnitName.Name = "packUnitName";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "StockAmount";
            this.gridColumn6.HeaderText = "库存数量";
            this.gridColumn6.Name = "stockAmount";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "SalesUnitName";
            this.gridColumn7.HeaderText = "销售单位";
            this.gridColumn7.Name = "salesUnitName";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "SalesAmount";
            this.gridColumn8.HeaderText = "可销售数量";
            this.gridColumn8.Name = "salesAmount";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "StockDescription";
            this.gridColumn1.HeaderText = "库存说明";
            this.gridColumn1.Name = "stockDescription";
            this.gridColumn1.Width = 200;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 125);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 50;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 301;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnPageChange);
            // 
            // ProductStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.stockListTable);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "ProductStockForm";
            this.Text = "ProductStockForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton5;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton4;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton3;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton2;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl stockListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private POSV.Component.PagerControl pagerControl1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX noTextBox;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn PackUnitName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private Component.ControlBox controlBox1;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
    }
}

namespace POSV.Stock
{
    partial class AskGoodsListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.noTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.startPicker = new POSV.Component.DatePicker();
            this.endPicker = new POSV.Component.DatePicker();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.ticketListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn45 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn44 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn46 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.detailListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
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
            this.controlBox1.TabIndex = 2;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.noTextBox);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton6);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton5);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton4);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton3);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton2);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.startPicker);
            this.doubleBufferPanelX1.Controls.Add(this.endPicker);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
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
            // noTextBox
            // 
            this.noTextBox.BackColor = System.Drawing.Color.White;
            this.noTextBox.Border.Class = "TextBoxBorder";
            this.noTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.noTextBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noTextBox.ForeColor = System.Drawing.Color.Black;
            this.noTextBox.Location = new System.Drawing.Point(536, 55);
            this.noTextBox.Name = "noTextBox";
            this.noTextBox.PreventEnterBeep = true;
            this.noTextBox.Size = new System.Drawing.Size(209, 29);
            this.noTextBox.TabIndex = 304;
            this.noTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.noTextBox.WatermarkText = "单据编号";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(677, 7);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(68, 33);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 300;
            this.checkBoxX1.Tag = "驳回";
            this.checkBoxX1.Text = "驳回";
            // 
            // radioButton6
            // 
            this.radioButton6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton6.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton6.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton6.Location = new System.Drawing.Point(934, 7);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(85, 33);
            this.radioButton6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton6.TabIndex = 299;
            this.radioButton6.Tag = "已收货";
            this.radioButton6.Text = "已收货";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton5
            // 
            this.radioButton5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton5.Location = new System.Drawing.Point(842, 7);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(86, 33);
            this.radioButton5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton5.TabIndex = 300;
            this.radioButton5.Tag = "已配送";
            this.radioButton5.Text = "已配送";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton4
            // 
            this.radioButton4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton4.Location = new System.Drawing.Point(751, 7);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(86, 33);
            this.radioButton4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton4.TabIndex = 298;
            this.radioButton4.Tag = "已作废";
            this.radioButton4.Text = "已作废";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton3
            // 
            this.radioButton3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton3.Location = new System.Drawing.Point(588, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(83, 33);
            this.radioButton3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton3.TabIndex = 299;
            this.radioButton3.Tag = "已审核";
            this.radioButton3.Text = "已审核";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton2
            // 
            this.radioButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton2.Checked = true;
            this.radioButton2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radioButton2.CheckValue = "Y";
            this.radioButton2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton2.Location = new System.Drawing.Point(501, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 33);
            this.radioButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton2.TabIndex = 297;
            this.radioButton2.Tag = "待审核";
            this.radioButton2.Text = "待审核";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton1
            // 
            this.radioButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton1.Location = new System.Drawing.Point(420, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(76, 33);
            this.radioButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton1.TabIndex = 296;
            this.radioButton1.Tag = "全部";
            this.radioButton1.Text = "全部";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX3.Location = new System.Drawing.Point(443, 55);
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
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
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
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX10.Location = new System.Drawing.Point(937, 47);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.exitClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX1.Location = new System.Drawing.Point(1, 47);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 45);
            this.buttonX1.TabIndex = 227;
            this.buttonX1.Tag = "add";
            this.buttonX1.Text = "新增";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.addClick);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX9.Location = new System.Drawing.Point(173, 47);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(85, 45);
            this.buttonX9.TabIndex = 235;
            this.buttonX9.Tag = "apply";
            this.buttonX9.Text = "审核";
            this.buttonX9.TextColor = System.Drawing.Color.White;
            this.buttonX9.Click += new System.EventHandler(this.applyClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX2.Location = new System.Drawing.Point(87, 47);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(85, 45);
            this.buttonX2.TabIndex = 228;
            this.buttonX2.Tag = "edit";
            this.buttonX2.Text = "修改";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.editClick);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX8.Location = new System.Drawing.Point(851, 47);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 234;
            this.buttonX8.Tag = "print";
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            this.buttonX8.Click += new System.EventHandler(this.BtnPrint);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.Red;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX3.Location = new System.Drawing.Point(259, 47);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(85, 45);
            this.buttonX3.TabIndex = 229;
            this.buttonX3.Tag = "unapply";
            this.buttonX3.Text = "反审核";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.unApplyClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.Brown;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX4.Location = new System.Drawing.Point(345, 47);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(85, 45);
            this.buttonX4.TabIndex = 230;
            this.buttonX4.Tag = "cancel";
            this.buttonX4.Text = "作废";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.cancelClick);
            // 
            // ticketListTable
            // 
            this.ticketListTable.BackColor = System.Drawing.Color.White;
            this.ticketListTable.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.ticketListTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ticketListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ticketListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.ticketListTable.ForeColor = System.Drawing.Color.Black;
            this.ticketListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.ticketListTable.Location = new System.Drawing.Point(0, 125);
            this.ticketListTable.Name = "ticketListTable";
            this.ticketListTable.PrimaryGrid.AllowEdit = false;
            this.ticketListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn45);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn44);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn46);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.ticketListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ticketListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.ticketListTable.PrimaryGrid.MultiSelect = false;
            this.ticketListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.ticketListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.ticketListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.ticketListTable.Size = new System.Drawing.Size(1024, 249);
            this.ticketListTable.TabIndex = 242;
            this.ticketListTable.Text = "superGridControl1";
            this.ticketListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnOrderDataBindingComplete);
            this.ticketListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
            this.ticketListTable.RowDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs>(this.OnTicketDoubleClick);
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
            this.gridColumn10.HeaderText = "单号";
            this.gridColumn10.Name = "no";
            this.gridColumn10.Width = 180;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "StatusName";
            this.gridColumn11.HeaderText = "状态";
            this.gridColumn11.Name = "statusName";
            this.gridColumn11.Width = 80;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "PayStatusName";
            this.gridColumn14.HeaderText = "付款状态";
            this.gridColumn14.Name = "payStatusName";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "SetMan";
            this.gridColumn12.HeaderText = "制单人";
            this.gridColumn12.Name = "setMan";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "SetDate";
            this.gridColumn13.HeaderText = "制单日期";
            this.gridColumn13.Name = "setDate";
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
            this.gridColumn16.HeaderText = "审核日期";
            this.gridColumn16.Name = "checkDate";
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "ProductMoney";
            this.gridColumn45.HeaderText = "商品总额";
            this.gridColumn45.Name = "productMoney";
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "DispatchMoney";
            this.gridColumn44.HeaderText = "配送费";
            this.gridColumn44.Name = "dispatchMoney";
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "TotalMoney";
            this.gridColumn46.HeaderText = "总金额";
            this.gridColumn46.Name = "totalMoney";
            // 
            // gridColumn20
            // 
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn20.DataPropertyName = "DeliveryModeDesc";
            this.gridColumn20.HeaderText = "配送方式";
            this.gridColumn20.Name = "deliveryModeDesc";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "Description";
            this.gridColumn21.HeaderText = "备注";
            this.gridColumn21.Name = "description";
            this.gridColumn21.Width = 200;
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "DeliveryMode";
            this.gridColumn22.Name = "deliveryMode";
            this.gridColumn22.Visible = false;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.Controls.Add(this.bindingNavigator1);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 374);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 10;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 298;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bindingNavigator.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(1208, 2);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bindingNavigator1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bindingNavigator1.CanOverflow = false;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator1.Location = new System.Drawing.Point(838, 2);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator1.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator1.TabIndex = 1;
            // 
            // detailListTable
            // 
            this.detailListTable.BackColor = System.Drawing.Color.White;
            this.detailListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.detailListTable.ForeColor = System.Drawing.Color.Black;
            this.detailListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.detailListTable.Location = new System.Drawing.Point(0, 408);
            this.detailListTable.Name = "detailListTable";
            this.detailListTable.PrimaryGrid.AllowEdit = false;
            this.detailListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.detailListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.detailListTable.PrimaryGrid.MultiSelect = false;
            this.detailListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.detailListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.detailListTable.Size = new System.Drawing.Size(1024, 360);
            this.detailListTable.TabIndex = 299;
            this.detailListTable.Text = "superGridControl1";
            this.detailListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnDetailDataBindingComplete);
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
            this.gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            this.gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "PackUnitName";
            this.gridColumn6.HeaderText = "库存单位";
            this.gridColumn6.Name = "packUnitName";
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "PackUnitAmount";
            this.gridColumn7.HeaderText = "库存数量";
            this.gridColumn7.Name = "packUnitAmount";
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "DispatchUnitName";
            this.gridColumn8.HeaderText = "配送单位";
            this.gridColumn8.Name = "dispatchUnitName";
            this.gridColumn8.Width = 60;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Amount";
            this.gridColumn9.HeaderText = "要货数量";
            this.gridColumn9.Name = "amount";
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "Price";
            this.gridColumn17.HeaderText = "单价";
            this.gridColumn17.Name = "price";
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "Money";
            this.gridColumn18.HeaderText = "金额";
            this.gridColumn18.Name = "money";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "Description";
            this.gridColumn19.HeaderText = "要货说明";
            this.gridColumn19.Name = "description";
            this.gridColumn19.Width = 200;
            // 
            // AskGoodsListForm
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
            this.Name = "AskGoodsListForm";
            this.Text = "AskGoodsList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.DatePicker startPicker;
        private POSV.Component.DatePicker endPicker;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton1;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton2;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton4;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton3;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton6;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton5;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ticketListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn45;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn44;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn46;
        private POSV.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl detailListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.Controls.TextBoxX noTextBox;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
    }
}

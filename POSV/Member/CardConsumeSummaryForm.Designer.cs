using POSV.Component;
namespace POSV.Member
{
    partial class CardConsumeSummaryForm
    {
        private System.ComponentModel.IContainer components = null;
        private ControlBox controlBox;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl historyListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DatePicker endPicker;
        private DatePicker startPicker;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SumAmount;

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
            historyListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            doubleBufferPanelX4 = new DoubleBufferPanelX();
            ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            endPicker = new DatePicker();
            startPicker = new DatePicker();
            ButtonOk = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            buttonX9 = new DevComponents.DotNetBar.ButtonX();
            buttonX3 = new DevComponents.DotNetBar.ButtonX();
            buttonX4 = new DevComponents.DotNetBar.ButtonX();
            buttonX5 = new DevComponents.DotNetBar.ButtonX();
            buttonX6 = new DevComponents.DotNetBar.ButtonX();
            buttonX11 = new DevComponents.DotNetBar.ButtonX();
            controlBox = new POSV.Component.ControlBox();
            gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            SumAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            doubleBufferPanelX4.SuspendLayout();
            SuspendLayout();
            // 
            // historyListTable
            // 
            historyListTable.BackColor = System.Drawing.Color.White;
            historyListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            historyListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            historyListTable.ForeColor = System.Drawing.Color.Black;
            historyListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            historyListTable.Location = new System.Drawing.Point(0, 117);
            historyListTable.Name = "historyListTable";
            // 
            // 
            // 
            historyListTable.PrimaryGrid.AllowEdit = false;
            historyListTable.PrimaryGrid.AutoGenerateColumns = false;
            historyListTable.PrimaryGrid.Columns.Add(gridColumn8);
            historyListTable.PrimaryGrid.Columns.Add(gridColumn9);
            historyListTable.PrimaryGrid.Columns.Add(gridColumn2);
            historyListTable.PrimaryGrid.Columns.Add(gridColumn3);
            historyListTable.PrimaryGrid.Columns.Add(gridColumn1);
            historyListTable.PrimaryGrid.Columns.Add(SumAmount);
            historyListTable.PrimaryGrid.DefaultRowHeight = 35;
            historyListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
            historyListTable.PrimaryGrid.MultiSelect = false;
            historyListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            historyListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            historyListTable.PrimaryGrid.ShowRowGridIndex = true;
            historyListTable.Size = new System.Drawing.Size(1024, 651);
            historyListTable.TabIndex = 294;
            historyListTable.Text = "superGridControl2";
            // 
            // gridColumn8
            // 
            gridColumn8.DataPropertyName = "ShopNo";
            gridColumn8.HeaderText = "门店编号";
            gridColumn8.Name = "shopNo";
            gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            gridColumn9.DataPropertyName = "ShopName";
            gridColumn9.HeaderText = "门店名称";
            gridColumn9.Name = "shopName";
            gridColumn9.Width = 140;
            // 
            // gridColumn2
            // 
            gridColumn2.DataPropertyName = "CardTypeName";
            gridColumn2.HeaderText = "卡类型";
            gridColumn2.Name = "cardTypeName";
            gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            gridColumn3.DataPropertyName = "Amount";
            gridColumn3.HeaderText = "消费金额";
            gridColumn3.Name = "amount";
            // 
            // doubleBufferPanelX4
            // 
            doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            doubleBufferPanelX4.Controls.Add(ButtonCancel);
            doubleBufferPanelX4.Controls.Add(endPicker);
            doubleBufferPanelX4.Controls.Add(startPicker);
            doubleBufferPanelX4.Controls.Add(ButtonOk);
            doubleBufferPanelX4.Controls.Add(buttonX2);
            doubleBufferPanelX4.Controls.Add(buttonX9);
            doubleBufferPanelX4.Controls.Add(buttonX3);
            doubleBufferPanelX4.Controls.Add(buttonX4);
            doubleBufferPanelX4.Controls.Add(buttonX5);
            doubleBufferPanelX4.Controls.Add(buttonX6);
            doubleBufferPanelX4.Controls.Add(buttonX11);
            doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            doubleBufferPanelX4.Location = new System.Drawing.Point(0, 36);
            doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            doubleBufferPanelX4.Size = new System.Drawing.Size(1024, 81);
            doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX4.Style.GradientAngle = 90;
            doubleBufferPanelX4.TabIndex = 245;
            // 
            // ButtonCancel
            // 
            ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonCancel.FadeEffect = false;
            ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            ButtonCancel.Location = new System.Drawing.Point(922, 43);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(97, 38);
            ButtonCancel.TabIndex = 238;
            ButtonCancel.Text = "取消";
            ButtonCancel.TextColor = System.Drawing.Color.White;
            ButtonCancel.Click += BtnExitClick;
            // 
            // endPicker
            // 
            endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            endPicker.Font = new System.Drawing.Font("宋体", 12F);
            endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            endPicker.HeaderColor = System.Drawing.Color.Empty;
            endPicker.Location = new System.Drawing.Point(212, 8);
            endPicker.Name = "endPicker";
            endPicker.Size = new System.Drawing.Size(197, 26);
            endPicker.TabIndex = 0;
            // 
            // startPicker
            // 
            startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            startPicker.Font = new System.Drawing.Font("宋体", 12F);
            startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            startPicker.HeaderColor = System.Drawing.Color.Empty;
            startPicker.Location = new System.Drawing.Point(5, 8);
            startPicker.Name = "startPicker";
            startPicker.Size = new System.Drawing.Size(201, 26);
            startPicker.TabIndex = 237;
            // 
            // ButtonOk
            // 
            ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonOk.FadeEffect = false;
            ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            ButtonOk.Location = new System.Drawing.Point(431, 3);
            ButtonOk.Name = "ButtonOk";
            ButtonOk.Size = new System.Drawing.Size(85, 38);
            ButtonOk.TabIndex = 226;
            ButtonOk.Text = "查询";
            ButtonOk.TextColor = System.Drawing.Color.White;
            ButtonOk.Click += ButtonOk_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX2.BackColor = System.Drawing.Color.SkyBlue;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX2.FadeEffect = false;
            buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX2.Location = new System.Drawing.Point(1, 43);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(85, 37);
            buttonX2.TabIndex = 227;
            buttonX2.Tag = "today";
            buttonX2.Text = "今天";
            buttonX2.TextColor = System.Drawing.Color.White;
            buttonX2.Click += BtnTimeClick;
            // 
            // buttonX9
            // 
            buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX9.BackColor = System.Drawing.Color.Maroon;
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX9.FadeEffect = false;
            buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX9.Location = new System.Drawing.Point(173, 43);
            buttonX9.Name = "buttonX9";
            buttonX9.Size = new System.Drawing.Size(85, 37);
            buttonX9.TabIndex = 235;
            buttonX9.Tag = "lastDay";
            buttonX9.Text = "前一天";
            buttonX9.TextColor = System.Drawing.Color.White;
            buttonX9.Click += BtnTimeClick;
            // 
            // buttonX3
            // 
            buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX3.BackColor = System.Drawing.Color.Gray;
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX3.FadeEffect = false;
            buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX3.Location = new System.Drawing.Point(87, 43);
            buttonX3.Name = "buttonX3";
            buttonX3.Size = new System.Drawing.Size(85, 37);
            buttonX3.TabIndex = 228;
            buttonX3.Tag = "yesterday";
            buttonX3.Text = "昨天";
            buttonX3.TextColor = System.Drawing.Color.White;
            buttonX3.Click += BtnTimeClick;
            // 
            // buttonX4
            // 
            buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX4.BackColor = System.Drawing.Color.DodgerBlue;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX4.FadeEffect = false;
            buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX4.Location = new System.Drawing.Point(259, 43);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new System.Drawing.Size(85, 37);
            buttonX4.TabIndex = 229;
            buttonX4.Tag = "curWeek";
            buttonX4.Text = "本周";
            buttonX4.TextColor = System.Drawing.Color.White;
            buttonX4.Click += BtnTimeClick;
            // 
            // buttonX5
            // 
            buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX5.BackColor = System.Drawing.Color.SkyBlue;
            buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX5.FadeEffect = false;
            buttonX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX5.Location = new System.Drawing.Point(345, 43);
            buttonX5.Name = "buttonX5";
            buttonX5.Size = new System.Drawing.Size(85, 37);
            buttonX5.TabIndex = 230;
            buttonX5.Tag = "lastWeek";
            buttonX5.Text = "上周";
            buttonX5.TextColor = System.Drawing.Color.White;
            buttonX5.Click += BtnTimeClick;
            // 
            // buttonX6
            // 
            buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX6.BackColor = System.Drawing.Color.SkyBlue;
            buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX6.FadeEffect = false;
            buttonX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX6.Location = new System.Drawing.Point(517, 43);
            buttonX6.Name = "buttonX6";
            buttonX6.Size = new System.Drawing.Size(85, 37);
            buttonX6.TabIndex = 232;
            buttonX6.Tag = "lastMonth";
            buttonX6.Text = "上月";
            buttonX6.TextColor = System.Drawing.Color.White;
            buttonX6.Click += BtnTimeClick;
            // 
            // buttonX11
            // 
            buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            buttonX11.BackColor = System.Drawing.Color.DodgerBlue;
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonX11.FadeEffect = false;
            buttonX11.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            buttonX11.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Office2007;
            buttonX11.Location = new System.Drawing.Point(431, 43);
            buttonX11.Name = "buttonX11";
            buttonX11.Size = new System.Drawing.Size(85, 37);
            buttonX11.TabIndex = 231;
            buttonX11.Tag = "curMonth";
            buttonX11.Text = "本月";
            buttonX11.TextColor = System.Drawing.Color.White;
            buttonX11.Click += BtnTimeClick;
            // 
            // controlBox
            // 
            controlBox.BackColor = System.Drawing.Color.FromArgb(187, 175, 167);
            controlBox.CloseBox = true;
            controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            controlBox.ForeColor = System.Drawing.Color.White;
            controlBox.Location = new System.Drawing.Point(0, 0);
            controlBox.Margin = new System.Windows.Forms.Padding(0);
            controlBox.MessageCenterStatus = false;
            controlBox.MinimizeBox = false;
            controlBox.Name = "controlBox";
            controlBox.NetworkStatus = false;
            controlBox.NewForeColor = System.Drawing.Color.White;
            controlBox.SettingsBox = false;
            controlBox.ShowApplicationVersion = false;
            controlBox.ShowKeyboard = false;
            controlBox.ShowLockScreen = false;
            controlBox.ShowMessageCenter = false;
            controlBox.ShowNetworkStatus = false;
            controlBox.ShowQrCode = false;
            controlBox.Size = new System.Drawing.Size(1024, 36);
            controlBox.TabIndex = 15;
            controlBox.CloseClick += OnCloseTouchClick;
            controlBox.Click += BtnQueryClick;
            // 
            // gridColumn1
            // 
            gridColumn1.DataPropertyName = "RefundAmount";
            gridColumn1.HeaderText = "退款金额";
            gridColumn1.Name = "refundAmount";
            // 
            // SumAmount
            // 
            SumAmount.DataPropertyName = "SumAmount";
            SumAmount.HeaderText = "合计金额";
            SumAmount.Name = "sumAmount";
            // 
            // CardConsumeSummaryForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(historyListTable);
            Controls.Add(doubleBufferPanelX4);
            Controls.Add(controlBox);
            Name = "CardConsumeSummaryForm";
            Text = "CardConsumeSummaryForm";
            doubleBufferPanelX4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

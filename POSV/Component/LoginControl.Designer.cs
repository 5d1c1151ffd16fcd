namespace POSV.Component
{
    partial class LoginControl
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

        private void InitializeComponent()
        {
            this.mainPanel = new POSV.Component.DoubleBufferPanelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtPasswd = new POSV.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtWorkerNo = new POSV.Component.NumericTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.touchButtonX1 = new POSV.Component.TouchButtonX();
            this.touchButtonX2 = new POSV.Component.TouchButtonX();
            this.touchButtonX3 = new POSV.Component.TouchButtonX();
            this.touchButtonX4 = new POSV.Component.TouchButtonX();
            this.touchButtonX5 = new POSV.Component.TouchButtonX();
            this.touchButtonX6 = new POSV.Component.TouchButtonX();
            this.touchButtonX7 = new POSV.Component.TouchButtonX();
            this.touchButtonX8 = new POSV.Component.TouchButtonX();
            this.touchButtonX9 = new POSV.Component.TouchButtonX();
            this.touchButtonX10 = new POSV.Component.TouchButtonX();
            this.touchButtonX11 = new POSV.Component.TouchButtonX();
            this.touchButtonX12 = new POSV.Component.TouchButtonX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.mainPanel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.labelX4);
            this.mainPanel.Controls.Add(this.txtPasswd);
            this.mainPanel.Controls.Add(this.labelX2);
            this.mainPanel.Controls.Add(this.txtWorkerNo);
            this.mainPanel.Controls.Add(this.labelX6);
            this.mainPanel.Controls.Add(this.labelX5);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(1, 1);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(556, 230);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 48;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX4.ImageTextSpacing = 0;
            this.labelX4.Location = new System.Drawing.Point(282, 16);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(107, 38);
            this.labelX4.Symbol = "57935";
            this.labelX4.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX4.TabIndex = 31;
            this.labelX4.Text = "班次:";
            this.labelX4.Visible = false;
            // 
            // txtPasswd
            // 
            this.txtPasswd.AllowDecimalSeparator = false;
            this.txtPasswd.AllowNegativeSign = false;
            this.txtPasswd.AllowSpace = false;
            this.txtPasswd.AutoSelectAll = true;
            this.txtPasswd.BackColor = System.Drawing.Color.White;
            this.txtPasswd.Border.Class = "TextBoxBorder";
            this.txtPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPasswd.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPasswd.ForeColor = System.Drawing.Color.Black;
            this.txtPasswd.Location = new System.Drawing.Point(384, 180);
            this.txtPasswd.MaxDecimalDigit = 2;
            this.txtPasswd.MaxLength = 8;
            this.txtPasswd.Multiline = true;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.PreventEnterBeep = true;
            this.txtPasswd.Size = new System.Drawing.Size(168, 38);
            this.txtPasswd.TabIndex = 35;
            this.txtPasswd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPasswd.WordWrap = false;
            this.txtPasswd.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX2.ImageTextSpacing = 1;
            this.labelX2.Location = new System.Drawing.Point(31, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(138, 35);
            this.labelX2.Symbol = "58902";
            this.labelX2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX2.SymbolSize = 18F;
            this.labelX2.TabIndex = 26;
            this.labelX2.Text = "营业日:";
            this.labelX2.Visible = false;
            // 
            // txtWorkerNo
            // 
            this.txtWorkerNo.AllowDecimalSeparator = false;
            this.txtWorkerNo.AllowNegativeSign = false;
            this.txtWorkerNo.AllowSpace = false;
            this.txtWorkerNo.AutoSelectAll = true;
            this.txtWorkerNo.BackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Border.Class = "TextBoxBorder";
            this.txtWorkerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorkerNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkerNo.ForeColor = System.Drawing.Color.Black;
            this.txtWorkerNo.Location = new System.Drawing.Point(106, 180);
            this.txtWorkerNo.MaxDecimalDigit = 2;
            this.txtWorkerNo.MaxLength = 8;
            this.txtWorkerNo.Multiline = true;
            this.txtWorkerNo.Name = "txtWorkerNo";
            this.txtWorkerNo.PreventEnterBeep = true;
            this.txtWorkerNo.Size = new System.Drawing.Size(168, 38);
            this.txtWorkerNo.TabIndex = 34;
            this.txtWorkerNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWorkerNo.WatermarkFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkerNo.WordWrap = false;
            this.txtWorkerNo.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.FontBold = true;
            this.labelX6.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX6.Location = new System.Drawing.Point(282, 180);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 38);
            this.labelX6.Symbol = "57532";
            this.labelX6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX6.TabIndex = 33;
            this.labelX6.Text = "密码:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.FontBold = true;
            this.labelX5.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX5.Location = new System.Drawing.Point(1, 180);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(100, 38);
            this.labelX5.Symbol = "57407";
            this.labelX5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "工号:";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchButtonX1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX12, 3, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel.Location = new System.Drawing.Point(1, 231);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(556, 222);
            this.tableLayoutPanel.TabIndex = 44;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.EnableFlyout = false;
            this.touchButtonX1.FlyoutContent = null;
            this.touchButtonX1.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(1, 1);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX1.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.EnableFlyout = false;
            this.touchButtonX2.FlyoutContent = null;
            this.touchButtonX2.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(139, 1);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.PermissionCode = "";
            this.touchButtonX2.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX2.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.EnableFlyout = false;
            this.touchButtonX3.FlyoutContent = null;
            this.touchButtonX3.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(277, 1);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.PermissionCode = "";
            this.touchButtonX3.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX3.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX4.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.EnableFlyout = false;
            this.touchButtonX4.FlyoutContent = null;
            this.touchButtonX4.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX4.KeyCode = "clear";
            this.touchButtonX4.Location = new System.Drawing.Point(415, 1);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.PermissionCode = "";
            this.touchButtonX4.Size = new System.Drawing.Size(140, 73);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 3;
            this.touchButtonX4.Text = "清空";
            this.touchButtonX4.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX4.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.EnableFlyout = false;
            this.touchButtonX5.FlyoutContent = null;
            this.touchButtonX5.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(1, 74);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.PermissionCode = "";
            this.touchButtonX5.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX5.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.EnableFlyout = false;
            this.touchButtonX6.FlyoutContent = null;
            this.touchButtonX6.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(139, 74);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.PermissionCode = "";
            this.touchButtonX6.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX6.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.EnableFlyout = false;
            this.touchButtonX7.FlyoutContent = null;
            this.touchButtonX7.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(277, 74);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.PermissionCode = "";
            this.touchButtonX7.Size = new System.Drawing.Size(138, 73);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX7.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX8.EnableFlyout = false;
            this.touchButtonX8.FlyoutContent = null;
            this.touchButtonX8.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX8.KeyCode = "1";
            this.touchButtonX8.Location = new System.Drawing.Point(1, 147);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.PermissionCode = "";
            this.touchButtonX8.Size = new System.Drawing.Size(138, 74);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 7;
            this.touchButtonX8.Text = "1";
            this.touchButtonX8.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX8.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.EnableFlyout = false;
            this.touchButtonX9.FlyoutContent = null;
            this.touchButtonX9.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX9.KeyCode = "2";
            this.touchButtonX9.Location = new System.Drawing.Point(139, 147);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.PermissionCode = "";
            this.touchButtonX9.Size = new System.Drawing.Size(138, 74);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "2";
            this.touchButtonX9.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX9.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.EnableFlyout = false;
            this.touchButtonX10.FlyoutContent = null;
            this.touchButtonX10.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX10.KeyCode = "3";
            this.touchButtonX10.Location = new System.Drawing.Point(277, 147);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.PermissionCode = "";
            this.touchButtonX10.Size = new System.Drawing.Size(138, 74);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "3";
            this.touchButtonX10.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX10.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.EnableFlyout = false;
            this.touchButtonX11.FlyoutContent = null;
            this.touchButtonX11.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX11.KeyCode = "0";
            this.touchButtonX11.Location = new System.Drawing.Point(415, 74);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.PermissionCode = "";
            this.touchButtonX11.Size = new System.Drawing.Size(140, 73);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "0";
            this.touchButtonX11.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX11.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // touchButtonX12
            // 
            this.touchButtonX12.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX12.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX12.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX12.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX12.EnableFlyout = false;
            this.touchButtonX12.FlyoutContent = null;
            this.touchButtonX12.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX12.KeyCode = "accept";
            this.touchButtonX12.Location = new System.Drawing.Point(415, 147);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX12.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX12.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.PermissionCode = "";
            this.touchButtonX12.Size = new System.Drawing.Size(140, 74);
            this.touchButtonX12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX12.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX12.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX12.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX12.Style.GradientAngle = 90;
            this.touchButtonX12.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX12.SymbolSize = 0F;
            this.touchButtonX12.TabIndex = 11;
            this.touchButtonX12.Text = "登录";
            this.touchButtonX12.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            this.touchButtonX12.TouchBeforeClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchBeforeClick);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 453);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(1);
            this.bottomPanel.Size = new System.Drawing.Size(556, 34);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 43;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(1, 1);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(556, 32);
            this.lblInfo.Symbol = "\uF0A4";
            this.lblInfo.TabIndex = 31;
            this.lblInfo.Text = "输入工号和密码后，点击登录按钮";
            // 
            // LoginControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "LoginControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(558, 488);
            this.mainPanel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private POSV.Component.DoubleBufferTableLayoutPanel tableLayoutPanel;
        private POSV.Component.TouchButtonX touchButtonX1;
        private POSV.Component.TouchButtonX touchButtonX2;
        private POSV.Component.TouchButtonX touchButtonX3;
        private POSV.Component.TouchButtonX touchButtonX4;
        private POSV.Component.TouchButtonX touchButtonX5;
        private POSV.Component.TouchButtonX touchButtonX6;
        private POSV.Component.TouchButtonX touchButtonX7;
        private POSV.Component.TouchButtonX touchButtonX8;
        private POSV.Component.TouchButtonX touchButtonX9;
        private POSV.Component.TouchButtonX touchButtonX10;
        private POSV.Component.TouchButtonX touchButtonX11;
        private POSV.Component.TouchButtonX touchButtonX12;
        private POSV.Component.DoubleBufferPanelX mainPanel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private POSV.Component.NumericTextBox txtPasswd;
        private DevComponents.DotNetBar.LabelX labelX2;
        private POSV.Component.NumericTextBox txtWorkerNo;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
    }
}

namespace POSV.Component
{
    partial class AuthPanelEx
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
            this.tableLayoutPanel = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.touchButtonX2 = new TouchButtonX();
            this.touchButtonX7 = new TouchButtonX();
            this.touchButtonX12 = new TouchButtonX();
            this.touchButtonX6 = new TouchButtonX();
            this.touchButtonX9 = new TouchButtonX();
            this.touchButtonX14 = new TouchButtonX();
            this.touchButtonX8 = new TouchButtonX();
            this.touchButtonX3 = new TouchButtonX();
            this.touchButtonX10 = new TouchButtonX();
            this.touchButtonX1 = new TouchButtonX();
            this.touchButtonX4 = new TouchButtonX();
            this.touchButtonX5 = new TouchButtonX();
            this.loginTableLayout = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.txtPasswd = new NumericTextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtWorkerNo = new NumericTextBox();
            this.topPanel = new DoubleBufferPanelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.ButtonBack = new TouchButtonX();
            this.ButtonClose = new TouchButtonX();
            this.bottomPanel = new DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.flyoutPanelEx.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.loginTableLayout.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanelEx
            // 
            this.flyoutPanelEx.Controls.Add(this.tableLayoutPanel);
            this.flyoutPanelEx.Controls.Add(this.loginTableLayout);
            this.flyoutPanelEx.Controls.Add(this.topPanel);
            this.flyoutPanelEx.Controls.Add(this.bottomPanel);
            this.flyoutPanelEx.Size = new System.Drawing.Size(400, 375);
            this.flyoutPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.flyoutPanelEx.Style.BackColor1.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.BackColor2.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.flyoutPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.flyoutPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.flyoutPanelEx.Style.GradientAngle = 90;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX12, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX14, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX1, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 3, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(1, 132);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(398, 208);
            this.tableLayoutPanel.TabIndex = 254;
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
            this.touchButtonX2.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX2.KeyCode = "7";
            this.touchButtonX2.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.PermissionCode = "";
            this.touchButtonX2.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX2.TabIndex = 15;
            this.touchButtonX2.Text = "7";
            this.touchButtonX2.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX7.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX7.KeyCode = "4";
            this.touchButtonX7.Location = new System.Drawing.Point(0, 69);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.PermissionCode = "";
            this.touchButtonX7.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX7.TabIndex = 18;
            this.touchButtonX7.Text = "4";
            this.touchButtonX7.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX12.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX12.KeyCode = "1";
            this.touchButtonX12.Location = new System.Drawing.Point(0, 138);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX12.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX12.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.PermissionCode = "";
            this.touchButtonX12.Size = new System.Drawing.Size(99, 70);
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
            this.touchButtonX12.TabIndex = 22;
            this.touchButtonX12.Text = "1";
            this.touchButtonX12.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX6.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX6.KeyCode = "8";
            this.touchButtonX6.Location = new System.Drawing.Point(99, 0);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.PermissionCode = "";
            this.touchButtonX6.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX6.TabIndex = 17;
            this.touchButtonX6.Text = "8";
            this.touchButtonX6.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX9.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX9.KeyCode = "5";
            this.touchButtonX9.Location = new System.Drawing.Point(99, 69);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.PermissionCode = "";
            this.touchButtonX9.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX9.TabIndex = 20;
            this.touchButtonX9.Text = "5";
            this.touchButtonX9.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.Tan;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.Moccasin;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.EnableFlyout = false;
            this.touchButtonX14.FlyoutContent = null;
            this.touchButtonX14.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX14.KeyCode = "2";
            this.touchButtonX14.Location = new System.Drawing.Point(99, 138);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.PermissionCode = "";
            this.touchButtonX14.Size = new System.Drawing.Size(99, 70);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.Tan;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.Tan;
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 23;
            this.touchButtonX14.Text = "2";
            this.touchButtonX14.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX8.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX8.KeyCode = "6";
            this.touchButtonX8.Location = new System.Drawing.Point(198, 69);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.PermissionCode = "";
            this.touchButtonX8.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX8.TabIndex = 19;
            this.touchButtonX8.Text = "6";
            this.touchButtonX8.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX3.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(198, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.PermissionCode = "";
            this.touchButtonX3.Size = new System.Drawing.Size(99, 69);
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
            this.touchButtonX3.TabIndex = 16;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX10.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX10.KeyCode = "3";
            this.touchButtonX10.Location = new System.Drawing.Point(198, 138);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.PermissionCode = "";
            this.touchButtonX10.Size = new System.Drawing.Size(99, 70);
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
            this.touchButtonX10.TabIndex = 21;
            this.touchButtonX10.Text = "3";
            this.touchButtonX10.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX1.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX1.KeyCode = "clear";
            this.touchButtonX1.Location = new System.Drawing.Point(297, 0);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new System.Drawing.Size(101, 69);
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
            this.touchButtonX1.TabIndex = 26;
            this.touchButtonX1.Text = "清空";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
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
            this.touchButtonX4.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX4.KeyCode = "0";
            this.touchButtonX4.Location = new System.Drawing.Point(297, 69);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.PermissionCode = "";
            this.touchButtonX4.Size = new System.Drawing.Size(101, 69);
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
            this.touchButtonX4.TabIndex = 27;
            this.touchButtonX4.Text = "0";
            this.touchButtonX4.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.Olive;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.DarkOliveGreen;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.EnableFlyout = false;
            this.touchButtonX5.FlyoutContent = null;
            this.touchButtonX5.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.touchButtonX5.KeyCode = "accept";
            this.touchButtonX5.Location = new System.Drawing.Point(297, 138);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.PermissionCode = "";
            this.touchButtonX5.Size = new System.Drawing.Size(101, 70);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.Olive;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.Olive;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 28;
            this.touchButtonX5.Text = "授权";
            this.touchButtonX5.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // loginTableLayout
            // 
            this.loginTableLayout.ColumnCount = 2;
            this.loginTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.loginTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loginTableLayout.Controls.Add(this.txtPasswd, 1, 1);
            this.loginTableLayout.Controls.Add(this.labelX5, 0, 0);
            this.loginTableLayout.Controls.Add(this.labelX6, 0, 1);
            this.loginTableLayout.Controls.Add(this.txtWorkerNo, 1, 0);
            this.loginTableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.loginTableLayout.Location = new System.Drawing.Point(1, 42);
            this.loginTableLayout.Name = "loginTableLayout";
            this.loginTableLayout.RowCount = 2;
            this.loginTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.loginTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.loginTableLayout.Size = new System.Drawing.Size(398, 90);
            this.loginTableLayout.TabIndex = 253;
            // 
            // txtPasswd
            // 
            this.txtPasswd.AllowDecimalSeparator = false;
            this.txtPasswd.AllowNegativeSign = false;
            this.txtPasswd.AllowSpace = false;
            this.txtPasswd.BackColor = System.Drawing.Color.White;
            this.txtPasswd.Border.Class = "TextBoxBorder";
            this.txtPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPasswd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPasswd.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPasswd.ForeColor = System.Drawing.Color.Black;
            this.txtPasswd.Location = new System.Drawing.Point(113, 48);
            this.txtPasswd.MaxDecimalDigit = 0;
            this.txtPasswd.MaxLength = 8;
            this.txtPasswd.Multiline = true;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.PreventEnterBeep = true;
            this.txtPasswd.Size = new System.Drawing.Size(282, 39);
            this.txtPasswd.TabIndex = 2;
            this.txtPasswd.OnEnterClick += new NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.FontBold = true;
            this.labelX5.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX5.Location = new System.Drawing.Point(3, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(104, 39);
            this.labelX5.Symbol = "57407";
            this.labelX5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX5.TabIndex = 46;
            this.labelX5.Text = "工号:";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.FontBold = true;
            this.labelX6.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX6.Location = new System.Drawing.Point(3, 48);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(104, 39);
            this.labelX6.Symbol = "57532";
            this.labelX6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX6.TabIndex = 47;
            this.labelX6.Text = "密码:";
            // 
            // txtWorkerNo
            // 
            this.txtWorkerNo.AllowDecimalSeparator = false;
            this.txtWorkerNo.AllowNegativeSign = false;
            this.txtWorkerNo.AllowSpace = false;
            this.txtWorkerNo.BackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Border.Class = "TextBoxBorder";
            this.txtWorkerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorkerNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWorkerNo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkerNo.ForeColor = System.Drawing.Color.Black;
            this.txtWorkerNo.Location = new System.Drawing.Point(113, 3);
            this.txtWorkerNo.MaxDecimalDigit = 0;
            this.txtWorkerNo.MaxLength = 8;
            this.txtWorkerNo.Multiline = true;
            this.txtWorkerNo.Name = "txtWorkerNo";
            this.txtWorkerNo.PreventEnterBeep = true;
            this.txtWorkerNo.Size = new System.Drawing.Size(282, 39);
            this.txtWorkerNo.TabIndex = 1;
            this.txtWorkerNo.WatermarkFont = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkerNo.OnEnterClick += new NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.topPanel.Controls.Add(this.lblTitle);
            this.topPanel.Controls.Add(this.ButtonBack);
            this.topPanel.Controls.Add(this.ButtonClose);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new System.Windows.Forms.Padding(1);
            this.topPanel.Size = new System.Drawing.Size(398, 41);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.topPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.topPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 252;
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.FontBold = true;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(61, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingBottom = -3;
            this.lblTitle.Size = new System.Drawing.Size(276, 39);
            this.lblTitle.TabIndex = 70;
            this.lblTitle.Tag = "[{0}]授权";
            this.lblTitle.Text = "授权";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ButtonBack
            // 
            this.ButtonBack.BackColor1 = System.Drawing.Color.DarkGoldenrod;
            this.ButtonBack.BackColor2 = System.Drawing.Color.Goldenrod;
            this.ButtonBack.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonBack.EnableFlyout = false;
            this.ButtonBack.FlyoutContent = null;
            this.ButtonBack.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.ButtonBack.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.ButtonBack.KeyCode = "";
            this.ButtonBack.Location = new System.Drawing.Point(1, 1);
            this.ButtonBack.Lock = false;
            this.ButtonBack.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Notify = false;
            this.ButtonBack.NotifyColor = System.Drawing.Color.Red;
            this.ButtonBack.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonBack.NotifyText = "99+";
            this.ButtonBack.PermissionCode = "";
            this.ButtonBack.Size = new System.Drawing.Size(60, 39);
            this.ButtonBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonBack.Style.BackColor1.Color = System.Drawing.Color.DarkGoldenrod;
            this.ButtonBack.Style.BackColor2.Color = System.Drawing.Color.DarkGoldenrod;
            this.ButtonBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonBack.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.ButtonBack.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonBack.Style.GradientAngle = 90;
            this.ButtonBack.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonBack.SymbolSize = 0F;
            this.ButtonBack.TabIndex = 69;
            this.ButtonBack.Text = "返回";
            this.ButtonBack.TouchClick += new TouchButtonX.EventHandler(this.OnButtonBackClick);
            // 
            // ButtonClose
            // 
            this.ButtonClose.BackColor1 = System.Drawing.Color.Maroon;
            this.ButtonClose.BackColor2 = System.Drawing.Color.Firebrick;
            this.ButtonClose.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonClose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonClose.EnableFlyout = false;
            this.ButtonClose.FlyoutContent = null;
            this.ButtonClose.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Top;
            this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.ButtonClose.KeyCode = "close";
            this.ButtonClose.Location = new System.Drawing.Point(337, 1);
            this.ButtonClose.Lock = false;
            this.ButtonClose.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Notify = false;
            this.ButtonClose.NotifyColor = System.Drawing.Color.Red;
            this.ButtonClose.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonClose.NotifyText = "99+";
            this.ButtonClose.PermissionCode = "";
            this.ButtonClose.Size = new System.Drawing.Size(60, 39);
            this.ButtonClose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonClose.Style.BackColor1.Color = System.Drawing.Color.Maroon;
            this.ButtonClose.Style.BackColor2.Color = System.Drawing.Color.Maroon;
            this.ButtonClose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonClose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonClose.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.ButtonClose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonClose.Style.GradientAngle = 90;
            this.ButtonClose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonClose.SymbolSize = 0F;
            this.ButtonClose.TabIndex = 62;
            this.ButtonClose.Text = "关闭";
            this.ButtonClose.TouchClick += new TouchButtonX.EventHandler(this.OnButtonCloseClick);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 340);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(398, 34);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.bottomPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 62;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(394, 30);
            this.lblInfo.Symbol = "\uF0A4";
            this.lblInfo.TabIndex = 31;
            this.lblInfo.Text = "输入工号和密码后，点击授权按钮";
            // 
            // AuthPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AuthPanelEx";
            this.Size = new System.Drawing.Size(400, 375);
            this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
            this.flyoutPanelEx.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.loginTableLayout.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DoubleBufferPanelX topPanel;
        private POSV.Component.DoubleBufferTableLayoutPanel loginTableLayout;
        private NumericTextBox txtWorkerNo;
        private NumericTextBox txtPasswd;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private POSV.Component.DoubleBufferTableLayoutPanel tableLayoutPanel;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX12;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX14;
        private TouchButtonX touchButtonX8;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX4;
        private TouchButtonX touchButtonX5;
        private TouchButtonX ButtonClose;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private TouchButtonX ButtonBack;
    }
}

namespace POSV.ComponentUI
{
    partial class RegisterUIControl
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
            this.touchButtonX5 = new POSV.Component.TouchButtonX();
            this.lblStoreName = new DevComponents.DotNetBar.LabelX();
            this.lblStoreNo = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.touchButtonX14 = new POSV.Component.TouchButtonX();
            this.touchButtonX13 = new POSV.Component.TouchButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX7 = new POSV.Component.TouchButtonX();
            this.touchButtonX8 = new POSV.Component.TouchButtonX();
            this.touchButtonX9 = new POSV.Component.TouchButtonX();
            this.touchButtonX10 = new POSV.Component.TouchButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtAuthCode = new POSV.Component.NumericTextBox();
            this.txtTenantNo = new POSV.Component.NumericTextBox();
            this.touchButtonX6 = new POSV.Component.TouchButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX12 = new POSV.Component.TouchButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.touchButtonX1 = new POSV.Component.TouchButtonX();
            this.touchButtonX2 = new POSV.Component.TouchButtonX();
            this.touchButtonX3 = new POSV.Component.TouchButtonX();
            this.tableLayoutPanel = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.touchButtonX4 = new POSV.Component.TouchButtonX();
            this.touchButtonX11 = new POSV.Component.TouchButtonX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.EnableFlyout = false;
            this.touchButtonX5.FlyoutContent = null;
            this.touchButtonX5.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX5.KeyCode = "5";
            this.touchButtonX5.Location = new System.Drawing.Point(98, 77);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.PermissionCode = "";
            this.touchButtonX5.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "5";
            this.touchButtonX5.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // lblStoreName
            // 
            this.lblStoreName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStoreName.Font = new System.Drawing.Font("宋体", 15F);
            this.lblStoreName.FontBold = true;
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoreName.Location = new System.Drawing.Point(273, 218);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.PaddingBottom = 8;
            this.lblStoreName.PaddingTop = 8;
            this.lblStoreName.Size = new System.Drawing.Size(247, 109);
            this.lblStoreName.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblStoreName.TabIndex = 348;
            this.lblStoreName.Text = "门店名称";
            this.lblStoreName.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblStoreName.WordWrap = true;
            // 
            // lblStoreNo
            // 
            this.lblStoreNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStoreNo.Font = new System.Drawing.Font("宋体", 15F);
            this.lblStoreNo.FontBold = true;
            this.lblStoreNo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoreNo.Location = new System.Drawing.Point(273, 164);
            this.lblStoreNo.Name = "lblStoreNo";
            this.lblStoreNo.Size = new System.Drawing.Size(247, 38);
            this.lblStoreNo.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblStoreNo.TabIndex = 347;
            this.lblStoreNo.Text = "门店编号";
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.line2.Location = new System.Drawing.Point(122, 149);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(398, 1);
            this.line2.TabIndex = 346;
            this.line2.Text = "line2";
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.line1.Location = new System.Drawing.Point(122, 91);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(398, 1);
            this.line1.TabIndex = 345;
            this.line1.Text = "line1";
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.LightCoral;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.Red;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.EnableFlyout = false;
            this.touchButtonX14.FlyoutContent = null;
            this.touchButtonX14.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX14.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX14.KeyCode = "";
            this.touchButtonX14.Location = new System.Drawing.Point(554, 362);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.PermissionCode = "";
            this.touchButtonX14.Size = new System.Drawing.Size(340, 54);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.LightCoral;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.LightCoral;
            this.touchButtonX14.Style.BackgroundImageAlpha = ((byte)(0));
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.FromArgb(244, 91, 99);
            this.touchButtonX14.Style.CornerDiameter = 25;
            this.touchButtonX14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 338;
            this.touchButtonX14.Text = "注册校验";
            this.touchButtonX14.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchRegisterCheckClick);
            // 
            // touchButtonX13
            // 
            this.touchButtonX13.BackColor1 = System.Drawing.Color.FromArgb(0, 199, 186);
            this.touchButtonX13.BackColor2 = System.Drawing.Color.FromArgb(0, 179, 167);
            this.touchButtonX13.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX13.EnableFlyout = false;
            this.touchButtonX13.FlyoutContent = null;
            this.touchButtonX13.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX13.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX13.KeyCode = "";
            this.touchButtonX13.Location = new System.Drawing.Point(132, 362);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX13.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.PermissionCode = "";
            this.touchButtonX13.Size = new System.Drawing.Size(340, 54);
            this.touchButtonX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 199, 186);
            this.touchButtonX13.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 199, 186);
            this.touchButtonX13.Style.BackgroundImageAlpha = ((byte)(0));
            this.touchButtonX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.touchButtonX13.Style.CornerDiameter = 25;
            this.touchButtonX13.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX13.Style.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX13.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 331;
            this.touchButtonX13.Text = "立即注册";
            this.touchButtonX13.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchRegisterClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelX4.FontBold = true;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX4.Location = new System.Drawing.Point(132, 163);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 38);
            this.labelX4.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX4.TabIndex = 53;
            this.labelX4.Text = "店铺编号:";
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.EnableFlyout = false;
            this.touchButtonX7.FlyoutContent = null;
            this.touchButtonX7.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX7.KeyCode = "1";
            this.touchButtonX7.Location = new System.Drawing.Point(5, 149);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.PermissionCode = "";
            this.touchButtonX7.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "1";
            this.touchButtonX7.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX8.EnableFlyout = false;
            this.touchButtonX8.FlyoutContent = null;
            this.touchButtonX8.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX8.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX8.KeyCode = "3";
            this.touchButtonX8.Location = new System.Drawing.Point(191, 149);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.PermissionCode = "";
            this.touchButtonX8.Size = new System.Drawing.Size(84, 62);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX8.Style.CornerDiameter = 4;
            this.touchButtonX8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 7;
            this.touchButtonX8.Text = "3";
            this.touchButtonX8.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.EnableFlyout = false;
            this.touchButtonX9.FlyoutContent = null;
            this.touchButtonX9.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX9.KeyCode = "0";
            this.touchButtonX9.Location = new System.Drawing.Point(5, 221);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.PermissionCode = "";
            this.touchButtonX9.Size = new System.Drawing.Size(83, 64);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "0";
            this.touchButtonX9.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.EnableFlyout = false;
            this.touchButtonX10.FlyoutContent = null;
            this.touchButtonX10.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX10.KeyCode = "clear";
            this.touchButtonX10.Location = new System.Drawing.Point(98, 221);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.PermissionCode = "";
            this.touchButtonX10.Size = new System.Drawing.Size(83, 64);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "清除";
            this.touchButtonX10.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelX3.FontBold = true;
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX3.Location = new System.Drawing.Point(132, 217);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 38);
            this.labelX3.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX3.TabIndex = 52;
            this.labelX3.Text = "店铺名称:";
            // 
            // txtAuthCode
            // 
            this.txtAuthCode.AllowDecimalSeparator = false;
            this.txtAuthCode.AllowNegativeSign = false;
            this.txtAuthCode.AllowSpace = false;
            this.txtAuthCode.AutoSelectAll = true;
            this.txtAuthCode.BackColor = System.Drawing.Color.White;
            this.txtAuthCode.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtAuthCode.Border.Class = "TextBoxBorder";
            this.txtAuthCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAuthCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtAuthCode.Font = new System.Drawing.Font("宋体", 15F);
            this.txtAuthCode.ForeColor = System.Drawing.Color.Black;
            this.txtAuthCode.Location = new System.Drawing.Point(273, 112);
            this.txtAuthCode.MaxDecimalDigit = 0;
            this.txtAuthCode.MaxLength = 8;
            this.txtAuthCode.Multiline = true;
            this.txtAuthCode.Name = "txtAuthCode";
            this.txtAuthCode.PreventEnterBeep = true;
            this.txtAuthCode.Size = new System.Drawing.Size(145, 29);
            this.txtAuthCode.TabIndex = 49;
            this.txtAuthCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAuthCode.WatermarkFont = new System.Drawing.Font("宋体", 15F);
            this.txtAuthCode.WatermarkText = "请输入注册码";
            this.txtAuthCode.WordWrap = false;
            this.txtAuthCode.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // txtTenantNo
            // 
            this.txtTenantNo.AllowDecimalSeparator = false;
            this.txtTenantNo.AllowNegativeSign = false;
            this.txtTenantNo.AllowSpace = false;
            this.txtTenantNo.AutoSelectAll = true;
            this.txtTenantNo.BackColor = System.Drawing.Color.White;
            this.txtTenantNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtTenantNo.Border.Class = "TextBoxBorder";
            this.txtTenantNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTenantNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTenantNo.Font = new System.Drawing.Font("宋体", 15F);
            this.txtTenantNo.ForeColor = System.Drawing.Color.Black;
            this.txtTenantNo.Location = new System.Drawing.Point(273, 51);
            this.txtTenantNo.MaxDecimalDigit = 0;
            this.txtTenantNo.MaxLength = 8;
            this.txtTenantNo.Multiline = true;
            this.txtTenantNo.Name = "txtTenantNo";
            this.txtTenantNo.PreventEnterBeep = true;
            this.txtTenantNo.Size = new System.Drawing.Size(145, 29);
            this.txtTenantNo.TabIndex = 48;
            this.txtTenantNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTenantNo.WatermarkFont = new System.Drawing.Font("宋体", 15F);
            this.txtTenantNo.WatermarkText = "请输入企业号";
            this.txtTenantNo.WordWrap = false;
            this.txtTenantNo.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.EnableFlyout = false;
            this.touchButtonX6.FlyoutContent = null;
            this.touchButtonX6.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX6.KeyCode = "6";
            this.touchButtonX6.Location = new System.Drawing.Point(191, 77);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.PermissionCode = "";
            this.touchButtonX6.Size = new System.Drawing.Size(84, 62);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "6";
            this.touchButtonX6.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelX6.FontBold = true;
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX6.Location = new System.Drawing.Point(132, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 38);
            this.labelX6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX6.TabIndex = 47;
            this.labelX6.Text = "认证密码:";
            // 
            // touchButtonX12
            // 
            this.touchButtonX12.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX12.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX12.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX12.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX12.EnableFlyout = false;
            this.touchButtonX12.FlyoutContent = null;
            this.touchButtonX12.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX12.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX12.KeyCode = "back";
            this.touchButtonX12.Location = new System.Drawing.Point(191, 221);
            this.touchButtonX12.Lock = false;
            this.touchButtonX12.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX12.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX12.Name = "touchButtonX12";
            this.touchButtonX12.Notify = false;
            this.touchButtonX12.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX12.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX12.NotifyText = "99+";
            this.touchButtonX12.PermissionCode = "";
            this.touchButtonX12.Size = new System.Drawing.Size(84, 64);
            this.touchButtonX12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX12.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX12.Style.BackgroundImage = global::POSV.Properties.Resources.退格键;
            this.touchButtonX12.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.touchButtonX12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX12.Style.CornerDiameter = 4;
            this.touchButtonX12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX12.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX12.Style.GradientAngle = 90;
            this.touchButtonX12.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX12.SymbolSize = 0F;
            this.touchButtonX12.TabIndex = 11;
            this.touchButtonX12.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelX5.FontBold = true;
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX5.Location = new System.Drawing.Point(132, 45);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(100, 38);
            this.labelX5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.labelX5.TabIndex = 46;
            this.labelX5.Text = "企业编号:";
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.EnableFlyout = false;
            this.touchButtonX1.FlyoutContent = null;
            this.touchButtonX1.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(5, 5);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.EnableFlyout = false;
            this.touchButtonX2.FlyoutContent = null;
            this.touchButtonX2.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(98, 5);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.PermissionCode = "";
            this.touchButtonX2.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.EnableFlyout = false;
            this.touchButtonX3.FlyoutContent = null;
            this.touchButtonX3.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(191, 5);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.PermissionCode = "";
            this.touchButtonX3.Size = new System.Drawing.Size(84, 62);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.Controls.Add(this.touchButtonX1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX4, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX12, 2, 3);
            this.tableLayoutPanel.Location = new System.Drawing.Point(614, 42);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(280, 290);
            this.tableLayoutPanel.TabIndex = 45;
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX4.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX4.EnableFlyout = false;
            this.touchButtonX4.FlyoutContent = null;
            this.touchButtonX4.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX4.KeyCode = "4";
            this.touchButtonX4.Location = new System.Drawing.Point(5, 77);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.PermissionCode = "";
            this.touchButtonX4.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 3;
            this.touchButtonX4.Text = "4";
            this.touchButtonX4.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.EnableFlyout = false;
            this.touchButtonX11.FlyoutContent = null;
            this.touchButtonX11.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX11.KeyCode = "2";
            this.touchButtonX11.Location = new System.Drawing.Point(98, 149);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(5);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.PermissionCode = "";
            this.touchButtonX11.Size = new System.Drawing.Size(83, 62);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.FromArgb(206, 206, 206);
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.touchButtonX11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "2";
            this.touchButtonX11.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX2.Controls.Add(this.lblStoreName);
            this.doubleBufferPanelX2.Controls.Add(this.lblStoreNo);
            this.doubleBufferPanelX2.Controls.Add(this.line2);
            this.doubleBufferPanelX2.Controls.Add(this.line1);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX14);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX13);
            this.doubleBufferPanelX2.Controls.Add(this.labelX4);
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.Controls.Add(this.txtAuthCode);
            this.doubleBufferPanelX2.Controls.Add(this.txtTenantNo);
            this.doubleBufferPanelX2.Controls.Add(this.labelX6);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.Controls.Add(this.tableLayoutPanel);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 440);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 8;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 10F);
            this.lblInfo.FontBold = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(132, 271);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(388, 29);
            this.lblInfo.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblInfo.TabIndex = 357;
            // 
            // RegisterUIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Name = "RegisterUIControl";
            this.Size = new System.Drawing.Size(1024, 440);
            this.tableLayoutPanel.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private POSV.Component.TouchButtonX touchButtonX5;
        private DevComponents.DotNetBar.LabelX lblStoreName;
        private DevComponents.DotNetBar.LabelX lblStoreNo;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private POSV.Component.TouchButtonX touchButtonX14;
        private POSV.Component.TouchButtonX touchButtonX13;
        private DevComponents.DotNetBar.LabelX labelX4;
        private POSV.Component.TouchButtonX touchButtonX7;
        private POSV.Component.TouchButtonX touchButtonX8;
        private POSV.Component.TouchButtonX touchButtonX9;
        private POSV.Component.TouchButtonX touchButtonX10;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.NumericTextBox txtAuthCode;
        private POSV.Component.NumericTextBox txtTenantNo;
        private POSV.Component.TouchButtonX touchButtonX6;
        private DevComponents.DotNetBar.LabelX labelX6;
        private POSV.Component.TouchButtonX touchButtonX12;
        private DevComponents.DotNetBar.LabelX labelX5;
        private POSV.Component.TouchButtonX touchButtonX1;
        private POSV.Component.TouchButtonX touchButtonX2;
        private POSV.Component.TouchButtonX touchButtonX3;
        private POSV.Component.DoubleBufferTableLayoutPanel tableLayoutPanel;
        private POSV.Component.TouchButtonX touchButtonX4;
        private POSV.Component.TouchButtonX touchButtonX11;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX lblInfo;
    }
}

namespace POSV.Component
{
    partial class AddPaymentForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() 
        {
            controlBox = new ControlBox();
            bottomPanel = new DoubleBufferPanelX();
            buttonPanel = new DoubleBufferPanelX();
            ButtonOK = new DevComponents.DotNetBar.ButtonX();
            ButtonClose = new DevComponents.DotNetBar.ButtonX();
            lblInfo = new DevComponents.DotNetBar.LabelX();
            mainPanel = new DoubleBufferPanelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            cmbPayType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem24 = new DevComponents.Editors.ComboItem();
            comboItem25 = new DevComponents.Editors.ComboItem();
            comboItem26 = new DevComponents.Editors.ComboItem();
            comboItem27 = new DevComponents.Editors.ComboItem();
            comboItem28 = new DevComponents.Editors.ComboItem();
            cmbPayMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            bottomPanel.SuspendLayout();
            buttonPanel.SuspendLayout();
            mainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // controlBox
            // 
            controlBox.BackColor = System.Drawing.Color.FromArgb(187, 175, 167);
            controlBox.CloseBox = true;
            controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            controlBox.Location = new System.Drawing.Point(0, 0);
            controlBox.Margin = new System.Windows.Forms.Padding(0);
            controlBox.MinimizeBox = false;
            controlBox.Name = "controlBox";
            controlBox.NetworkStatus = false;
            controlBox.SettingsBox = false;
            controlBox.ShowApplicationVersion = false;
            controlBox.ShowKeyboard = false;
            controlBox.ShowNetworkStatus = false;
            controlBox.Size = new System.Drawing.Size(411, 36);
            controlBox.TabIndex = 1;
            controlBox.CloseClick += new ControlBox.EventHandler(OnCloseClick);
            // 
            // bottomPanel
            // 
            bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bottomPanel.Controls.Add(buttonPanel);
            bottomPanel.Controls.Add(lblInfo);
            bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            bottomPanel.Location = new System.Drawing.Point(0, 143);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Padding = new System.Windows.Forms.Padding(1);
            bottomPanel.Size = new System.Drawing.Size(411, 44);
            bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            bottomPanel.Style.BackColor1.Alpha = ((byte)(0));
            bottomPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            bottomPanel.Style.BackColor2.Alpha = ((byte)(0));
            bottomPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            bottomPanel.Style.GradientAngle = 90;
            bottomPanel.TabIndex = 37;
            // 
            // buttonPanel
            // 
            buttonPanel.CanvasColor = System.Drawing.SystemColors.Control;
            buttonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonPanel.Controls.Add(ButtonOK);
            buttonPanel.Controls.Add(ButtonClose);
            buttonPanel.DisabledBackColor = System.Drawing.Color.Empty;
            buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            buttonPanel.Location = new System.Drawing.Point(230, 1);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Padding = new System.Windows.Forms.Padding(2);
            buttonPanel.Size = new System.Drawing.Size(180, 42);
            buttonPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            buttonPanel.Style.BackColor1.Alpha = ((byte)(0));
            buttonPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            buttonPanel.Style.BackColor2.Alpha = ((byte)(0));
            buttonPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            buttonPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            buttonPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            buttonPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            buttonPanel.Style.GradientAngle = 90;
            buttonPanel.TabIndex = 35;
            // 
            // ButtonOK
            // 
            ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonOK.BackColor = System.Drawing.Color.Maroon;
            ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonOK.Dock = System.Windows.Forms.DockStyle.Left;
            ButtonOK.FadeEffect = false;
            ButtonOK.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ButtonOK.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Shadow;
            ButtonOK.Location = new System.Drawing.Point(2, 2);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(87, 38);
            ButtonOK.TabIndex = 30;
            ButtonOK.Text = "保存";
            ButtonOK.TextColor = System.Drawing.Color.White;
            ButtonOK.Click += new System.EventHandler(ButtonSaveClick);
            // 
            // ButtonClose
            // 
            ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonClose.BackColor = System.Drawing.Color.Chocolate;
            ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            ButtonClose.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Shadow;
            ButtonClose.Location = new System.Drawing.Point(95, 2);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new System.Drawing.Size(83, 38);
            ButtonClose.TabIndex = 29;
            ButtonClose.Text = "关闭";
            ButtonClose.TextColor = System.Drawing.Color.White;
            ButtonClose.Click += new System.EventHandler(OnCloseClick);
            // 
            // lblInfo
            // 
            lblInfo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            lblInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblInfo.Location = new System.Drawing.Point(1, 1);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(223, 42);
            lblInfo.Symbol = "\uF0A4";
            lblInfo.TabIndex = 31;
            lblInfo.Text = "注册快捷支付";
            lblInfo.WordWrap = true;
            // 
            // mainPanel
            // 
            mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            mainPanel.Controls.Add(cmbPayMode);
            mainPanel.Controls.Add(cmbPayType);
            mainPanel.Controls.Add(labelX1);
            mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainPanel.Location = new System.Drawing.Point(0, 36);
            mainPanel.Name = "mainPanel";
            mainPanel.Padding = new System.Windows.Forms.Padding(1);
            mainPanel.Size = new System.Drawing.Size(411, 107);
            mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            mainPanel.Style.GradientAngle = 90;
            mainPanel.TabIndex = 44;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX1.Location = new System.Drawing.Point(12, 43);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(98, 23);
            labelX1.TabIndex = 159;
            labelX1.Text = "支付方式:";
            // 
            // cmbPayType
            // 
            // 
            // cmbPayType
            // 
            cmbPayType.DisplayMember = "Text";
            cmbPayType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPayType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cmbPayType.ForeColor = System.Drawing.Color.Black;
            cmbPayType.FormattingEnabled = true;
            cmbPayType.ItemHeight = 21;
            cmbPayType.Items.AddRange(new object[] { comboItem24, comboItem25, comboItem26, comboItem27, comboItem28 });
            cmbPayType.Location = new System.Drawing.Point(107, 39);
            cmbPayType.Name = "cmbPayType";
            cmbPayType.Size = new System.Drawing.Size(105, 27);
            cmbPayType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbPayType.TabIndex = 244;
            cmbPayType.SelectedIndexChanged += new System.EventHandler(OnPayTypeSelectedIndexChanged);
            // 
            // comboItem24
            // 
            comboItem24.Text = "1";
            // 
            // comboItem25
            // 
            comboItem25.Text = "2";
            // 
            // comboItem26
            // 
            comboItem26.Text = "3";
            // 
            // comboItem27
            // 
            comboItem27.Text = "4";
            // 
            // comboItem28
            // 
            comboItem28.Text = "5";
            // 
            // cmbPayMode
            // 
            // 
            // cmbPayMode
            // 
            cmbPayMode.DisplayMember = "Text";
            cmbPayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPayMode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cmbPayMode.ForeColor = System.Drawing.Color.Black;
            cmbPayMode.FormattingEnabled = true;
            cmbPayMode.ItemHeight = 21;
            cmbPayMode.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3, comboItem4, comboItem5 });
            cmbPayMode.Location = new System.Drawing.Point(230, 39);
            cmbPayMode.Name = "cmbPayMode";
            cmbPayMode.Size = new System.Drawing.Size(169, 27);
            cmbPayMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbPayMode.TabIndex = 245;
            // 
            // comboItem1
            // 
            comboItem1.Text = "1";
            // 
            // comboItem2
            // 
            comboItem2.Text = "2";
            // 
            // comboItem3
            // 
            comboItem3.Text = "3";
            // 
            // comboItem4
            // 
            comboItem4.Text = "4";
            // 
            // comboItem5
            // 
            comboItem5.Text = "5";
            // 
            // AddPaymentForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(411, 187);
            Controls.Add(mainPanel);
            Controls.Add(bottomPanel);
            Controls.Add(controlBox);
            Name = "AddPaymentForm";
            Text = "AddPaymentForm";
            bottomPanel.ResumeLayout(false);
            buttonPanel.ResumeLayout(false);
            mainPanel.ResumeLayout(false);
            ResumeLayout(false);

        }

        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPayType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPayMode;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        private DevComponents.DotNetBar.ButtonX ButtonOK;
        private DoubleBufferPanelX buttonPanel;
        private POSV.Component.ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        private DoubleBufferPanelX mainPanel;
    }
}

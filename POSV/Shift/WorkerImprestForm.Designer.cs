namespace POSV.Shift
{
	partial class WorkerImprestForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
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
			this.controlBox1 = new POSV.Component.ControlBox();
			this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
			this.inputDate = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.moneyTextBox = new POSV.Component.NumericTextBox();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
			this.lblInfo = new DevComponents.DotNetBar.LabelX();
			this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
			this.doubleBufferPanelX2.SuspendLayout();
			this.doubleBufferPanelX1.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlBox1
			// 
			this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
			this.controlBox1.CloseBox = true;
			this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.controlBox1.Location = new System.Drawing.Point(0, 0);
			this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
			this.controlBox1.MinimizeBox = false;
			this.controlBox1.Name = "controlBox1";
			this.controlBox1.NetworkStatus = false;
			this.controlBox1.SettingsBox = false;
			this.controlBox1.ShowApplicationVersion = true;
			this.controlBox1.ShowKeyboard = true;
			this.controlBox1.ShowNetworkStatus = false;
			this.controlBox1.Size = new System.Drawing.Size(485, 32);
			this.controlBox1.TabIndex = 2;
			this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
			this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
			// 
			// doubleBufferPanelX2
			// 
			this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX2.Controls.Add(this.inputDate);
			this.doubleBufferPanelX2.Controls.Add(this.labelX1);
			this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 32);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
			this.doubleBufferPanelX2.Size = new System.Drawing.Size(485, 50);
			this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 316;
			// 
			// inputDate
			// 
			// 
			// 
			// 
			this.inputDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.inputDate.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.inputDate.Location = new System.Drawing.Point(135, 8);
			this.inputDate.Name = "inputDate";
			this.inputDate.Size = new System.Drawing.Size(269, 35);
			this.inputDate.TabIndex = 295;
			this.inputDate.Text = "当前时间";
			this.inputDate.WordWrap = true;
			// 
			// labelX1
			// 
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX1.Location = new System.Drawing.Point(28, 6);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(100, 35);
			this.labelX1.TabIndex = 294;
			this.labelX1.Text = "登记时间:";
			this.labelX1.WordWrap = true;
			// 
			// doubleBufferPanelX1
			// 
			this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX1.Controls.Add(this.labelX3);
			this.doubleBufferPanelX1.Controls.Add(this.moneyTextBox);
			this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 82);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
			this.doubleBufferPanelX1.Size = new System.Drawing.Size(485, 50);
			this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 323;
			// 
			// labelX3
			// 
			// 
			// 
			// 
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX3.Location = new System.Drawing.Point(66, 6);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(56, 35);
			this.labelX3.TabIndex = 294;
			this.labelX3.Text = "金额:";
			this.labelX3.WordWrap = true;
			// 
			// moneyTextBox
			// 
			// 
			// 
			// 
			this.moneyTextBox.AllowDecimalSeparator = true;
			this.moneyTextBox.AllowNegativeSign = false;
			this.moneyTextBox.AllowSpace = false;
			this.moneyTextBox.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.moneyTextBox.Border.Class = "TextBoxBorder";
			this.moneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.moneyTextBox.DisabledBackColor = System.Drawing.Color.White;
			this.moneyTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.moneyTextBox.ForeColor = System.Drawing.Color.Black;
			this.moneyTextBox.Location = new System.Drawing.Point(135, 6);
			this.moneyTextBox.MaxDecimalDigit = 2;
			this.moneyTextBox.MaxLength = 10;
			this.moneyTextBox.Name = "moneyTextBox";
			this.moneyTextBox.PreventEnterBeep = true;
			this.moneyTextBox.Size = new System.Drawing.Size(269, 35);
			this.moneyTextBox.TabIndex = 293;
			// 
			// 
			// 
			this.moneyTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.moneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
			this.moneyTextBox.WatermarkText = "输入金额";
			this.moneyTextBox.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.in_Money_Enter);
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonX2.FadeEffect = false;
			this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonX2.Location = new System.Drawing.Point(66, 148);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(346, 41);
			this.buttonX2.TabIndex = 336;
			this.buttonX2.Text = "确认录入";
			this.buttonX2.TextColor = System.Drawing.Color.White;
			this.buttonX2.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// labelX2
			// 
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX2.ForeColor = System.Drawing.Color.Red;
			this.labelX2.Location = new System.Drawing.Point(28, 213);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(412, 51);
			this.labelX2.TabIndex = 337;
			this.labelX2.Text = "说明:备用金输入后,计入本班次的备用金额.";
			this.labelX2.WordWrap = true;
			// 
			// bottomPanel
			// 
			this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bottomPanel.Controls.Add(this.lblInfo);
			this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 272);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
			this.bottomPanel.Size = new System.Drawing.Size(485, 52);
			this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.bottomPanel.Style.GradientAngle = 90;
			this.bottomPanel.TabIndex = 351;
			// 
			// lblInfo
			// 
			// 
			// 
			// 
			this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblInfo.Location = new System.Drawing.Point(2, 2);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(313, 48);
			this.lblInfo.TabIndex = 27;
			this.lblInfo.Text = "请输入金额";
			this.lblInfo.WordWrap = true;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
			this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButtonCancel.FadeEffect = false;
			this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.ButtonCancel.Location = new System.Drawing.Point(388, 270);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(97, 52);
			this.ButtonCancel.TabIndex = 31;
			this.ButtonCancel.Text = "取消";
			this.ButtonCancel.TextColor = System.Drawing.Color.White;
			this.ButtonCancel.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// WorkerImprestForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(485, 324);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.doubleBufferPanelX1);
			this.Controls.Add(this.doubleBufferPanelX2);
			this.Controls.Add(this.controlBox1);
			this.Name = "WorkerImprestForm";
			this.Text = "WorkerImprestForm";
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.doubleBufferPanelX1.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private POSV.Component.ControlBox controlBox1;
		private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
		private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
		private DevComponents.DotNetBar.LabelX inputDate;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX3;
		private POSV.Component.NumericTextBox moneyTextBox;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.LabelX labelX2;
		private POSV.Component.DoubleBufferPanelX bottomPanel;
		private DevComponents.DotNetBar.LabelX lblInfo;
		private DevComponents.DotNetBar.ButtonX ButtonCancel;
	}
}

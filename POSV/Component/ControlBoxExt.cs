/*
 * Provides a title-bar strip with a title label docked left and network-status, minimize and close
 * touch labels docked right. Each property setter writes its value into the matching child label,
 * and most then invalidate it. Touch clicks go through virtual raisers that record the pressed
 * button in Action before raising CloseClick or MinimizedClick. The child labels are created in
 * InitializeComponent, so every setter depends on it having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public class ControlBoxExt : BaseUserControl
    {
        /// <summary>
        /// Text returns this value until it is set, while lblTitle keeps its designer text until
        /// the setter runs.
        /// </summary>
        private string _text = "新窗口";
        private Color _foreColor = Color.White;
        private bool _minimizeBox = true;
        private bool _closeBox = true;
        private bool _showNetworkStatus = true;
        /// <summary>
        /// Starts as None and keeps the last button pressed, so a handler or later caller can read
        /// which one fired.
        /// </summary>
        private ControlBoxEventAction _eventAction = ControlBoxEventAction.None;

        private bool _network = false;

        public ControlBoxExt()
        {
            this.InitializeComponent();
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |       // 双缓冲减少重绘闪烁
                ControlStyles.OptimizedDoubleBuffer,
                true);
            // Must follow InitializeComponent because the setter dereferences the labels; it
            // replaces the designer colors of the title and both symbols with white.
            this.ForeColor = NewForeColor;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;
        }

        public override string Text { get => _text; set
            {
                _text = value;
                lblTitle.Text = _text;
                lblTitle.Invalidate();
            }
        }

        public event EventHandler CloseClick;

        protected virtual void OnCloseClick(EventArgs e)
        {
            // Set before invoking handlers so subscribers reading Action already see Closed.
            _eventAction = ControlBoxEventAction.Closed;
            CloseClick?.Invoke(this, e);
        }

        public event EventHandler MinimizedClick;

        protected virtual void OnMinimizedClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Minimized;
            MinimizedClick?.Invoke(this, e);
        }

        /// <summary>
        /// Routes through the virtual raiser so subclasses overriding OnMinimizedClick also
        /// intercept touch input.
        /// </summary>
        private void OnMinTouchClick(object sender, EventArgs e)
        {
            OnMinimizedClick(e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            OnCloseClick(e);
        }

        public ControlBoxEventAction Action { get => _eventAction; }

        public Color NewForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                lblTitle.ForeColor = _foreColor;
                lblTitle.Invalidate();
                lblClose.SymbolColor = _foreColor;
                lblMin.SymbolColor = _foreColor;
            }
        }

        /// <summary>
        /// The designer starts lblMin hidden although the field is true; visibility only matches
        /// after this setter is called.
        /// </summary>
        public bool MinimizeBox { get => _minimizeBox; set { _minimizeBox = value; lblMin.Visible = _minimizeBox; } }

        public bool CloseBox { get => _closeBox; set { _closeBox = value; lblClose.Visible = _closeBox; } }

        /// <summary>
        /// Same as MinimizeBox: the label starts hidden until the setter runs.
        /// </summary>
        public bool ShowNetworkStatus
        {
            get => _showNetworkStatus; set { _showNetworkStatus = value; lblNetworkStatus.Visible = _showNetworkStatus; lblNetworkStatus.Invalidate(); }
        }

        public bool NetworkStatus
        {
            get => _network; set
            {
                _network = value;
                // True shows the first symbol in green and false the second in red; until set, the
                // designer symbol and white color remain.
                lblNetworkStatus.Symbol = value ? "\uE2BF" : "\uE2C1";
                lblNetworkStatus.SymbolColor = value ? Color.Green : Color.Red;
                lblNetworkStatus.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check keeps this
            // from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNetworkStatus = new POSV.Component.TouchLabelX();
            this.lblTitle = new POSV.Component.TouchLabelX();
            this.lblMin = new POSV.Component.TouchLabelX();
            this.lblClose = new POSV.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblNetworkStatus
            // 
            this.lblNetworkStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNetworkStatus.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNetworkStatus.BackColor1 = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackColor2 = System.Drawing.Color.Tan;
            this.lblNetworkStatus.BackgroundImageLayout = ImageLayout.Stretch;
            this.lblNetworkStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNetworkStatus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblNetworkStatus.ImageTextSpacing = 3;
            this.lblNetworkStatus.Location = new System.Drawing.Point(409, 0);
            this.lblNetworkStatus.Name = "lblNetworkStatus";
            this.lblNetworkStatus.Size = new System.Drawing.Size(50, 36);
            this.lblNetworkStatus.Symbol = "58049";
            this.lblNetworkStatus.SymbolColor = System.Drawing.Color.White;
            this.lblNetworkStatus.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblNetworkStatus.SymbolSize = 24F;
            this.lblNetworkStatus.TabIndex = 71;
            this.lblNetworkStatus.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNetworkStatus.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNetworkStatus.Visible = false;

            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.BackgroundStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTitle.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.EnableMarkup = false;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImageTextSpacing = 0;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingLeft = 2;
            this.lblTitle.PaddingRight = 2;
            this.lblTitle.PaddingTop = 5;
            this.lblTitle.Size = new System.Drawing.Size(361, 36);
            this.lblTitle.TabIndex = 70;
            this.lblTitle.Text = "收银系统";
            this.lblTitle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTitle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // lblMin
            // 
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMin.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMin.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMin.BackColor2 = System.Drawing.Color.Tan;
            this.lblMin.BackgroundImageLayout = ImageLayout.Stretch;
            this.lblMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMin.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblMin.ImageTextSpacing = 6;
            this.lblMin.Location = new System.Drawing.Point(459, 0);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(50, 36);
            this.lblMin.Symbol = "\uF056";
            this.lblMin.SymbolColor = System.Drawing.Color.DimGray;
            this.lblMin.SymbolSize = 24F;
            this.lblMin.TabIndex = 68;
            this.lblMin.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMin.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMin.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnMinTouchClick);
            this.lblMin.Visible = false;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.BackColor1 = System.Drawing.Color.Transparent;
            this.lblClose.BackColor2 = System.Drawing.Color.Tan;
            this.lblClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblClose.ImageTextSpacing = 6;
            this.lblClose.Location = new System.Drawing.Point(509, 0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(50, 36);
            this.lblClose.Symbol = "\uF057";
            this.lblClose.SymbolColor = System.Drawing.Color.DarkRed;
            this.lblClose.SymbolSize = 24F;
            this.lblClose.TabIndex = 67;
            this.lblClose.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnCloseTouchClick);
            // 
            // ControlBoxExt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.lblNetworkStatus);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblClose);
            this.Name = "ControlBoxExt";
            this.Size = new System.Drawing.Size(559, 36);
            this.ResumeLayout(false);

        }

        private POSV.Component.TouchLabelX lblNetworkStatus;
        private System.ComponentModel.IContainer components;
        private POSV.Component.TouchLabelX lblTitle;
        private POSV.Component.TouchLabelX lblMin;
        private POSV.Component.TouchLabelX lblClose;
    }
}

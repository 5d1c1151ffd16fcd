/*
 * Builds a touch-driven title strip for a window: an icon, a title, a network indicator, and
 * minimize and close glyphs, all docked inside one panel. Each property setter writes its value
 * onto the matching child label and invalidates that label so it repaints. The constructor has to
 * run InitializeComponent before it wires handlers or sets colors, because the labels only exist
 * after that call. Each of the three touch handlers records its button in Action and then raises
 * the matching public event, so a handler can read Action to see which button fired.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 功响菜单
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class MainControlBox : BaseUserControl
    {
        #region Constructor
        /// <summary>功响菜单</summary> 
        public MainControlBox()
        {
            // This must run first because the style calls and the setters below touch lblTitle,
            // lblClose and lblMin, which are null until InitializeComponent creates them.
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Opaque tells WinForms to skip erasing the background, and DoubleBuffer with
            // AllPaintingInWmPaint draws through an off-screen buffer to reduce flicker.
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.StandardDoubleClick, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Assigning through the NewForeColor setter, not the field, copies the stored default
            // onto lblTitle.
            this.ForeColor = NewForeColor;

            // lblIcon's TouchClick is wired inside InitializeComponent, so only these two labels
            // are wired here.
            lblClose.TouchClick += OnCloseTouchClick;
            lblMin.TouchClick += OnMinTouchClick;
        }

        /// <summary>OnLoad</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion

        #region Attribute

        /// <summary>
        /// Only the getter reads this default. lblTitle keeps the text set in InitializeComponent
        /// until Text is assigned.
        /// </summary>
        private string _text = "晨光收银";
        /// <summary>Text</summary>
        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value;

                lblTitle.Text = _text;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// Only the On*Click raisers write this field. Until the first click it holds the enum's
        /// zero value.
        /// </summary>
        private ControlBoxEventAction _eventAction;
        /// <summary>ControlBox action</summary>
        public ControlBoxEventAction Action
        {
            get { return _eventAction; }
        }

        private System.Drawing.Color _foreColor = System.Drawing.Color.Black;
        /// <summary>NewForeColor</summary>
        public System.Drawing.Color NewForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                lblTitle.ForeColor = _foreColor;
                lblTitle.Invalidate();
            }
        }

        private bool _minimizeBox = true;
        /// <summary>最小化 Box</summary>
        public bool MinimizeBox
        {
            get { return _minimizeBox; }
            set
            {
                _minimizeBox = value;

                lblMin.Visible = _minimizeBox;
                lblMin.Invalidate();
            }
        }

        private bool _closeBox = true;
        /// <summary>CloseBox</summary>
        public bool CloseBox
        {
            get { return _closeBox; }
            set
            {
                _closeBox = value;

                lblClose.Visible = _closeBox;
                lblClose.Invalidate();
            }
        }

        private bool _network = false;
        /// <summary>网络状态</summary>
        public bool NetworkStatus
        {
            get { return _network; }
            set
            {
                _network = value;

                // The two glyphs come from the Material symbol set chosen in InitializeComponent.
                // true shows green and false shows red.
                lblNetworkStatus.Symbol = value ? "\xe2bf" : "\xe2c1";
                lblNetworkStatus.SymbolColor = value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                lblNetworkStatus.Invalidate();
            }
        }

        private bool _iconBox;
        /// <summary>IconBox</summary>
        public bool IconBox
        {
            get { return _iconBox; }
            set
            {
                _iconBox = value;
                lblIcon.Visible = _iconBox;
                lblIcon.Invalidate();
            }
        }

        private bool _showNetworkStatus = true;
        /// <summary>网络状态</summary>
        public bool ShowNetworkStatus
        {
            get { return _showNetworkStatus; }
            set
            {
                _showNetworkStatus = value;
                lblNetworkStatus.Visible = _showNetworkStatus;
                lblNetworkStatus.Invalidate();
            }
        }

        /// <summary>Icon</summary>
        [Editor("DevComponents.DotNetBar.Design.SymbolTypeEditor, DevComponents.DotNetBar.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string Icon
        {
            // There is no backing field, so the designer's symbol on lblIcon is the starting
            // value.
            get { return lblIcon.Symbol; }
            set
            {
                // If the symbol is unchanged, the assignment and the repaint are skipped.
                if (value != lblIcon.Symbol)
                {
                    lblIcon.Symbol = value; lblIcon.Invalidate();
                }
            }
        }

        /// <summary>IconSize</summary>
        public float IconSize
        {
            get { return lblIcon.SymbolSize; }
            set { lblIcon.SymbolSize = value; lblIcon.Invalidate(); }
        }

        /// <summary>IconColor</summary>
        public System.Drawing.Color IconColor
        {
            get { return lblIcon.SymbolColor; }
            set { lblIcon.SymbolColor = value; lblIcon.Invalidate(); }
        }
        #endregion

        #region Event

        /// <summary>CloseClick</summary>
        public event EventHandler CloseClick;

        /// <summary>Raises the CloseClick</summary>
        protected virtual void OnCloseClick(EventArgs e)
        {
            // Action is set before the event is raised so subscribers read the new value. With no
            // subscribers, ?.Invoke does nothing but Action still changes.
            _eventAction = ControlBoxEventAction.Closed;
            CloseClick?.Invoke(this, e);
        }

        /// <summary>MinimizedClick</summary>
        public event EventHandler MinimizedClick;

        /// <summary>Raises the MinimizedClick</summary>
        protected virtual void OnMinimizedClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Minimized;
            MinimizedClick?.Invoke(this, e);
        }

        /// <summary>
        /// The touch event goes through the virtual raiser, so a subclass that overrides
        /// OnMinimizedClick also intercepts taps.
        /// </summary>
        private void OnMinTouchClick(object sender, EventArgs e)
        {
            this.OnMinimizedClick(e);
        }

        /// <summary>IconClick</summary>
        public event EventHandler IconClick;

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            this.OnCloseClick(e);
        }

        private void OnIconTouchClick(object sender, EventArgs e)
        {
            this.OnIconClick(e);
        }

        /// <summary>Raises the IconClick</summary>
        protected virtual void OnIconClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Icon;
            IconClick?.Invoke(this, e);
        }

        #endregion

        #region 设计器生成代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose always runs, and components is disposed only on an explicit dispose
            // when it is non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks controls in reverse add order. Right-docked labels fill inward from
        /// lblClose at 674, then lblMin at 624, down to lblLockScreen at 474. On the left the order
        /// is lblIcon at 1, line at 55 and lblTitle at 56. The 1-pixel padding explains the width:
        /// 674 + 50 + 1 = 725.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new POSV.Component.DoubleBufferPanelX();
            this.lblTitle = new POSV.Component.TouchLabelExt();
            this.line = new DevComponents.DotNetBar.Controls.Line();
            this.lblIcon = new POSV.Component.TouchLabelExt();
            this.lblLockScreen = new POSV.Component.TouchLabelX();
            this.lblMessageCenter = new POSV.Component.TouchLabelX();
            this.lblNetworkStatus = new POSV.Component.TouchLabelX();
            this.lblMin = new POSV.Component.TouchLabelX();
            this.lblClose = new POSV.Component.TouchLabelX();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.mainPanel.Controls.Add(this.lblTitle);
            this.mainPanel.Controls.Add(this.line);
            this.mainPanel.Controls.Add(this.lblIcon);
            this.mainPanel.Controls.Add(this.lblLockScreen);
            this.mainPanel.Controls.Add(this.lblMessageCenter);
            this.mainPanel.Controls.Add(this.lblNetworkStatus);
            this.mainPanel.Controls.Add(this.lblMin);
            this.mainPanel.Controls.Add(this.lblClose);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(1);
            this.mainPanel.Size = new System.Drawing.Size(725, 40);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.LightGray;
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.LightGray;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 86;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor2 = System.Drawing.Color.Tan;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F);
            this.lblTitle.Location = new System.Drawing.Point(56, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(264, 38);
            this.lblTitle.TabIndex = 75;
            this.lblTitle.Text = "收银系统";
            // 
            // line
            // 
            this.line.AutoSize = true;
            this.line.Dock = System.Windows.Forms.DockStyle.Left;
            this.line.ForeColor = System.Drawing.Color.White;
            this.line.Location = new System.Drawing.Point(55, 1);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(1, 38);
            this.line.TabIndex = 74;
            this.line.VerticalLine = true;
            // 
            // lblIcon
            // 
            this.lblIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackColor1 = System.Drawing.Color.Transparent;
            this.lblIcon.BackColor2 = System.Drawing.Color.Tan;
            this.lblIcon.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Border;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIcon.Font = new System.Drawing.Font("宋体", 12F);
            this.lblIcon.ForeColor = System.Drawing.Color.Black;
            this.lblIcon.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblIcon.ImageTextSpacing = 3;
            this.lblIcon.Location = new System.Drawing.Point(1, 1);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(54, 38);
            this.lblIcon.Symbol = "\uf137";
            this.lblIcon.SymbolColor = System.Drawing.Color.DarkOliveGreen;
            this.lblIcon.SymbolSize = 28F;
            this.lblIcon.TabIndex = 72;
            this.lblIcon.TouchClick += new System.EventHandler(this.OnIconTouchClick);
            // 
            // lblLockScreen
            // 
            this.lblLockScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblLockScreen.BackColor1 = System.Drawing.Color.Transparent;
            this.lblLockScreen.BackColor2 = System.Drawing.Color.Tan;
            this.lblLockScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblLockScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblLockScreen.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblLockScreen.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLockScreen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblLockScreen.ImageTextSpacing = 8;
            this.lblLockScreen.Location = new System.Drawing.Point(474, 1);
            this.lblLockScreen.Name = "lblLockScreen";
            this.lblLockScreen.Size = new System.Drawing.Size(50, 38);
            this.lblLockScreen.Symbol = "\uf023";
            this.lblLockScreen.SymbolColor = System.Drawing.Color.DarkGreen;
            this.lblLockScreen.SymbolSize = 24F;
            this.lblLockScreen.TabIndex = 68;
            this.lblLockScreen.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblLockScreen.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblLockScreen.Visible = false;
            // 
            // lblMessageCenter
            // 
            this.lblMessageCenter.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageCenter.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMessageCenter.BackColor2 = System.Drawing.Color.Tan;
            this.lblMessageCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblMessageCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblMessageCenter.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMessageCenter.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMessageCenter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblMessageCenter.ImageTextSpacing = 3;
            this.lblMessageCenter.Location = new System.Drawing.Point(524, 1);
            this.lblMessageCenter.Name = "lblMessageCenter";
            this.lblMessageCenter.Size = new System.Drawing.Size(50, 38);
            this.lblMessageCenter.Symbol = "\uf0e8";
            this.lblMessageCenter.SymbolColor = System.Drawing.Color.White;
            this.lblMessageCenter.SymbolSize = 24F;
            this.lblMessageCenter.TabIndex = 67;
            this.lblMessageCenter.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMessageCenter.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMessageCenter.Visible = false;
            // 
            // lblNetworkStatus
            // 
            this.lblNetworkStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackColor1 = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackColor2 = System.Drawing.Color.Tan;
            this.lblNetworkStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblNetworkStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblNetworkStatus.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNetworkStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNetworkStatus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblNetworkStatus.ImageTextSpacing = 3;
            this.lblNetworkStatus.Location = new System.Drawing.Point(574, 1);
            this.lblNetworkStatus.Name = "lblNetworkStatus";
            this.lblNetworkStatus.Size = new System.Drawing.Size(50, 38);
            this.lblNetworkStatus.Symbol = "58049";
            this.lblNetworkStatus.SymbolColor = System.Drawing.Color.White;
            this.lblNetworkStatus.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblNetworkStatus.SymbolSize = 24F;
            this.lblNetworkStatus.TabIndex = 66;
            this.lblNetworkStatus.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNetworkStatus.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // lblMin
            // 
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMin.BackColor2 = System.Drawing.Color.Tan;
            this.lblMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblMin.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMin.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblMin.ImageTextSpacing = 6;
            this.lblMin.Location = new System.Drawing.Point(624, 1);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(50, 38);
            this.lblMin.Symbol = "\uf056";
            this.lblMin.SymbolColor = System.Drawing.Color.DimGray;
            this.lblMin.SymbolSize = 24F;
            this.lblMin.TabIndex = 63;
            this.lblMin.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblMin.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.BackColor1 = System.Drawing.Color.Transparent;
            this.lblClose.BackColor2 = System.Drawing.Color.Tan;
            this.lblClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblClose.ImageTextSpacing = 6;
            this.lblClose.Location = new System.Drawing.Point(674, 1);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(50, 38);
            this.lblClose.Symbol = "\uf057";
            this.lblClose.SymbolColor = System.Drawing.Color.DarkRed;
            this.lblClose.SymbolSize = 24F;
            this.lblClose.TabIndex = 62;
            this.lblClose.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // MainControlBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Name = "MainControlBox";
            this.Size = new System.Drawing.Size(725, 40);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private TouchLabelX lblClose;
        private DoubleBufferPanelX mainPanel;
        /// <summary>
        /// lblLockScreen and lblMessageCenter start hidden, and no property in this class shows
        /// them. lblNetworkStatus is toggled by ShowNetworkStatus and restyled by NetworkStatus.
        /// </summary>
        private TouchLabelX lblLockScreen;
        private TouchLabelX lblMessageCenter;
        private TouchLabelX lblNetworkStatus;
        private TouchLabelX lblMin;
        private TouchLabelExt lblIcon;
        private TouchLabelExt lblTitle;
        private DevComponents.DotNetBar.Controls.Line line;
        #endregion
    }
}

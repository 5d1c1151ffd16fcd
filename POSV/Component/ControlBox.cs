/*
 * Builds a title bar for a window: a logo, a title, and a row of right-docked symbol buttons for
 * QR code, keyboard, lock screen, message centre, network status, settings, minimize and close.
 * Each button's TouchClick goes to a private handler, which calls a protected virtual On…Click
 * method. That method records which button was pressed in _eventAction and then raises the
 * matching public event, so subscribers can read Action from the sender. Public bool properties
 * store a flag, then show or hide the matching label; two status properties recolour their label's
 * symbol. Every setter touches the labels, so InitializeComponent must run before any of them is
 * used.
 */
using POSV.Properties;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class ControlBox : BaseUserControl
    {
        ///<summary>
        ///按钮委托
        ///</summary>
        public new delegate void EventHandler(object sender, EventArgs e);
        ///<summary>
        ///移动窗口委托
        ///</summary>
        public delegate void WindowMoveEventHandler(object sender, MouseEventArgs e);

        #region 属性

        /// <summary>
        /// Last value given to SettingsBox; it starts false even though the designer leaves
        /// lblSettings visible.
        /// </summary>
        private bool _settingsBox;
        /// <summary>
        /// Last value given to NetworkStatus; it decides which symbol and colour lblNetworkStatus
        /// shows.
        /// </summary>
        private bool _network;
        /// <summary>
        /// Button pressed most recently; set just before each click event is raised and never reset
        /// in this class.
        /// </summary>
        private ControlBoxEventAction _eventAction;

        /// <summary>
        /// 软键盘按钮
        /// </summary>
        private bool _showKeyboard;
        /// <summary>
        /// 消息中心按钮
        /// </summary>
        private bool _showMessageCenter;


        /// <summary>
        /// 消息中心状态
        /// </summary>
        private bool _messageCenter;

        /// <summary>
        /// 锁屏按钮
        /// </summary>
        private bool _showLockScreen;

        /// <summary>
        /// 显示二维码按钮
        /// </summary>
        private bool _showQrCode;

        /// <summary>
        /// Title text without the version suffix; lblTitle keeps its designer text until Text or
        /// ShowApplicationVersion is set.
        /// </summary>
        private string _text = "示例收银";

        /// <summary>
        /// Symbol and title colour that NewForeColor hands out; starts as White because field
        /// initializers run before the constructor.
        /// </summary>
        private Color _foreColor = Color.White;

        private bool _minimizeBox = true;

        private bool _closeBox = true;

        /// <summary>
        /// Starts true, which matches the designer leaving lblNetworkStatus visible.
        /// </summary>
        private bool _showNetworkStatus = true;

        /// <summary>
        /// When true, Text and ShowApplicationVersion append "V" plus the product version to the
        /// title.
        /// </summary>
        private bool _showApplicationVersion = true;

        #endregion 属性

        ///<summary>
        ///构造函数
        ///</summary>
        public ControlBox()
        {
            //Set standard styles for custom control.
            InitializeComponent();
            // UserPaint with the double-buffer styles makes the control paint itself off-screen,
            // and ResizeRedraw repaints it on every resize; SupportsTransparentBackColor allows a
            // transparent BackColor.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Copies the stored colour (White unless changed) to the base ForeColor; this reads
            // NewForeColor and does not run its setter, so the labels keep their designer colours.
            this.ForeColor = NewForeColor;
        }

        #region 重写方法

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode == true)
                return;
        }

        #endregion 重写方法

        #region 窗口标题

        private string Version
        {
            get
            {
                return Application.ProductVersion.ToString();
            }
        }

        public override string Text
        {
            set
            {
                // The getter returns this value alone, so reading Text never includes the version
                // suffix.
                _text = value;
                lblTitle.Text = _text;
                if (_showApplicationVersion == true)
                {
                    lblTitle.Text = _text + "V" + Version;
                }
                lblTitle.Invalidate();
            }
            get
            {
                return _text;
            }
        }

        /// <summary>
        /// 设置新的样式
        /// </summary>
        public Color NewForeColor
        {
            set
            {
                _foreColor = value;
                // lblNetworkStatus, lblMessageCenter and lblLockScreen are not recoloured here,
                // because their colours come from NetworkStatus, MessageCenterStatus or the
                // designer.
                lblTitle.ForeColor = _foreColor;
                lblTitle.Invalidate();
                lblClose.SymbolColor = _foreColor;
                lblKeyboard.SymbolColor = _foreColor;
                lblMin.SymbolColor = _foreColor;
                lblSettings.SymbolColor = _foreColor;
                lblQrCode.SymbolColor = _foreColor;
            }

            get { return _foreColor; }
        }

        /// <summary>
        /// 最小化窗口
        /// </summary>
        public bool MinimizeBox
        {
            get { return _minimizeBox; }
            set
            {
                _minimizeBox = value;
                // lblMin is docked right, so hiding it lets the other right-docked labels close
                // the gap.
                lblMin.Visible = _minimizeBox;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public bool CloseBox
        {
            get { return _closeBox; }
            set
            {
                _closeBox = value;
                lblClose.Visible = _closeBox;
            }
        }

        /// <summary>
        /// 设置窗口
        /// </summary>
        public bool SettingsBox
        {
            get { return _settingsBox; }
            set
            {
                _settingsBox = value;
                // Like the other visibility flags, the getter reports this stored value and not
                // the label's real Visible state.
                this.lblSettings.Visible = _settingsBox;
            }
        }

        /// <summary>
        /// 网络连接状态
        /// </summary>
        public bool ShowNetworkStatus
        {
            get
            {
                return _showNetworkStatus;
            }
            set
            {
                _showNetworkStatus = value;
                // Invalidate asks for a repaint so the change shows even when visibility stays the
                // same.
                lblNetworkStatus.Visible = _showNetworkStatus;
                lblNetworkStatus.Invalidate();
            }
        }

        public bool NetworkStatus
        {
            get
            {
                return _network;
            }
            set
            {
                _network = value;
                // true selects the connected symbol in green, false the other symbol in red; the
                // symbol string and colour change together in this one setter.
                this.lblNetworkStatus.Symbol = value ? "\ue2bf" : "\ue2c1";
                this.lblNetworkStatus.SymbolColor = value ? Color.Green : Color.Red;
                this.lblNetworkStatus.Invalidate();
            }
        }

        #region 应用程序版本

        public bool ShowApplicationVersion
        {
            get { return _showApplicationVersion; }
            set
            {
                _showApplicationVersion = value;
                // Resets to the plain text first, so turning the flag off removes a suffix that
                // was added earlier.
                lblTitle.Text = _text;
                if (_showApplicationVersion == true)
                {
                    lblTitle.Text = _text + "V" + Version;
                }
                lblTitle.Invalidate();
            }
        }

        #endregion 应用程序版本

        public ControlBoxEventAction Action
        {
            // Read-only; only the On…Click methods change it, so a CloseClick handler sees Closed
            // through this property.
            get { return _eventAction; }
        }

        #endregion 窗口标题

        #region 关闭按钮

        /// <summary>
        /// 关闭按钮触发
        /// </summary>
        public event EventHandler CloseClick;

        protected virtual void OnCloseClick(EventArgs e)
        {
            // Set before the event is raised, so handlers and callers without subscribers both see
            // the new action.
            _eventAction = ControlBoxEventAction.Closed;
            // With no subscribers the click only updates Action.
            if (CloseClick != null)
            {
                CloseClick(this, e);
            }
        }

        #endregion 关闭按钮

        #region 最小化按钮

        /// <summary>
        /// 最小化按钮触发
        /// </summary>
        public event EventHandler MinimizedClick;

        protected virtual void OnMinimizedClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Minimized;
            if (MinimizedClick != null)
            {
                MinimizedClick(this, e);
            }
        }

        #endregion 最小化按钮

        #region 设置按钮

        /// <summary>
        /// 设置按钮触发
        /// </summary>
        public event EventHandler SettingsClick;

        protected virtual void OnSettingsClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Setting;
            if (SettingsClick != null)
            {
                SettingsClick(this, e);
            }
        }

        #endregion 设置按钮

        #region 托盘图标点击事件

        /// <summary>
        /// 托盘图标按钮触发
        /// </summary>
        public event EventHandler IconClick;

        protected virtual void OnIconClick(EventArgs e)
        {
            _eventAction = ControlBoxEventAction.Icon;
            if (IconClick != null)
            {
                IconClick(this, e);
            }
        }

        #endregion 托盘图标点击事件

        private void OnMinTouchClick(object sender, EventArgs e)
        {
            // The private TouchClick handlers drop the label as sender; subscribers receive this
            // ControlBox as sender instead.
            OnMinimizedClick(e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            OnCloseClick(e);
        }

        private void OnIconTouchClick(object sender, EventArgs e)
        {
            OnIconClick(e);
        }

        private void OnSettingsTouchClick(object sender, EventArgs e)
        {
            OnSettingsClick(e);
        }

        /// <summary>
        /// 移动窗口
        /// </summary>
        public event WindowMoveEventHandler WindowMoveClick;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Raises the base MouseDown first, then passes the same MouseEventArgs on without
            // checking the button, so subscribers must read e.Button themselves.
            base.OnMouseDown(e);
            if (WindowMoveClick != null)
            {
                WindowMoveClick(this, e);
            }
        }

        #region 软键盘

        /// <summary>
        /// 是否显示软键盘按钮
        /// </summary>
        public bool ShowKeyboard
        {
            get { return _showKeyboard; }
            set
            {
                _showKeyboard = value;
                this.lblKeyboard.Visible = _showKeyboard;
                this.lblKeyboard.Invalidate();
            }
        }

        #endregion 软键盘

        #region 消息中心

        /// <summary>
        /// 是否显示消息中心按钮
        /// </summary>
        public bool ShowMessageCenter
        {
            get { return _showMessageCenter; }
            set
            {
                _showMessageCenter = value;
                this.lblMessageCenter.Visible = _showMessageCenter;
            }
        }

        public bool MessageCenterStatus
        {
            get { return _messageCenter; }
            set
            {
                _messageCenter = value;
                // The symbol is set again to the designer glyph; only the colour shows the state,
                // green for true and red for false.
                this.lblMessageCenter.Symbol = "\uf0e8";
                this.lblMessageCenter.SymbolColor = _messageCenter ? Color.Green : Color.Red;
                this.lblMessageCenter.Invalidate();
            }
        }

        #endregion 消息中心

        #region 软键盘

        /// <summary>
        /// 软键盘触发
        /// </summary>
        public event EventHandler KeyboardClick;

        private void OnKeyboardTouchClick(object sender, EventArgs e)
        {
            OnKeyboardClick(e);
        }

        /// <summary>
        /// 软键盘
        /// </summary>
        protected virtual void OnKeyboardClick(EventArgs e)
        {
            // A keyboard press sets Action to None rather than to a value of its own, so callers
            // cannot tell it apart from the starting state.
            _eventAction = ControlBoxEventAction.None;
            if (KeyboardClick != null)
            {
                KeyboardClick(this, e);
            }
        }

        #endregion 软键盘

        #region 锁屏

        /// <summary>
        /// 是否显示锁屏按钮
        /// </summary>
        public bool ShowLockScreen
        {
            get
            {
                return _showLockScreen;
            }
            set
            {
                _showLockScreen = value;
                // lblLockScreen starts hidden in the designer and stays hidden until this is set
                // to true.
                lblLockScreen.Visible = value;
                lblLockScreen.Invalidate();
            }
        }

        /// <summary>
        /// 锁屏
        /// </summary>
        public event EventHandler LockedClick;

        protected virtual void OnLockedClick(EventArgs e)
        {
            // Raised only from lblLockScreen's TouchClick through OnLockTouchClick.
            _eventAction = ControlBoxEventAction.Locked;
            if (LockedClick != null)
            {
                LockedClick(this, e);
            }
        }

        private void OnLockTouchClick(object sender, EventArgs e)
        {
            OnLockedClick(e);
        }

        #endregion 锁屏

        #region 二维码

        /// <summary>
        /// 是否显示二维码
        /// </summary>
        public bool ShowQrCode
        {
            get { return _showQrCode; }
            set
            {
                _showQrCode = value;
                // lblQrCode starts hidden in the designer, so its TouchClick cannot fire until
                // this is set to true.
                this.lblQrCode.Visible = value;
                this.lblQrCode.Invalidate();
            }
        }

        /// <summary>
        /// 二维码按钮触发
        /// </summary>
        public event EventHandler QRCodeClick;

        private void OnQrCodeTouchClick(object sender, EventArgs e)
        {
            OnQrCodeClick(e);
        }

        /// <summary>
        /// 二维码
        /// </summary>
        protected virtual void OnQrCodeClick(EventArgs e)
        {
            // Records QrCode before QRCodeClick runs, the same order as the other buttons.
            _eventAction = ControlBoxEventAction.QrCode;
            if (QRCodeClick != null)
            {
                QRCodeClick(this, e);
            }
        }

        #endregion 二维码
    }
}

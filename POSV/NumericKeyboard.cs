/*
 * Shows a small on-screen numeric keypad as one shared window, either below an input control or at
 * a given point, and closes it when the user clicks elsewhere. ShowKeyboard reuses the open
 * instance, which it finds by form name, or creates a new one. It then places the window, starts a
 * 100 ms timer and shows the window owned by the caller's window; OnLoad builds the keypad layout.
 * The window refuses mouse activation and hands activation back to its owner, so the owner keeps
 * focus while keys are clicked. The timer handler, CloseKeyboard and the failure path of
 * ShowKeyboard all stop the timer before closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using System.Timers;

namespace POSV
{
    /// <summary>
    /// 数字键盘窗体
    /// </summary>
    public class NumericKeyboard : BusinessForm
    {
        #region 字段定义

        /// <summary>
        /// Ticks every 100 ms once started. It is created in the constructor, stopped before each
        /// close and disposed with the form.
        /// </summary>
        private readonly System.Timers.Timer _timer;  // 计时器

        #endregion 字段定义

        #region 私有方法

        /// <summary>
        /// 构造函数
        /// </summary>
        private NumericKeyboard()
        {
            this.InitializeComponent();

            // Application.OpenForms is searched by this name throughout the class, so it must stay
            // equal to the string used in those lookups.
            base.Name = "NumericKeyboard";

            // 初始化并启动定时器（用来监视鼠标是否单击”软键盘“窗体以外的地方）
            this._timer = new System.Timers.Timer();
            this._timer.Interval = 100;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why OnElapsed
            // moves its work onto the UI thread with Invoke. The timer is not started here;
            // ShowKeyboard starts it.
            this._timer.Elapsed += new ElapsedEventHandler(this.OnElapsed);
        }

        /// <summary>
        /// 重写窗体加载方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 如果是设计器中，则不创建软键盘
            if (base.DesignMode)
            {
                return;
            }

            // 软键盘默认样式
            base.WindowState = FormWindowState.Normal;
            base.StartPosition = FormStartPosition.Manual;
            // Replaces the flat renderer assigned in InitializeComponent, so at run time the keys
            // are drawn by ThreeDRenderer.
            this.keyboardControl.Renderer = new ThreeDRenderer();

            // 创建键盘
            this.keyboardControl.Keyboard = this.CreateNumericKeyboard();

            // 让软件盘获取焦点
            base.Activate();
        }

        /// <summary>
        /// 创建数字键盘
        /// </summary>
        /// <returns></returns>
        private Keyboard CreateNumericKeyboard()
        {
            // 创建键盘对象(数字键盘)
            Keyboard numericKeyboard = new Keyboard();

            // Keys are added left to right, and AddLine starts a new row. Keys given a size of 21
            // in one dimension are about twice the default of 10. 删除 is tall and covers rows one
            // and two, and 确定 covers rows three and four, which is why rows two and four add fewer
            // keys. 0 is double width.
            LinearKeyboardLayout numericKeyboardLayout = new LinearKeyboardLayout();

            // 数字键盘：第一行
            numericKeyboardLayout.AddKey("7");
            numericKeyboardLayout.AddKey("8");
            numericKeyboardLayout.AddKey("9");
            // 删除 sends the {BACKSPACE} key code in place of its caption text.
            numericKeyboardLayout.AddKey("删除", "{BACKSPACE}", "", 10, 21);

            // 数字键盘：第二行
            numericKeyboardLayout.AddLine();
            numericKeyboardLayout.AddKey("4");
            numericKeyboardLayout.AddKey("5");
            numericKeyboardLayout.AddKey("6");

            // 数字键盘：第三行
            numericKeyboardLayout.AddLine();
            numericKeyboardLayout.AddKey("1");
            numericKeyboardLayout.AddKey("2");
            numericKeyboardLayout.AddKey("3");
            // 确定 sends {ENTER} in place of its caption text.
            numericKeyboardLayout.AddKey("确定", "{ENTER}", "", 10, 21);

            // 数字键盘：第四行
            numericKeyboardLayout.AddLine();
            numericKeyboardLayout.AddKey("0", null, "", 21, 10);
            numericKeyboardLayout.AddKey(".");

            // 必须将布局加到键盘里面
            numericKeyboard.Layouts.Add(numericKeyboardLayout);

            return numericKeyboard;
        }

        #endregion

        #region 属性定义

        private const int WM_MOUSEACTIVATE = 0x0021;

        private const int MA_NOACTIVATE = 3;

        private const int WS_EX_NOACTIVATE = 0x08000000;

        /// <summary>
        /// Adds WS_EX_NOACTIVATE to the extended style when the window handle is created, so
        /// showing the keyboard does not make it the active window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_NOACTIVATE;   // 获取焦点时，窗体不变为活动窗体
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Answering WM_MOUSEACTIVATE with MA_NOACTIVATE and skipping base processing stops a
            // mouse click from activating the window. Every other message goes through the normal
            // handler.
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                m.Result = new IntPtr(MA_NOACTIVATE);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// base.OnActivated is not called, so this form's Activated event is not raised. Whenever
        /// the keyboard does become active, for example through Activate in OnLoad, activation is
        /// handed straight back to the Owner that Show(owner) set.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            // 重写OnActivated方法，主要是主窗体获得焦点
            base.Owner.Activate();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 启动定时器
        /// </summary>
        private void StartTimer()
        {
            this._timer.Start();
        }

        /// <summary>
        /// 定时器事件（用来监视鼠标是否单击”软键盘“窗体以外的地方）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnElapsed(object sender, ElapsedEventArgs e)
        {
            // 具体的操作是：定时器每过100毫秒检查一遍鼠标的位置，如果不在软键盘区域内，
            // 则关闭软键盘窗体
            this.Invoke(new Action(() =>
            {
                // Closes only when the left button is down while the cursor is outside the
                // keyboard's screen rectangle; clicks inside it, or plain movement outside it,
                // keep it open. Example: with Bounds at (200, 341) sized 266x246, a left press at
                // (100, 100) closes it.
                if (!this.Bounds.Contains(Control.MousePosition) && Control.MouseButtons == MouseButtons.Left)
                {
                    // Looks the form up by name, the same way CloseKeyboard does. Stopping the
                    // timer before Close keeps further ticks from invoking onto a closing form.
                    var form = Application.OpenForms["NumericKeyboard"];
                    if (form != null)
                    {
                        ((NumericKeyboard)form).StopTimer();
                        form.Close();
                    }
                }
            }));
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        private void StopTimer()
        {
            // Calling Stop on a timer that is already stopped has no effect.
            if (this._timer != null)
            {
                this._timer.Stop();
            }
        }

        /// <summary>
        /// 关闭软键盘窗体
        /// </summary>
        public static void CloseKeyboard()
        {
            // Does nothing when no keyboard is open, so callers can call it unconditionally.
            var form = Application.OpenForms["NumericKeyboard"];
            if (form != null)
            {
                ((NumericKeyboard)form).StopTimer();
                form.Close();
            }
        }

        /// <summary>
        /// 计算软件盘弹出的位置坐标
        /// </summary>
        /// <param name="targetPoint">目标点</param>
        /// <param name="targetWidth">目标宽度</param>
        /// <returns>软件盘位置</returns>
        public static Point CalculateLocation(Point targetPoint, int targetWidth)
        {
            Point location = Point.Empty;
            // Places the keyboard 5 pixels right of the target's right edge, top-aligned with it.
            // It moves up by 250 pixels when 250 pixels below that top would pass the bottom of
            // the primary screen. Example: target (100, 900), width 80, screen height 1080 gives X
            // = 185; since 900 + 250 = 1150 > 1080, Y = 650.
            location.X = targetPoint.X + targetWidth + 5;
            location.Y = targetPoint.Y;
            if ((location.Y + 250) > Screen.PrimaryScreen.Bounds.Height)
            {
                location.Y -= 250;
            }

            return location;
        }

        /// <summary>
        /// 显示数字键盘
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="control">目标控件</param>
        public static void ShowKeyboard(IWin32Window owner, Control control)
        {
            // Point.Empty is ignored here, because a non-null control decides the position.
            ShowKeyboard(owner, control, Point.Empty);
        }

        /// <summary>
        ///  显示数字键盘
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="point">目标坐标</param>
        public static void ShowKeyboard(IWin32Window owner, Point point)
        {
            // With a null control, the given point is used as the keyboard's screen location
            // unchanged.
            ShowKeyboard(owner, null, point);
        }

        /// <summary>
        /// 显示数字键盘
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="control">目标控件</param>
        /// <param name="point">偏移点坐标</param>
        public static void ShowKeyboard(IWin32Window owner, Control control, Point point)
        {
            try
            {
                // Only one keyboard window exists at a time: an open one is reused and moved, so
                // repeated calls don't stack windows.
                var keyboardForm = Application.OpenForms["NumericKeyboard"];
                if (keyboardForm == null)
                {
                    keyboardForm = new NumericKeyboard();
                }

                if (control != null)
                {
                    // Puts the keyboard's top-left corner 1 pixel below the control's bottom-left
                    // corner, in screen coordinates. Example: a control at screen (200, 300) with
                    // height 40 gives (200, 341).
                    var location = control.PointToScreen(Point.Empty);
                    location.Offset(0, control.Height + 1);
                    keyboardForm.Location = location;
                }
                else
                {
                    keyboardForm.Location = point;
                }

                ((NumericKeyboard)keyboardForm).StartTimer();
                // The timer is started before Show, so watching for outside clicks is active as
                // soon as the window appears. Starting a timer that is already running has no
                // effect.
                keyboardForm.Show(owner);
            }
            catch
            {
                // 异常则销毁软键盘窗体
                var keyboardForm = Application.OpenForms["NumericKeyboard"];
                // Any failure while creating, placing or showing the keyboard closes whatever
                // keyboard is open, after stopping its timer.
                if (keyboardForm != null)
                {
                    ((NumericKeyboard)keyboardForm).StopTimer();
                    keyboardForm.Close();
                }
            }
        }

        #endregion 公共方法

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Keyboard.KeyboardControl keyboardControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The timer is disposed here because it is not held in components.
            if (disposing && (this._timer != null))
            {
                this._timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.keyboardControl = new DevComponents.DotNetBar.Keyboard.KeyboardControl();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(28)))), ((int)(((byte)(33)))));
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(161)))), ((int)(((byte)(81)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.White;
            this.keyboardControl.ColorTable = virtualKeyboardColorTable1;
            this.keyboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyboardControl.IsTopBarVisible = false;
            this.keyboardControl.Location = new System.Drawing.Point(1, 1);
            this.keyboardControl.Name = "keyboardControl";
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.keyboardControl.Renderer = flatStyleRenderer1;
            this.keyboardControl.Size = new System.Drawing.Size(264, 244);
            this.keyboardControl.TabIndex = 6;
            this.keyboardControl.Text = "巨为屏幕键盘";
            // 
            // NumericKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 246);
            this.Controls.Add(this.keyboardControl);
            this.Name = "NumericKeyboard";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NumericKeyboard";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

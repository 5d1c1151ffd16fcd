/*
 * Shows a full-screen sign-in window that shows either machine registration or cashier login,
 * depending on whether this POS is already registered. OnLoad picks the view through
 * Global.Instance.IsRegisted(). A successful registration stores the returned Authc in Global and
 * switches to the login view. A successful login stores the Worker in Global and closes the form
 * with OK, while Exit closes it with Cancel. The init button appears only in the login view; it
 * asks for a password and on acceptance returns to registration. Whichever view is visible is
 * re-centered on the workspace at every resize.
 */
using POSV.Component;
using POSV.ComponentUI;
using POSV.Language;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// 登录窗口:本机未登记时显示POS注册,登记后显示收银员登录;登录成功以OK关闭
    /// </summary>
    public class LoginForm : BaseForm
    {
        private DoubleBufferPanelX workspace;
        private Label lblTitle;
        private Label lblStore;
        private TouchButtonX btnInit;
        private TouchButtonX btnExit;
        private RegisterUIControl registerControl;
        private LoginUIControl loginControl;

        public LoginForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips all runtime setup inside the designer, where Global, the language resources
            // and the image file are not meant to be touched.
            if (DesignMode) return;

            // Without a window manager a maximized window keeps its size; cover the screen.
            this.Bounds = Screen.FromControl(this).Bounds;

            // One localized string feeds both the title label and the window caption.
            this.lblTitle.Text = this.Text = LangUtils.Instance.GetString("Application.Title");
            var loginImg = "images/login.jpg";
            // The path is relative to the working directory; when the file is absent the gradient
            // set in InitializeComponent stays as the background.
            if (File.Exists(loginImg))
            {
                this.workspace.BackgroundImageLayout = ImageLayout.Stretch;
                this.workspace.BackgroundImage = Image.FromFile(loginImg);
            }

            if (Global.Instance.IsRegisted())
            {
                ShowLogin();
            }
            else
            {
                ShowRegister();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CenterView(this.registerControl);
            CenterView(this.loginControl);
            // InitializeComponent sets ClientSize before it creates the buttons, which raises a
            // resize while btnExit is still null.
            if (this.btnExit == null) return;
            // Keeps both 110-wide buttons right-aligned with 14 px gaps: at a width of 1024, Exit
            // sits at x=900 and Init at x=776.
            this.btnExit.Left = this.ClientSize.Width - 124;
            this.btnInit.Left = this.ClientSize.Width - 248;
        }

        private void CenterView(Control view)
        {
            if (view == null || this.workspace == null) return;
            // Example: a 1024x768 workspace and a 400x300 view give (312, 234). The top never goes
            // above 60, so a view taller than the workspace still starts below the title and store
            // lines.
            view.Location = new Point(Math.Max(0, (this.workspace.Width - view.Width) / 2), Math.Max(60, (this.workspace.Height - view.Height) / 2));
        }

        private void ShowRegister()
        {
            this.loginControl.Visible = false;
            this.btnInit.Visible = false;
            this.lblStore.Text = "本机尚未注册,请输入企业编码和注册码";
            this.registerControl.Visible = true;
            CenterView(this.registerControl);
            this.registerControl.Focus();
        }

        private void ShowLogin()
        {
            var authc = Global.Instance.Authc;
            this.registerControl.Visible = false;
            this.btnInit.Visible = true;
            // With no Authc the store line stays blank rather than throwing.
            this.lblStore.Text = authc == null ? string.Empty : string.Format("{0} {1}  POS:{2}", authc.StoreNo, authc.StoreName, authc.PosNo);
            this.loginControl.Visible = true;
            CenterView(this.loginControl);
            this.loginControl.Focus();
        }

        private void OnRegisted(object sender, UIRegistedEventArgs e)
        {
            Global.Instance.Authc = e.Authc;
            ShowLogin();
        }

        private void OnSucceed(object sender, UISucceedEventArgs e)
        {
            Global.Instance.Worker = e.Worker;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnInitTouchClick(object sender, TouchEventArgs e)
        {
            // PasswdConfirm is built from the current Authc, so the button does nothing until
            // registration has produced one.
            if (Global.Instance.Authc == null) return;
            var form = new PasswdConfirm(Global.Instance.Authc);
            // Acceptance only swaps the view back to registration; the Authc held in Global is
            // left as it is here.
            form.AcceptButtonClick += (o, args) => ShowRegister();
            new TransparentForm(this, form).ShowDialog(this);
        }

        private void OnExitTouchClick(object sender, TouchEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private TouchButtonX NewButton(string text, int x)
        {
            // Every button gets the same 110x40 size and the same y of 10; only the text and the x
            // position differ.
            var button = new TouchButtonX
            {
                BackColor1 = Color.White,
                BackColor2 = Color.FromArgb(206, 206, 206),
                Cursor = Cursors.Hand,
                Font = Constant.NORMAL_FONT,
                Size = new Size(110, 40),
                Text = text
            };
            button.Location = new Point(x, 10);
            button.Style.Alignment = StringAlignment.Center;
            button.Style.BackColor1.Color = Color.White;
            button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            button.Style.BorderColor.Color = Color.FromArgb(206, 206, 206);
            button.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            button.Style.CornerDiameter = 4;
            return button;
        }

        /// <summary>
        /// Button x positions are first computed from the 1024 client width and later replaced by
        /// OnResize. Controls added earlier to the workspace sit higher in z-order, so the register
        /// and login views are drawn above the buttons and labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.workspace = new DoubleBufferPanelX();
            this.lblTitle = new Label();
            this.lblStore = new Label();
            this.registerControl = new RegisterUIControl();
            this.loginControl = new LoginUIControl();
            this.workspace.SuspendLayout();
            this.SuspendLayout();

            this.ClientSize = new Size(1024, 768);
            this.btnExit = NewButton("退出", this.ClientSize.Width - 124);
            this.btnInit = NewButton("系统初始化", this.ClientSize.Width - 248);
            this.btnExit.TouchClick += this.OnExitTouchClick;
            this.btnInit.TouchClick += this.OnInitTouchClick;

            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font(Constant.BIG_FONT.FontFamily, 20F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(20, 12);

            this.lblStore.AutoSize = true;
            this.lblStore.BackColor = Color.Transparent;
            this.lblStore.Font = Constant.NORMAL_FONT;
            this.lblStore.ForeColor = Color.White;
            this.lblStore.Location = new Point(24, 56);

            this.registerControl.Visible = false;
            this.registerControl.Registed += this.OnRegisted;
            this.loginControl.Visible = false;
            this.loginControl.Succeed += this.OnSucceed;

            this.workspace.Dock = DockStyle.Fill;
            this.workspace.Style.BackColor1.Color = Color.FromArgb(47, 84, 120);
            this.workspace.Style.BackColor2.Color = Color.FromArgb(26, 46, 66);
            this.workspace.Style.GradientAngle = 90;
            this.workspace.Controls.Add(this.registerControl);
            this.workspace.Controls.Add(this.loginControl);
            this.workspace.Controls.Add(this.btnInit);
            this.workspace.Controls.Add(this.btnExit);
            this.workspace.Controls.Add(this.lblStore);
            this.workspace.Controls.Add(this.lblTitle);

            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Controls.Add(this.workspace);
            this.Name = "LoginForm";
            this.workspace.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

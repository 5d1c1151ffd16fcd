/*
 * Displays a topmost, centered splash window on its own STA background thread with its own message
 * loop, so the main thread can keep loading while it paints. ShowSplashScreen starts that thread
 * and blocks until the window is first shown or five seconds pass. SetStatus and CloseForm then
 * reach the window through the shared static _splash field and marshal their work onto the splash
 * thread.
 */
using POSV.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// 启动画面:在独立线程中显示,SetStatus更新状态行,CloseForm关闭
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen _splash;

        /// <summary>
        /// Set once the splash is first shown and never reset.
        /// </summary>
        private static readonly ManualResetEvent _shown = new ManualResetEvent(false);

        private readonly Label lblStatus;

        private SplashScreen()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(620, 350);
            this.BackColor = Color.FromArgb(47, 84, 120);
            this.BackgroundImage = Resources.splash;
            this.BackgroundImageLayout = ImageLayout.Stretch;

            var lblTitle = new Label
            {
                Dock = DockStyle.Fill,
                BackColor = Color.Transparent,
                ForeColor = Color.White,
                Font = new Font(Constant.BIG_FONT.FontFamily, 22F, FontStyle.Bold),
                Text = Application.ProductName,
                TextAlign = ContentAlignment.MiddleCenter
            };
            this.lblStatus = new Label
            {
                Dock = DockStyle.Bottom,
                Height = 40,
                BackColor = Color.Transparent,
                ForeColor = Color.White,
                Font = Constant.DEFAULT_FONT,
                Padding = new Padding(12, 0, 0, 0),
                TextAlign = ContentAlignment.MiddleLeft
            };
            this.Controls.Add(lblTitle);
            // Added after the fill-docked title so the bottom status strip is laid out first and
            // the title fills the space above it.
            this.Controls.Add(this.lblStatus);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _shown.Set();
        }

        public static void ShowSplashScreen()
        {
            if (_splash != null) return;
            var thread = new Thread(() =>
            {
                _splash = new SplashScreen();
                Application.Run(_splash);
            });
            // Background thread, so it does not keep the process alive if the splash is never
            // closed.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            _shown.WaitOne(5000);
        }

        public static void SetStatus(string status)
        {
            var splash = _splash;
            if (splash == null || splash.IsDisposed || !splash.IsHandleCreated) return;
            // Queued without waiting; a status sent before the window handle exists is dropped.
            splash.BeginInvoke(new Action(() => splash.lblStatus.Text = status));
        }

        public static void CloseForm()
        {
            var splash = _splash;
            _splash = null;
            if (splash == null || splash.IsDisposed || !splash.IsHandleCreated) return;
            // Invoke waits until Close runs on the splash thread, which ends that thread's
            // Application.Run loop.
            splash.Invoke(new Action(splash.Close));
        }
    }
}

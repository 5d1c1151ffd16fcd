/*
 * Covers a given control with a borderless, semi-transparent window of the same screen size, and
 * uses that window as the owner of a BusinessForm shown above it. The form is shown on the first
 * activation only and is brought back to front whenever the overlay itself is clicked. Failures
 * while showing it are logged and reported rather than thrown.
 */
using POSV.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POSV.Printer;

namespace POSV
{
    public class TransparentForm : BaseForm
    {
        private BusinessForm form;

        /// <summary>
        /// Set to true once the hosted form has been shown, so later activations of the overlay
        /// don't show it again.
        /// </summary>
        private bool isShow;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Uses an opacity of 0.5.
        /// </summary>
        public TransparentForm(Control overlay, BusinessForm form)
            : this(overlay, 0.5, form)
        {

        }

        public TransparentForm(Control overlay, double opacity, BusinessForm form)
        {
            this.InitializeComponent();

            // 设置窗体相关属性
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = opacity;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // The control's screen rectangle is read once, here. Example: a control at screen (0,
            // 40) sized 1024x728 gives an overlay at (0, 40) of the same size.
            Rectangle rect = new Rectangle(overlay.PointToScreen(Point.Empty), overlay.Size);
            this.Location = new Point(rect.X, rect.Y);
            this.Size = new Size(rect.Width, rect.Height);

            this.form = form;
        }

        #region  注册窗体事件

        // Without a window manager (Xvfb) Activated never comes, so showing the window counts as its first activation.
        // A modal overlay shows its form once the modal loop has disabled the other windows, so the form stays enabled.
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Modal) { BeginInvoke(new Action(() => OnActivated(e))); return; }
            OnActivated(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            try
            {
                // Only the first successful activation shows the form. An exception leaves isShow
                // false, so a later activation tries again.
                if (isShow)
                {
                    return;
                }
                this.LOGGER.Info("transparnetForm显示：{0}", form.Name);

                form.MaximizeBox = false;//不显示窗体上的最大化按钮 
                form.MinimizeBox = false;//不显示窗体上的最小化按钮 
                form.ShowIcon = false;//窗体上不显示图标 
                form.ShowInTaskbar = false;//工具按钮栏上不显示窗体的按钮 
                form.Dock = DockStyle.Fill;
                // Making the overlay the owner keeps the form above it, and the form closes when
                // the overlay closes.
                form.Owner = this;

                form.Visible = false;
                form.Show(this);
                form.BringToFront();
                form.Activate();
                form.Focus();

                this.isShow = true;
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, string.Format("TransparentForm窗体<{0}>显示异常", form.Name));

                Global.Instance.BugReport(ex, string.Format("TransparentForm窗体<{0}>显示异常", form.Name));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Clicking the dimmed area gives focus back to the hosted form instead of leaving the
            // overlay active.
            if (this.form != null)
            {
                form.BringToFront();
                form.Activate();
                form.Focus();
            }
        }

        #endregion

        #region  组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TransparentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 408);
            this.Name = "TransparentForm";
            this.Text = "TransparentForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

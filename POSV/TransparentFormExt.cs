using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// Dimmed, borderless overlay laid over a control's screen area. It hosts a business form and
    /// hides instead of closing, so the same instance can be shown again.
    /// </summary>
    public class TransparentFormExt : BaseForm
    {
        private BusinessForm form;
        private bool isShow;

        // Designer
        private System.ComponentModel.IContainer components;

        // Constructors
        public TransparentFormExt(Control overlay, BusinessForm form)
            : this(overlay, 0.5, form)
        {
            
        }

        public TransparentFormExt(Control overlay, double opacity, BusinessForm form)
        {
            InitializeComponent();

            this.Name = "TransparentFormExt";
            FormBorderStyle = FormBorderStyle.None;
            Opacity = opacity;

            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;

            // The overlay's origin is converted to screen coordinates because a top-level form is
            // placed in screen space.
            Rectangle bounds = new Rectangle(overlay.PointToScreen(System.Drawing.Point.Empty), overlay.Size);

            Location = new System.Drawing.Point(bounds.X, bounds.Y);
            Size = new System.Drawing.Size(bounds.Width, bounds.Height);

            this.form = form;
        }

        // Without a window manager (Xvfb) Activated never comes, so showing the window (first or again) counts as its activation.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) OnActivated(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            try
            {
                base.OnActivated(e);
                // Activation repeats whenever focus comes back, so the flag limits showing the
                // business form to once per visible period.
                if (isShow)
                    return;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.Dock = DockStyle.Fill;
                form.Owner = this;
                form.Show(this);
                form.BringToFront();
                form.Activate();
                form.Focus();
                isShow = true;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "OnActivated异常");
            }
        }

        /// <summary>
        /// A click on the dimmed area hands focus back to the business form so it stays in front.
        /// </summary>
        protected override void OnMouseDown (MouseEventArgs e)
        {
            base.OnMouseDown (e);
            if (form != null)
            {
                form.BringToFront();
                form.Activate();
                form.Focus();
            }
        }

        /// <summary>
        /// A user close is cancelled and the overlay is only hidden. Clearing the flag lets the next
        /// activation show the form again. The owner is activated first so focus has a place to go.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                if (Owner != null)
                {
                    Owner.Activate();
                }
                isShow = false;
                Visible = false;
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "TransparentFormExt";
        }

        #endregion
    }
}

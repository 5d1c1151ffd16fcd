/*
 * Covers an overlay control's screen area with a borderless, semi-transparent form and opens a
 * flyout showing the given content, with its pointer aimed at a target rectangle. The constructor
 * sizes the form to the overlay and sets up the flyout, so that pressing the content's accept or
 * cancel button closes the flyout. Activating the form positions the flyout vertically around the
 * pointer bounds. When the flyout closes, the content is told to close and the form closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using POSV.Component;

namespace POSV
{
    public class TransparentShortcut : BaseForm
    {
        private readonly Control _content;
        private readonly Control _overlay;
        private ePointerSide _pointerSide = ePointerSide.Bottom;
        private Rectangle _pointerBounds = Rectangle.Empty;

        // Designer
        private System.ComponentModel.IContainer components;

        private FlyoutX flyout;

        // Constructors
        public TransparentShortcut(Control overlay, double opacity, Control content, Rectangle pointerBounds)
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // This creates the flyout, so it must run before the flyout's properties are set
            // below.
            InitializeComponent();

            _overlay = overlay;
            _content = content;
            _pointerBounds = pointerBounds;
            FormBorderStyle = FormBorderStyle.None;
            Opacity = opacity;

            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;

            // The overlay's top-left corner is converted to screen coordinates so the form covers
            // exactly the overlay's on-screen area.
            Rectangle bounds = new Rectangle(overlay.PointToScreen(System.Drawing.Point.Empty), overlay.Size);

            Location = new System.Drawing.Point(bounds.X, bounds.Y);
            Size = new System.Drawing.Size(bounds.Width, bounds.Height);

            flyout.PointerSide = this._pointerSide;
            flyout.Content = this._content;

            // Only AbstractFlyoutPanelEx content gets accept and cancel handlers; other content
            // types get none.
            if (flyout.Content is AbstractFlyoutPanelEx)
            {
                AbstractFlyoutPanelEx con = flyout.Content as AbstractFlyoutPanelEx;
                con.CancelButtonClick += (o, args) =>
                {
                    if (con.IsDisposed)
                    {
                        return;
                    }
                    flyout.Close();
                };
                con.AcceptButtonClick += (o, args) =>
                {
                    flyout.Close();
                };

            }
         }

        public TransparentShortcut (Control overlay, Control content, Rectangle pointerBounds)
            : this(overlay, 0.3, content, pointerBounds) {}

        public virtual Size GetContentSize()
        {
            var size = _content.Size;
            // Pads the content by 14 pixels of width and 2 of height. For example, 300x200 content
            // gives a 314x202 flyout. The method is virtual so subclasses can change the padding.
            size.Width += (14);
            size.Height += (2);
            return size;

        }

        // Without a window manager (Xvfb) Activated never comes, so showing the window opens the flyout.
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!flyout.IsOpen)
            {
                // The check stops a flyout that is already open from being shown again.
                OnActivated(e);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // This is the room above and below the pointer's top edge inside the form, each less a
            // 30-pixel margin. For example, with the form at Y=0 and 768 high and the pointer at
            // Y=100, the room is 70 above and 638 below.
            int top_height = _pointerBounds.Y - Location.Y - 30;
            int bottom_height = Location.Y + Size.Height - _pointerBounds.Y - 30;

            Rectangle rec;
            rec = new Rectangle();
            rec.Size = this.GetContentSize();

            int _arrow_Y = 10;
            // When half the flyout fits on both sides, the flyout is centred on the pointer. For
            // example, with the pointer at Y=400 and 40 high and a flyout 202 high, the flyout top
            // is 400-(202-40-24)/2=331 and the arrow sits at 69+12=81.
            if (top_height >= (rec.Size.Height / 2) && bottom_height >= (rec.Size.Height / 2))
            {
                rec.Location = new Point(this.Location.X, _pointerBounds.Location.Y - ((rec.Size.Height - _pointerBounds.Size.Height - 24) / 2));
                _arrow_Y = (_pointerBounds.Location.Y - rec.Location.Y) + 12;
            }
            else
            {
                // With too little room above, the flyout's top is aligned with the pointer's top.
                // For example, a 40-high pointer puts the arrow at 40/2-12=8.
                if (top_height < (rec.Size.Height / 2) && bottom_height >= (rec.Size.Height / 2))
                {
                    rec.Location = new Point(this.Location.X, _pointerBounds.Y);
                    _arrow_Y = _pointerBounds.Size.Height / 2 - 12;
                    
                }
                else
                {
                    // Otherwise the flyout's bottom is aligned with the pointer's bottom, so the
                    // flyout extends upward.
                    rec.Location = new Point(this.Location.X, _pointerBounds.Location.Y + _pointerBounds.Size.Height - rec.Size.Height);
                    _arrow_Y = (_pointerBounds.Location.Y - rec.Location.Y) + 12;
                }
            }
            flyout.Show(rec, this._pointerSide, _arrow_Y, this._content);
        }

        private void OnFlyoutClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the flyout also removes the transparent cover.
            this.Close();
        }

        private void OnFlyoutShowing(object sender, FlyoutShowingEventArgs e)
        {
        }


        private void OnFlyoutClosing(object sender, FormClosingEventArgs e)
        {
            var flyout = sender as Flyout;
            if (flyout.Content != null && flyout.Content is AbstractFlyoutPanelEx)
            {
                ((flyout.Content as AbstractFlyoutPanelEx)).CloseFlyout();
            }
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
            this.flyout = new POSV.Component.FlyoutX();
            this.SuspendLayout();
            // 
            // flyout
            // 
            this.flyout.ActivateOnShow = true;
            this.flyout.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.flyout.DropShadow = false;
            this.flyout.Parent = this;
            this.flyout.TopMost = true;
            this.flyout.FlyoutShowing += new DevComponents.DotNetBar.Controls.FlyoutShowingEventHandler(this.OnFlyoutShowing);
            this.flyout.FlyoutClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFlyoutClosing);
            this.flyout.FlyoutClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFlyoutClosed);
            // 
            // TransparentShortcut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 447);
            this.Name = "TransparentShortcut";
            this.Text = "Transparent";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

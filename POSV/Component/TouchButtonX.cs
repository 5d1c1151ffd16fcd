using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 触摸按键:按下时以BackColor2着色,单击依次触发TouchBeforeClick和TouchClick,
    /// 可显示角标(Notify)、权限锁(Lock)和浮动面板(Flyout)
    /// </summary>
    [ToolboxItem(true)]
    public class TouchButtonX : PanelEx
    {
        /// <summary>
        /// Inside this class the nested delegate hides System.EventHandler, so both events carry
        /// TouchEventArgs.
        /// </summary>
        public delegate void EventHandler(object sender, TouchEventArgs e);

        public event EventHandler TouchBeforeClick;

        public event EventHandler TouchClick;

        /// <summary>
        /// Color.Empty means no press is in progress. OnMouseUp restores the colour only when a
        /// press saved one.
        /// </summary>
        private Color _pressedSaved = Color.Empty;

        private Form _flyout;

        public TouchButtonX()
        {
            // Double buffering with ResizeRedraw lets the press colour and the overlays repaint
            // without flicker after a resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public string KeyCode { get; set; } = string.Empty;

        public string PermissionCode { get; set; } = string.Empty;

        public Color BackColor1 { get; set; } = Color.White;

        public Color BackColor2 { get; set; } = Color.FromArgb(206, 206, 206);

        public Color SymbolColor { get; set; }

        public float SymbolSize { get; set; }

        private bool _lock;
        /// <summary>
        /// Setting Lock repaints at once. Lock only changes painting, because OnClick never reads
        /// it.
        /// </summary>
        public bool Lock { get { return _lock; } set { _lock = value; Invalidate(); } }

        public Size LockSize { get; set; } = new Size(26, 26);

        private bool _notify;
        /// <summary>
        /// Setting Notify repaints at once, so the badge appears or disappears immediately.
        /// </summary>
        public bool Notify { get { return _notify; } set { _notify = value; Invalidate(); } }

        public Color NotifyColor { get; set; } = Color.Red;

        public Size NotifySize { get; set; } = new Size(30, 16);

        private string _notifyText = "99+";
        /// <summary>
        /// The default text is "99+". An empty or null text hides the badge even when Notify is
        /// true.
        /// </summary>
        public string NotifyText { get { return _notifyText; } set { _notifyText = value; Invalidate(); } }

        public bool EnableFlyout { get; set; }

        public Control FlyoutContent { get; set; }

        public ePointerSide FlyoutSide { get; set; } = ePointerSide.Top;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !Enabled) return;
            // This saves and swaps Style.BackColor1.Color, not the BackColor1 property. BackColor2
            // is only the pressed colour.
            _pressedSaved = Style.BackColor1.Color;
            Style.BackColor1.Color = BackColor2;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A MouseUp with no matching press, such as a right button or a disabled control,
            // leaves the colour alone.
            if (_pressedSaved.IsEmpty) return;
            Style.BackColor1.Color = _pressedSaved;
            _pressedSaved = Color.Empty;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Enabled) return;
            // Both handlers get the same args object, so Cancel and Data set in TouchBeforeClick
            // reach TouchClick.
            var args = new TouchEventArgs(KeyCode);
            TouchBeforeClick?.Invoke(this, args);
            if (args.Cancel) return;
            TouchClick?.Invoke(this, args);
            // The flyout opens after TouchClick, and only when none is open. A click while it is
            // open opens nothing new.
            if (EnableFlyout && FlyoutContent != null && (_flyout == null || _flyout.IsDisposed))
            {
                ShowFlyout(RectangleToScreen(ClientRectangle), FlyoutSide, 0, this);
            }
        }

        /// <summary>
        /// 在屏幕区域bounds显示FlyoutContent
        /// </summary>
        public void ShowFlyout(Rectangle bounds, ePointerSide side, int pointerOffset, Control owner)
        {
            // The previous flyout is closed first, so at most one form ever holds FlyoutContent.
            CloseFlyout();
            if (FlyoutContent == null) return;
            var content = FlyoutContent;
            var size = content.Size;
            var location = bounds.Location;
            // Only when anchored to its own client bounds is the flyout sized to the content and
            // placed beside the button. Any other bounds become its exact location and size.
            if (owner == this && bounds == RectangleToScreen(ClientRectangle))
            {
                switch (side)
                {
                    // For example, a button at screen (100,200) sized 80×40 with side Top puts the
                    // flyout at (100,240), just below it.
                    case ePointerSide.Top: location = new Point(bounds.X, bounds.Bottom); break;
                    case ePointerSide.Bottom: location = new Point(bounds.X, bounds.Top - size.Height); break;
                    case ePointerSide.Left: location = new Point(bounds.Right, bounds.Y); break;
                    // Right and any other side place the flyout to the left of the bounds.
                    default: location = new Point(bounds.X - size.Width, bounds.Y); break;
                }
            }
            else
            {
                size = bounds.Size;
            }
            _flyout = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = location,
                Size = size
            };
            content.Dock = DockStyle.Fill;
            _flyout.Controls.Add(content);
            // When the flyout loses activation, for example from a click elsewhere, it closes.
            _flyout.Deactivate += (o, e) => CloseFlyout();
            // The flyout is owned by the owner's form so it stays above that form. A null owner,
            // or one without a form, shows it unowned.
            _flyout.Show(owner?.FindForm());
        }

        public void CloseFlyout()
        {
            var flyout = _flyout;
            // The field is cleared before Close, so a Deactivate raised during Close finds it null
            // and returns.
            _flyout = null;
            if (flyout == null || flyout.IsDisposed) return;
            (FlyoutContent as AbstractFlyoutPanelEx)?.CloseFlyout();
            // The content is detached before Dispose so disposing the flyout form does not dispose
            // FlyoutContent.
            if (FlyoutContent != null && FlyoutContent.Parent == flyout) flyout.Controls.Remove(FlyoutContent);
            flyout.Close();
            flyout.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Lock)
            {
                // 右上角画一把锁:锁梁和锁体
                var w = LockSize.Width;
                var h = LockSize.Height;
                // The lock sits 2 px inside the top-right corner. For example, Width 100 with
                // LockSize 26 gives x = 72.
                var x = Width - w - 2;
                var y = 2;
                // The pen is w/8 wide and at least 2. With w = 26, integer division gives 3.
                using (var pen = new Pen(Color.DimGray, Math.Max(2, w / 8)))
                {
                    g.DrawArc(pen, x + w / 4, y, w / 2, h / 2, 180, 180);
                }
                using (var brush = new SolidBrush(Color.DimGray))
                {
                    g.FillRectangle(brush, x + w / 8, y + h / 3, w * 3 / 4, h * 2 / 3 - 2);
                }
            }
            if (Notify && !string.IsNullOrEmpty(NotifyText))
            {
                // The badge uses the same top-right corner as the lock, so the two overlap when
                // both are on.
                var rect = new Rectangle(Width - NotifySize.Width - 2, 2, NotifySize.Width, NotifySize.Height);
                using (var brush = new SolidBrush(NotifyColor))
                {
                    g.FillEllipse(brush, rect);
                }
                // The font is in pixels at 55% of the badge height, minimum 6. For example, a
                // height of 16 gives 8.8 px.
                using (var font = new Font(Font.FontFamily, Math.Max(6f, NotifySize.Height * 0.55f), FontStyle.Regular, GraphicsUnit.Pixel))
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.DrawString(NotifyText, font, Brushes.White, rect, format);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose closes the flyout. The finalizer path leaves managed forms
            // alone.
            if (disposing) CloseFlyout();
            base.Dispose(disposing);
        }
    }
}

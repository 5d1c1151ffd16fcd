/*
 * Banner telling the cashier that the member has coupons, with a button to go and use them.
 * Setting PromCount rewrites the label text with the count. A touch on the button is passed on as
 * an Accept notification through OnButtonClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV;

namespace POSV.Component
{
    [ToolboxItem(false)]
    public class MemberCouponTips :AbstractNotifyPanelEx
    {
        private int _promCount;
        private IContainer components;
        private LabelX labelX1;
        private TouchButtonX touchButtonX1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        public MemberCouponTips()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label's Tag holds a format template with a {0} placeholder, so each set rebuilds the
        /// text from that template instead of appending to the current text.
        /// </summary>
        public int PromCount
        {
            get { return _promCount; }
            set
            {
                _promCount = value;
                labelX1.Text = string.Format(labelX1.Tag.ToString(), _promCount);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Any tap on the button raises an Accept notification with no data attached.
        /// </summary>
        private void OnGoUseTouchClick(object sender, TouchEventArgs e)
        {
            this.OnButtonClick(new NotifyEventArgs(NotifyAction.Accept, null));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.touchButtonX1 = new TouchButtonX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Fill;
            this.labelX1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new Point(1, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(281, 68);
            this.labelX1.TabIndex = 0;
            this.labelX1.Tag = "优惠提醒:会员有优惠券({0})";
            this.labelX1.Text = "优惠提醒:会员有优惠券";
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = Color.Teal;
            this.touchButtonX1.BackColor2 = Color.FromArgb(192, 255, 255);
            this.touchButtonX1.CanvasColor = SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = Color.Empty;
            this.touchButtonX1.Dock = DockStyle.Right;
            this.touchButtonX1.EnableFlyout = false;
            this.touchButtonX1.FlyoutContent = null;
            this.touchButtonX1.FlyoutSide = ePointerSide.Left;
            this.touchButtonX1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new Point(282, 1);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = Color.Red;
            this.touchButtonX1.NotifySize = new Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.PermissionCode = "";
            this.touchButtonX1.Size = new Size(81, 68);
            this.touchButtonX1.Style.Alignment = StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = Color.Teal;
            this.touchButtonX1.Style.BackColor2.Color = Color.Teal;
            this.touchButtonX1.Style.Border = eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 4;
            this.touchButtonX1.Text = "去使用";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnGoUseTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new Padding(1);
            this.doubleBufferPanelX1.Size = new Size(364, 70);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = Color.FromArgb(135, 184, 127);
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 8;
            // 
            // MemberCouponTips
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "MemberCouponTips";
            this.Size = new Size(364, 70);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

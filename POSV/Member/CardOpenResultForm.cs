/*
 * Defines a result dialog that grows downward one caption/value row at a time, plus the
 * account-opening result built on it. CardResultForm's constructor builds the header bar and the
 * bottom button bar and starts rows at y=46. Each AddRow places two labels at the current _top,
 * moves _top down 36 and resizes the client area so the footer stays below the last row. AddButton
 * docks buttons to the right of the footer. CardOpenResultForm adds four rows and two buttons; its
 * recharge button raises OnRechargeClick carrying the card number, then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;

namespace POSV.Member
{
    /// <summary>
    /// 会员卡开户成功
    /// </summary>
    public class CardOpenResultForm : CardResultForm
    {
        /// <summary>
        /// Kept only so that the recharge notification can carry the opened card's number.
        /// </summary>
        private string _cardNo;

        public event NofityEventHandler OnRechargeClick;

        public CardOpenResultForm(string name, string cardNo, string mobile, string time)
            : base("开户成功")
        {
            _cardNo = cardNo;
            AddRow("会员姓名:", name);
            AddRow("会员卡号:", cardNo);
            AddRow("手机号码:", mobile);
            AddRow("开户时间:", time);
            AddButton("确定", Color.Maroon, OnCloseTouchClick);
            AddButton("充值", Color.Chocolate, OnRechargeButtonClick);
        }

        private void OnRechargeButtonClick(object sender, EventArgs e)
        {
            // Raised only when something subscribes; the form closes in either case. The payload
            // is a notify action named "memberRecharge" with the card number.
            OnRechargeClick?.Invoke(sender, new NotifyEventArgs(NotifyAction.Notify, "memberRecharge", _cardNo));
            Close();
        }
    }

    /// <summary>
    /// 会员业务结果窗口：标题、若干“名称:值”行、底部按钮
    /// </summary>
    public abstract class CardResultForm : BusinessForm
    {
        private ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        /// <summary>
        /// Y position of the next row: 46 is the 36-high header plus a 10 px gap.
        /// </summary>
        private int _top = 46;

        protected CardResultForm(string title)
        {
            SuspendLayout();
            controlBox = new ControlBox();
            controlBox.BackColor = Color.FromArgb(187, 175, 167);
            controlBox.CloseBox = true;
            controlBox.Dock = DockStyle.Top;
            controlBox.ForeColor = Color.White;
            controlBox.MinimizeBox = false;
            controlBox.NewForeColor = Color.White;
            controlBox.SettingsBox = false;
            controlBox.ShowApplicationVersion = false;
            controlBox.ShowKeyboard = false;
            controlBox.ShowLockScreen = false;
            controlBox.ShowMessageCenter = false;
            controlBox.ShowNetworkStatus = false;
            controlBox.ShowQrCode = false;
            controlBox.Size = new Size(429, 36);
            controlBox.Text = title;
            controlBox.CloseClick += OnCloseTouchClick;
            bottomPanel = new DoubleBufferPanelX();
            bottomPanel.CanvasColor = Color.Transparent;
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Padding = new Padding(2);
            bottomPanel.Size = new Size(429, 55);
            bottomPanel.Style.Border = eBorderType.SingleLine;
            bottomPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            bottomPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            BackColor = Color.White;
            StartPosition = FormStartPosition.CenterScreen;
            // 65 covers the 55-high footer plus a 10 px margin, so a form with no rows is 111
            // high.
            ClientSize = new Size(429, _top + 65);
            Controls.Add(bottomPanel);
            Controls.Add(controlBox);
            // Takes the runtime type name, so every subclass gets its own form name.
            Name = GetType().Name;
            ResumeLayout(false);
        }

        protected void AddRow(string caption, string value)
        {
            // Caption at x=13, 120 wide; value at x=135, 280 wide, which ends at 415 inside the
            // 429 width.
            Controls.Add(NewLabel(caption, 13, 120));
            Controls.Add(NewLabel(value, 135, 280));
            // Example: after four rows _top is 46+4×36=190 and the client height becomes 255.
            _top += 36;
            ClientSize = new Size(429, _top + 65);
        }

        protected void AddButton(string text, Color color, EventHandler click)
        {
            var button = new ButtonX();
            button.AccessibleRole = AccessibleRole.PushButton;
            button.BackColor = color;
            button.ColorTable = eButtonColor.Flat;
            button.FadeEffect = false;
            button.Font = new Font("宋体", 15.75F);
            // Right-docked controls are laid out in reverse order of adding, so the button added
            // last sits at the far right.
            button.Dock = DockStyle.Right;
            button.Size = new Size(117, 51);
            button.Text = text;
            button.TextColor = Color.White;
            button.Click += click;
            bottomPanel.Controls.Add(button);
        }

        private LabelX NewLabel(string text, int left, int width)
        {
            var label = new LabelX();
            label.BackgroundStyle.CornerType = eCornerType.Square;
            label.Font = new Font("宋体", 14.25F);
            label.ForeColor = Color.Black;
            label.Location = new Point(left, _top);
            label.Size = new Size(width, 30);
            // A null value shows as an empty label instead of failing.
            label.Text = text ?? string.Empty;
            return label;
        }

        protected void OnCloseTouchClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}

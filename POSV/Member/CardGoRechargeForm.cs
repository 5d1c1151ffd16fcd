/*
 * Displays a member's card face number, name, balance and points beside a fixed reminder that a
 * zero balance cannot be used to pay. The constructor fills the labels after InitializeComponent
 * has created them, and keeps the separate card number it receives. The Cancel button and the
 * control box close button both route to one handler. That handler also closes the owning form, so
 * dismissing this prompt ends whatever form opened it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;

namespace POSV.Member
{
    public class CardGoRechargeForm : BusinessForm
    {
        #region Define Variable

        /// <summary>
        /// Card number passed to the constructor, kept apart from faceNo, which is the only one
        /// displayed.
        /// </summary>
        private string _cardNo;

        private System.ComponentModel.IContainer components = null;
        private ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        private ButtonX buttonX1;
        private LabelX cardNolabelX;
        private LabelX labelX5;
        private LabelX memberNamelabelX;
        private LabelX labelX8;
        private LabelX yelabelX;
        private LabelX labelX2;
        private LabelX jflabelX;
        private LabelX labelX4;
        private LabelX labelX1;

        #endregion

        #region Define Event

        public event NofityEventHandler OnRechargeClick;

        #endregion

        #region Lifecycle


        public CardGoRechargeForm(string memberName, string cardNo, string faceNo, decimal memberAmount, decimal memberPoint)
        {
            // Must run first, because the label fields are null until InitializeComponent creates
            // them.
            InitializeComponent();
            controlBox.Text = @"会员消费提醒";
            controlBox.ShowApplicationVersion = false;
            memberNamelabelX.Text = memberName;
            cardNolabelX.Text = faceNo;
            // Default decimal formatting keeps the stored scale, so 12.50m shows as 12.50, with no
            // currency symbol and the current culture's decimal separator.
            yelabelX.Text = string.Format("{0}", memberAmount);
            jflabelX.Text = string.Format("{0}", memberPoint);
            _cardNo = cardNo;
        }

        #endregion

        #region Event handler

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cancel(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owner is closed before this form; when the form has no owner, only this form
            // closes.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Recharge(object sender, EventArgs e)
        {
            if (OnRechargeClick != null)
            {
                OnRechargeClick(sender, new NotifyEventArgs(NotifyAction.Notify, "memberRecharge", _cardNo));
            }
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
        #endregion

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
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
            controlBox = new ControlBox();
            bottomPanel = new DoubleBufferPanelX();
            buttonX1 = new ButtonX();
            cardNolabelX = new LabelX();
            labelX5 = new LabelX();
            memberNamelabelX = new LabelX();
            labelX8 = new LabelX();
            yelabelX = new LabelX();
            labelX2 = new LabelX();
            jflabelX = new LabelX();
            labelX4 = new LabelX();
            labelX1 = new LabelX();
            bottomPanel.SuspendLayout();
            SuspendLayout();
            // 
            // controlBox
            // 
            controlBox.BackColor = Color.FromArgb(187, 175, 167);
            controlBox.CloseBox = true;
            controlBox.Dock = DockStyle.Top;
            controlBox.ForeColor = Color.White;
            controlBox.Location = new Point(0, 0);
            controlBox.Margin = new Padding(0);
            controlBox.MessageCenterStatus = false;
            controlBox.MinimizeBox = false;
            controlBox.Name = "controlBox";
            controlBox.NetworkStatus = false;
            controlBox.NewForeColor = Color.White;
            controlBox.SettingsBox = false;
            controlBox.ShowApplicationVersion = false;
            controlBox.ShowKeyboard = false;
            controlBox.ShowLockScreen = false;
            controlBox.ShowMessageCenter = false;
            controlBox.ShowNetworkStatus = false;
            controlBox.ShowQrCode = false;
            controlBox.Size = new Size(429, 36);
            controlBox.TabIndex = 13;
            controlBox.CloseClick += OnControlBoxCloseClick;
            //
            // bottomPanel
            //
            bottomPanel.CanvasColor = Color.Transparent;
            bottomPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            bottomPanel.Controls.Add(buttonX1);
            bottomPanel.DisabledBackColor = Color.Empty;
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 260);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Padding = new Padding(2);
            bottomPanel.Size = new Size(429, 55);
            bottomPanel.Style.Alignment = StringAlignment.Center;
            bottomPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            bottomPanel.Style.Border = eBorderType.SingleLine;
            bottomPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            bottomPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            bottomPanel.Style.GradientAngle = 90;
            bottomPanel.TabIndex = 284;
            //
            // buttonX1
            //
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.BackColor = Color.Maroon;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.FadeEffect = false;
            buttonX1.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            buttonX1.HotTrackingStyle = eHotTrackingStyle.Image;
            buttonX1.Location = new Point(312, 0);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(117, 53);
            buttonX1.TabIndex = 33;
            buttonX1.Text = "取消";
            buttonX1.TextColor = Color.White;
            buttonX1.Click += Btn_Cancel;
            // 
            // cardNolabelX
            //
            cardNolabelX.BackgroundStyle.CornerType = eCornerType.Square;
            cardNolabelX.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cardNolabelX.ForeColor = Color.Black;
            cardNolabelX.Location = new Point(83, 43);
            cardNolabelX.Margin = new Padding(4, 5, 4, 5);
            cardNolabelX.Name = "cardNolabelX";
            cardNolabelX.Size = new Size(234, 28);
            cardNolabelX.TabIndex = 286;
            cardNolabelX.Text = "XXX";
            //
            // labelX5
            //
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelX5.ForeColor = Color.Black;
            labelX5.Location = new Point(13, 43);
            labelX5.Margin = new Padding(4, 5, 4, 5);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(51, 28);
            labelX5.TabIndex = 285;
            labelX5.Text = "卡号:";
            //
            // memberNamelabelX
            //
            memberNamelabelX.BackgroundStyle.CornerType = eCornerType.Square;
            memberNamelabelX.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            memberNamelabelX.ForeColor = Color.Black;
            memberNamelabelX.Location = new Point(115, 84);
            memberNamelabelX.Margin = new Padding(4, 5, 4, 5);
            memberNamelabelX.Name = "memberNamelabelX";
            memberNamelabelX.Size = new Size(239, 28);
            memberNamelabelX.TabIndex = 291;
            memberNamelabelX.Text = "XXX";
            //
            // labelX8
            //
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelX8.ForeColor = Color.Black;
            labelX8.Location = new Point(13, 84);
            labelX8.Margin = new Padding(4, 5, 4, 5);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(94, 28);
            labelX8.TabIndex = 290;
            labelX8.Text = "会员姓名:";
            //
            // yelabelX
            //
            yelabelX.BackgroundStyle.CornerType = eCornerType.Square;
            yelabelX.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            yelabelX.ForeColor = Color.Black;
            yelabelX.Location = new Point(82, 124);
            yelabelX.Margin = new Padding(4, 5, 4, 5);
            yelabelX.Name = "yelabelX";
            yelabelX.Size = new Size(90, 28);
            yelabelX.TabIndex = 293;
            yelabelX.Text = "XXX";
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelX2.ForeColor = Color.Black;
            labelX2.Location = new Point(13, 124);
            labelX2.Margin = new Padding(4, 5, 4, 5);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(51, 28);
            labelX2.TabIndex = 292;
            labelX2.Text = "余额:";
            //
            // jflabelX
            //
            jflabelX.BackgroundStyle.CornerType = eCornerType.Square;
            jflabelX.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            jflabelX.ForeColor = Color.Black;
            jflabelX.Location = new Point(258, 124);
            jflabelX.Margin = new Padding(4, 5, 4, 5);
            jflabelX.Name = "jflabelX";
            jflabelX.Size = new Size(90, 28);
            jflabelX.TabIndex = 295;
            jflabelX.Text = "XXX";
            //
            // labelX4
            //
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelX4.ForeColor = Color.Black;
            labelX4.Location = new Point(188, 124);
            labelX4.Margin = new Padding(4, 5, 4, 5);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(51, 28);
            labelX4.TabIndex = 294;
            labelX4.Text = "积分:";
            //
            // labelX1
            //
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Font = new Font("宋体", 19F, FontStyle.Bold);
            labelX1.ForeColor = Color.Red;
            labelX1.Location = new Point(13, 165);
            labelX1.Margin = new Padding(4, 5, 4, 5);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(416, 94);
            labelX1.TabIndex = 299;
            labelX1.Text = "提醒:余额为0不允许消费，请充值或选择其他付款方式！";
            labelX1.WordWrap = true;
            //
            // CardGoRechargeForm
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(429, 315);
            Controls.Add(labelX1);
            Controls.Add(jflabelX);
            Controls.Add(labelX4);
            Controls.Add(yelabelX);
            Controls.Add(labelX2);
            Controls.Add(memberNamelabelX);
            Controls.Add(labelX8);
            Controls.Add(cardNolabelX);
            Controls.Add(labelX5);
            Controls.Add(bottomPanel);
            Controls.Add(controlBox);
            Name = "CardGoRechargeForm";
            Text = "CardGoRechargeForm";
            bottomPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}

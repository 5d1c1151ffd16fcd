/*
 * Modal message box built from chained constructors, where each overload runs the simpler one
 * first and then overrides the title, icon symbol or button labels and visibility. The two click
 * handlers map the clicked button's current text back to a DialogResult, so the labels chosen by
 * the buttons overload decide the result. Assigning DialogResult closes the modal form. ShowAlert
 * wraps an OK-only information dialog in one call.
 */
using POSV.Component;
using System;
using System.Windows.Forms;

namespace POSV
{
    public partial class DialogForm : BusinessForm
    {
        public DialogForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提示框构造函数
        /// </summary>
        /// <param name="content"></param>
        public DialogForm(string content)
            : this()
        {
            // Both the window caption and the title bar start with a default prompt title, which
            // the longer overloads replace.
            Text = controlBox.Text = "消息提示";
            lblContent.Text = content;
            lblContent.Symbol = "\uF05A";
            controlBox.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// 询问框构造函数
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        public DialogForm(string title, string content)
            : this(content)
        {
            // Runs after the one-argument body, so the given title replaces the default;
            // BusinessForm.OnLoad later replaces the window caption again, while controlBox keeps
            // this title.
            Text = controlBox.Text = title;
        }

        /// <summary>
        /// 通用弹出框窗体
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="icon"></param>
        public DialogForm(string title, string content, MessageBoxIcon icon)
            : this(title, content)
        {
            // Hand and Stop share Error's enum value, Asterisk shares Information's and
            // Exclamation shares Warning's, so only None reaches the default branch.
            switch (icon)
            {
                case MessageBoxIcon.Information:
                    lblContent.Symbol = "\uF05A";
                    break;
                case MessageBoxIcon.Warning:
                    lblContent.Symbol = "\uF06A";
                    break;
                case MessageBoxIcon.Question:
                    lblContent.Symbol = "\uF059";
                    break;
                case MessageBoxIcon.Error:
                    lblContent.Symbol = "\uF057";
                    break;
                default:
                    lblContent.Symbol = "\uF05A";
                    break;
            }
        }

        /// <summary>
        /// 通用弹出框窗体
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="icon"></param>
        /// <param name="buttons"></param>
        public DialogForm(string title, string content, MessageBoxIcon icon, MessageBoxButtons buttons)
            : this(title, content, icon)
        {
            // YesNoCancel gets the same two labels as OKCancel; any unlisted value, such as
            // AbortRetryIgnore, hides ButtonOK and leaves a single close button.
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                    ButtonOK.Text = "是";
                    ButtonClose.Text = "否";
                    break;
                case MessageBoxButtons.OKCancel:
                case MessageBoxButtons.YesNoCancel:
                    ButtonOK.Text = "确定";
                    ButtonClose.Text = "取消";
                    break;
                case MessageBoxButtons.OK:
                    ButtonOK.Text = "确定";
                    ButtonClose.Visible = false;
                    break;
                case MessageBoxButtons.RetryCancel:
                    // OnEnterClick maps this OK label to Retry, while this close label matches
                    // neither special case in OnEscapeClick, so that button yields Cancel.
                    ButtonOK.Text = "再查一次";
                    ButtonClose.Text = "更换支付";
                    break;
                default:
                    ButtonOK.Visible = false;
                    ButtonClose.Text = "关闭";
                    break;
            }
        }

        /// <summary>
        /// 通过关闭按钮或标题栏关闭弹出框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEscapeClick(object sender, EventArgs e)
        {
            // Also wired to controlBox.CloseClick. A title-bar close sets No only when the control
            // box reports the Closed action; other actions leave DialogResult unchanged.
            if (sender is ControlBox)
            {
                ControlBoxEventAction action = ((ControlBox)sender).Action;
                if (action == ControlBoxEventAction.Closed)
                {
                    this.DialogResult = DialogResult.No;
                }
            }
            else
            {
                DevComponents.DotNetBar.ButtonX button = (DevComponents.DotNetBar.ButtonX)sender;
                // The trimmed text is compared with the label set for YesNo: that label gives No,
                // and any other label, such as the OKCancel or RetryCancel one, gives Cancel.
                if ("否".Equals(button.Text.Trim()))
                {
                    this.DialogResult = DialogResult.No;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// 点击弹出框的确认按钮时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEnterClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX button = (DevComponents.DotNetBar.ButtonX)sender;
            // For example, the YesNo label gives Yes and the RetryCancel label gives Retry, while
            // the OK and OKCancel labels give OK.
            if ("是".Equals(button.Text.Trim()))
            {
                this.DialogResult = DialogResult.Yes;
            }
            else if ("再查一次".Equals(button.Text.Trim()))
            {
                this.DialogResult = DialogResult.Retry;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public static void ShowAlert(IWin32Window owner, string title, string message)
        {
            DialogForm dialog = new DialogForm(title, message, MessageBoxIcon.Information, MessageBoxButtons.OK);
            // The returned DialogResult is discarded, so the call only blocks until the user
            // closes the dialog.
            dialog.ShowDialog(owner);
        }
    }
}

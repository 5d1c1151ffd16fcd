/*
 * Confirmation dialog for a member card exchange: OK raises OnOkClick, then closes, while cancel
 * and the title-bar close button only close, so subscribers learn of confirmation alone.
 */
using System;
using System.Windows.Forms;

namespace POSV.Member
{
    public partial class CardExchangeDialogForm : BusinessForm
    {
        public CardExchangeDialogForm()
        {
            InitializeComponent();
            controlBox.Text = "会员卡补换";
            controlBox.ShowApplicationVersion = false;
        }
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnOk(object sender, EventArgs e)
        {
            // Subscribers run before Close; with none attached the dialog just closes.
            OnOkClick?.Invoke(sender, new NotifyEventArgs(NotifyAction.Notify, "", ""));
            Close();
        }
        private void BtnCancel(object sender, EventArgs e)
        {
            Close();
        }
        public event NofityEventHandler OnOkClick;
    }
}

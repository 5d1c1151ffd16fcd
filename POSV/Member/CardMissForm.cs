/*
 * Reports or lifts the loss of one member card. The constructor keeps the card number for both
 * actions. Each button checks that number and the typed password, DES-encrypts the password, and
 * fills a request with the store, POS and worker numbers from Global.Instance. It then sends the
 * request through CardUtils and shows the message from the returned tuple in lblInfo. On success
 * it raises OnResultClick with the card number and closes the owner form and this form. The close
 * button closes both forms the same way.
 */
using System;
using System.Windows.Forms;
using POSV.Utils;
using POSV.Component;
using POSV.Card;

namespace POSV.Member
{
    public partial class CardMissForm : BusinessForm
    {
        private string cardNo;
        public CardMissForm(string cardNo)
        {
            InitializeComponent();
            this.controlBox.Text = "会员卡挂失";
            this.controlBox.ShowApplicationVersion = false;
            this.cardNolabelX.Text = cardNo;
            // Kept in a field so both button handlers send the same card number; the label only
            // displays it.
            this.cardNo = cardNo;
            // 将焦点移动到输入框
            this.numericTextBox1.Focus();
            this.numericTextBox1.SelectAll();
        }

        /**
         * 挂失確認
         */
        private void BtnMissConfirm(object sender, System.EventArgs e)
        {
            // Both checks stop before any request is built, leaving the message in lblInfo and the
            // form open for another try.
            if (this.cardNo == null)
            {
                this.ShowMessage(this.lblInfo, "请选择要操作的卡号", true);
                return;
            }
            if (this.numericTextBox1.Text == null || "".Equals(this.numericTextBox1.Text))
            {
                this.ShowMessage(this.lblInfo, "请输入密码", true);
                return;
            }
            // Only the encrypted text goes into the request, never the typed password.
            string password = DesUtils.Encrypt(this.numericTextBox1.Text);
            CardMissConfirmRequest cmcrequest = new CardMissConfirmRequest()
            {
                CardNo = this.cardNo,
                Passwd = password,
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                WorkerNo = Global.Instance.Worker.No,
                SourceSign = "pos"
            };
            Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>> result = CardUtils.CardMissConfirm(cmcrequest);
            // A null result shows nothing. A result whose Item1 is false shows its message but
            // keeps the form open.
            if (result != null)
            {
                this.ShowMessage(this.lblInfo, result.Item2, true);
                if (result.Item1)
                {
                    if (this.OnResultClick != null)
                    {
                        this.OnResultClick(sender, new NotifyEventArgs(NotifyAction.Notify, "cardMiss", this.cardNo));
                    }
                    // The owner form is closed as well, so on success neither this dialog nor the
                    // form that opened it stays on screen.
                    if (this.Owner != null)
                    {
                        this.Owner.Close();
                    }
                    this.Close();
                }
            }
        }

        /**
         * 卡挂失解除
         */
        private void BtnMissRelease(object sender, System.EventArgs e)
        {
            if (this.cardNo == null)
            {
                this.ShowMessage(this.lblInfo, "请选择要操作的卡号", true);
                return;
            }
            if (this.numericTextBox1.Text == null || "".Equals(this.numericTextBox1.Text))
            {
                this.ShowMessage(this.lblInfo, "请输入密码", true);
                return;
            }
            string password = DesUtils.Encrypt(this.numericTextBox1.Text);
            CardMissReleaseRequest reuqest = new CardMissReleaseRequest()
            {
                CardNo = this.cardNo,
                Passwd = password,
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                WorkerNo = Global.Instance.Worker.No,
                SourceSign = "pos"
            };
            Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>> result = CardUtils.CardMissRelease(reuqest);
            if (result != null)
            {
                this.ShowMessage(this.lblInfo, result.Item2, true);
                if (result.Item1)
                {
                    if (this.OnResultClick != null)
                    {
                        // Subscribers tell the two outcomes apart by the tag string: "cardMiss"
                        // after a loss report, "memberRecharge" after a release.
                        this.OnResultClick(sender, new NotifyEventArgs(NotifyAction.Notify, "memberRecharge", this.cardNo));
                    }
                    if (this.Owner != null)
                    {
                        this.Owner.Close();
                    }
                    this.Close();
                }
            }
        }
        public event NofityEventHandler OnResultClick;

        private void OnCloseTouchClick(object sender, System.EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        /// <summary>
        /// The custom button on the password box opens the on-screen numeric keyboard bound to that
        /// box.
        /// </summary>
        private void OnBtnCustomClick(object sender, System.EventArgs e)
        {
            NumericTextBox textBox = sender as NumericTextBox;
            NumericKeyboard.ShowKeyboard(this, textBox);
        }

        private void OnPwdEnter(object sender, POSV.Component.EnterEventArg e)
        {
            
        }
    }
}

/*
 * Lets the logged-in cashier change their own six-digit login password. The on-screen keypad sends
 * digits and backspace as simulated key presses to the focused box and handles clear, close and
 * accept itself. Pressing Enter in each box checks that box and moves focus to the next one, and
 * Enter in the confirmation box submits. UserPwdEdit sends the DES-encrypted old and new passwords
 * to the server through WorkerUtils. Only when the server reports success does it store a BCrypt
 * hash of the new password in the local pos_worker table and in Global.Instance.Worker, then clear
 * the boxes.
 */
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Utils;
using POSV.Card;
using System;
using System.Windows.Forms;

namespace POSV.Shift
{
    public partial class EditUserPasswdForm : BusinessForm
    {
        public EditUserPasswdForm()
        {
            InitializeComponent();
            this.controlBox.Text = "收银员修改密码";
            this.controlBox.BackColor = System.Drawing.Color.DarkRed;
            this.controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer runs OnLoad too, so the focus handling below is skipped there.
            if (this.DesignMode) return;
            this.Focus();
            numericTextBox1.Focus();
            // Setting ActiveControl as well as calling Focus makes the old-password box the target
            // for simulated keypad digits and for the clear key.
            this.ActiveControl = numericTextBox1;
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // When this form was shown with an owner, closing it also closes the owner.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            // e.Value carries the pressed button's KeyCode, such as "7", "back", "clear", "close"
            // or "accept".
            switch (e.Value)
            {
                case "clear":
                    // Clear empties only the focused box. It does nothing when focus is elsewhere.
                    if (this.ActiveControl is NumericTextBox)
                    {
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    }
                    break;
                case "close":
                    this.OnCloseTouchClick(e, EventArgs.Empty);
                    break;
                case "accept":
                    if (this.InputOkVerify())
                    {
                        this.UserPwdEdit();
                    }
                    break;
                default:
                    // Digit keys and "back" are turned into a simulated key press, so the focused
                    // NumericTextBox applies its own input rules, such as MaxLength 6.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        /// Submits the change, and is reached from the accept key or from Enter in the confirmation
        /// box. The passwdChange flag decides in finally whether the local records are updated.
        /// </summary>
        public void UserPwdEdit()
        {
            bool passwdChange = false;

            try
            {
                // The old password comes from the first box and the new one from the confirmation
                // box. The callers have already checked that the confirmation matches the second
                // box.
                var worker = new WorkerUpdatePwdRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerId = Global.Instance.Worker.Id,
                    WorkerNo = Global.Instance.Worker.No,
                    Passwd = DesUtils.Encrypt(numericTextBox1.Text),
                    NewPasswd = DesUtils.Encrypt(numericTextBox3.Text)
                };
                var response = WorkerUtils.WorkerUpdatePwd(worker);
                // Item1 is the success flag and Item2 is the server message. The message is shown
                // either way, styled as an error when the change was refused.
                if (response.Item1)
                {
                    passwdChange = true;
                    ShowMessage(lblInfo, response.Item2, false);
                }
                else
                {
                    passwdChange = false;
                    ShowMessage(lblInfo, response.Item2, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from encryption or the request, is reported with a
                // generic message and logged, and the local password is left unchanged.
                passwdChange = false;
                ShowMessage(lblInfo, "密码修改失败了", true);
                this.LOGGER.Error(ex, "密码修改异常");
            }
            finally
            {
                if (passwdChange)
                {

                    // The local record keeps a BCrypt hash of the plain new password, not the DES
                    // form sent to the server.
                    var hashPassword = BCrypt.Net.BCrypt.HashPassword(numericTextBox3.Text);
                    //同步更新本地Worker
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            // The row is matched by worker number. The transaction commits only if
                            // Complete runs.
                            db.Execute("update pos_worker set [passwd] = @0 where [no] = @1", hashPassword, Global.Instance.Worker.No);
                            trans.Complete();
                        }
                    }

                    // The in-memory worker is updated to match the database row, so later reads in
                    // this session see the new hash.
                    Global.Instance.Worker.Passwd = hashPassword;

                    numericTextBox1.Text = "";
                    numericTextBox2.Text = "";
                    numericTextBox3.Text = "";
                    numericTextBox1.Focus();
                }
            }
        }

        /// <summary>
        /// Checks the three boxes in screen order. The first failure shows its message, selects and
        /// focuses that box, and returns false. Lengths are measured after Trim, so " 12345" counts
        /// as 5 characters and is rejected.
        /// </summary>
        private bool InputOkVerify()
        {
            if (string.IsNullOrEmpty(numericTextBox1.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入旧密码", true);
                numericTextBox1.SelectAll();
                numericTextBox1.Focus();
                return false;
            }
            if (numericTextBox1.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "密码长度必须为6位,请输入...", true);
                numericTextBox1.SelectAll();
                numericTextBox1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(numericTextBox2.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入新密码", true);
                numericTextBox2.SelectAll();
                numericTextBox2.Focus();
                return false;
            }
            if (numericTextBox2.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "密码长度必须为6位,请输入...", true);
                numericTextBox2.SelectAll();
                numericTextBox2.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(numericTextBox3.Text.Trim()))
            {
                ShowMessage(lblInfo, "请再次输入新密码", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return false;
            }

            if (numericTextBox3.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "密码长度必须为6位,请输入...", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return false;
            }
            if (!numericTextBox3.Text.Trim().Equals(numericTextBox2.Text.Trim()))
            {
                ShowMessage(lblInfo, "两次输入的密码不一致", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return false;
            }
          
            return true;
        }

        /// <summary>
        /// Enter in the old-password box checks only that box before moving focus to the
        /// new-password box.
        /// </summary>
        private void OnOrgPwdEnterClick(object sender, EnterEventArg e)
        {
            if (string.IsNullOrEmpty(numericTextBox1.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入旧密码", true);
                numericTextBox1.SelectAll();
                numericTextBox1.Focus();
                return;
            }
            if (numericTextBox1.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "密码长度必须为6位,请输入...", true);
                numericTextBox1.SelectAll();
                numericTextBox1.Focus();
                return;
            }
            numericTextBox2.Focus();
            numericTextBox2.SelectAll();
        }

        private void OnNewPwdEnterClick(object sender, EnterEventArg e)
        {
            if (string.IsNullOrEmpty(numericTextBox2.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入新密码", true);
                numericTextBox2.SelectAll();
                numericTextBox2.Focus();
                return;
            }
            if (numericTextBox2.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "新密码长度必须为6位,请输入...", true);
                numericTextBox2.SelectAll();
                numericTextBox2.Focus();
                return;
            }
            numericTextBox3.Focus();
            numericTextBox3.SelectAll();
        }

        /// <summary>
        /// Checks the confirmation box and its match with the new password, then submits straight
        /// away through UserPwdEdit.
        /// </summary>
        private void OnReNewPwdEnterClick(object sender, EnterEventArg e)
        {
            if (string.IsNullOrEmpty(numericTextBox3.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入确认新密码", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return;
            }

            if (numericTextBox3.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "新密码长度必须为6位,请输入...", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return;
            }
            if (!numericTextBox3.Text.Trim().Equals(numericTextBox2.Text.Trim()))
            {
                ShowMessage(lblInfo, "两次输入的密码不一致", true);
                numericTextBox3.SelectAll();
                numericTextBox3.Focus();
                return;
            }
            this.UserPwdEdit();
        }
    }
}

/*
 * Lets a cashier log in with a worker number and password typed into two numeric boxes, using
 * either the on-screen keypad or Enter. Both routes run ValidateInputValue and then Login. When
 * the global Online flag is set, Login checks the POS authorization with the server and then
 * validates the worker there. Otherwise it checks the local database, enforces the store's
 * offline-day limit and asks for confirmation. Each successful path raises Succeed with the
 * worker.
 */
using DevComponents.DotNetBar;
using NPoco;
using POSV.Entity;
using POSV.HttpApi;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class LoginControl : BaseUserControl
    {
        public LoginControl()
        {
            InitializeComponent();
            // Only the worker-number box gets this handler; the password box does not.
            txtWorkerNo.GotFocus += OnInputGotFocus;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            var saleImg = "images/login.jpg";
            if (File.Exists(saleImg))
            {
                mainPanel.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
                mainPanel.Style.BackgroundImage = Image.FromFile(saleImg);
                mainPanel.Invalidate();
            }

            // The designer leaves both boxes multiline. At runtime they are made single-line at
            // the same 38-pixel height, cleared, and set so that Enter is handled by the box
            // itself.
            txtWorkerNo.Height = 38;
            txtWorkerNo.Multiline = false;
            txtWorkerNo.Text = string.Empty;
            txtWorkerNo.IsEnterInputKey = true;

            txtPasswd.Height = 38;
            txtPasswd.Multiline = false;
            txtPasswd.Text = string.Empty;
            txtPasswd.IsEnterInputKey = true;
        }

        /// <summary>
        /// When no child is active yet, the worker-number box is made active, so the result
        /// reflects whether that box has focus.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (ActiveControl == null)
                {
                    this.ActiveControl = txtWorkerNo;
                }
                return ActiveControl.Focused;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // The control is hidden while the base class runs its resize and layout pass, then
            // shown again.
            this.Visible = false;
            base.OnResize(e);
            this.Visible = true;
        }

        /// <summary>
        /// The checks run in this order: worker number, password, then the global AuthLogin flag.
        /// The first failure stops validation, and each empty-field failure moves focus to that
        /// box. Login sets AuthLogin to false when authorization days run out, so later attempts
        /// stop here.
        /// </summary>
        private bool ValidateInputValue()
        {
            if (string.IsNullOrEmpty(txtWorkerNo.Text.Trim()))
            {
                this.ShowMessage(lblInfo, "工号不能为空,请输入...");
                txtWorkerNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtPasswd.Text.Trim()))
            {
                this.ShowMessage(lblInfo, "密码不能为空,请输入...");
                txtPasswd.Focus();
                return false;
            }

            if (!Global.Instance.AuthLogin)
            {
                DialogForm.ShowAlert(this, "特别提示", "您的POS使用权限已过期,请联系代理商续费!");
                return false;
            }

            this.ShowMessage(lblInfo, "提交认证中,请稍候...");
            return true;
        }

        private void OnTouchBeforeClick(object sender, TouchEventArgs e)
        {
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            if (e.Value == "clear")
            {
                // Clear empties only the box that has focus. If focus is elsewhere, the key does
                // nothing.
                if (ActiveControl is NumericTextBox)
                {
                    (ActiveControl as NumericTextBox).Text = string.Empty;
                }
                return;
            }

            if (e.Value == "accept")
            {
                if (ValidateInputValue())
                {
                    Login();
                };
                return;
            }

            // Any key other than clear or accept is looked up in KeyCodes.Map and sent as a
            // simulated key press, so the digit lands in whichever box has focus.
            InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
        }

        public event SucceedEventHandler Succeed;

        protected virtual void OnSucceed(SucceedEventArgs e)
        {
            Succeed?.Invoke(this, e);
        }

        private void Login()
        {
            try
            {
                // Worker numbers are left-padded with zeros to five characters, so "12" becomes
                // "00012"; longer input is left unchanged. The password is only trimmed.
                var workerNo = txtWorkerNo.Text.Trim().PadLeft(5, '0');
                var passwd = txtPasswd.Text.Trim();

                Tuple<bool, string, Worker> result = null;
                var isOffline = false;

                if (Global.Instance.Online)
                {
                    var posAuth = LoginApi.PosAuth(Global.Instance.Authc.StoreId, Global.Instance.Authc.PosNo);
                    if (posAuth.Item1)
                    {
                        var posAuthInfo = posAuth.Item3;
                        // The due date is stored, and the negative-days check applies, only when
                        // CostMode is 0; any other mode goes straight to worker validation.
                        if (posAuthInfo.CostMode == 0)
                        {
                            try
                            {
                                // Writes under the shared SyncLock. If the update fails, the error
                                // is logged and login still continues.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (var db = Global.Instance.OpenDataBase)
                                    {
                                        using (var tm = db.GetTransaction())
                                        {
                                            var updateSql = "update pos_store_info set dueDate = @0";
                                            db.Execute(updateSql, string.Format("{0}", posAuthInfo.DueDate));
                                            tm.Complete();
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LOGGER.Error(ex);
                            }
                            if (posAuthInfo.AuthDays < 0)
                            {
                                Global.Instance.AuthLogin = false;
                                DialogForm.ShowAlert(this, "特别提示", "您的POS使用权限已过期,请联系代理商续费!");
                                return;
                            }
                        }
                    }

                    // The result tuple carries success, a message to show, and the worker.
                    result = LoginApi.ValidateWorker(Global.Instance.Authc.StoreId, Global.Instance.Authc.PosNo, workerNo, passwd);
                    isOffline = false;
                }
                else
                {
                    result = LoginApi.DatabaseLogin(workerNo, passwd);
                    isOffline = true;
                }

                if (result.Item1)
                {
                    this.ShowMessage(lblInfo, result.Item2);
                    var worker = result.Item3;
                    if (isOffline)
                    {
                        var days = OrderUtils.GetUnUpLoadDay();
                        StoreInfo storeInfo = null;
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            storeInfo = db.FirstOrDefault<StoreInfo>("where id = @0", Global.Instance.Authc.StoreId);
                        }
                        // A MaxOffLine of zero or less turns the limit off. For example, with
                        // MaxOffLine 3 and three days returned by GetUnUpLoadDay, offline login is
                        // refused.
                        if (storeInfo != null &&
                            storeInfo.MaxOffLine > 0 &&
                            days.Count >= storeInfo.MaxOffLine)
                        {
                            this.ShowMessage(lblInfo, string.Format("门店最多允许离线登录{0}天,请联网登录!", storeInfo.MaxOffLine));
                            return;
                        }

                        // An offline login only succeeds after this dialog returns OK. Any other
                        // result clears both boxes and starts input over.
                        var frm = new LoginConfirm(Global.Instance.Authc, worker);
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            this.OnSucceed(new SucceedEventArgs(worker));
                        }
                        else
                        {
                            txtWorkerNo.Text = string.Empty;
                            txtPasswd.Text = string.Empty;
                            this.ShowMessage(lblInfo, "工号不能为空,请输入...");
                            txtWorkerNo.Focus();
                        }

                    }
                    else
                    {
                        this.OnSucceed(new SucceedEventArgs(worker));
                    }
                }
                else
                {
                    // Failure messages are shown in the info label, with the extra flag set.
                    this.ShowMessage(lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during either login path ends up here and is reported in
                // the label instead of being thrown.
                LOGGER.Error(ex, "收银员登录验证异常");
                this.ShowMessage(lblInfo, "收银员登录验证异常", true);
            }
        }

        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            if (ValidateInputValue())
            {
                Login();
            }
        }
    }
}

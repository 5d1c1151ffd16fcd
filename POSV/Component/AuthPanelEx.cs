/*
 * Runs a touch-screen authorization panel: a worker number and password are typed or entered on
 * the on-screen keypad, checked through LoginApi.DatabaseLogin, and the authorizer's permissions
 * are compared with the expectations stored by ExpectValidate. Pressing Enter in either text box
 * or the accept key runs ValidateInputValue and then Login. ButtonClick is raised with Accept and
 * the permission tuple only when the permission code, discount rate and free amount checks all
 * pass. The close and back buttons raise ButtonClick with Close or Cancel instead. The expectation
 * fields keep their values until ExpectValidate is called again, so set them before each
 * authorization.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Common;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using POSV.HttpApi;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class AuthPanelEx : AbstractFlyoutPanelEx
    {
        /// <summary>
        /// Sentinel meaning no permission code is required; Login treats it, or a null or empty
        /// code, as passing the code check.
        /// </summary>
        private const String PermissionCode = "__PC__";
        
        public event AuthEventHandler ButtonClick;

        private string _permissionCode = PermissionCode;

        /// <summary>
        /// decimal.MaxValue is the sentinel that switches off the discount check; FreeAmount plays
        /// the same role for the free-amount check.
        /// </summary>
        private const Decimal DiscountRate = decimal.MaxValue;

        private const Decimal FreeAmount = decimal.MaxValue;

        private decimal _expectDiscountRate = DiscountRate;

        private decimal _expectFreeAmount = FreeAmount;

        public AuthPanelEx()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            // The designer leaves both boxes multiline; here they become single-line, are emptied,
            // and input starts in the worker number box.
            this.SetStyle(ControlStyles.Selectable, true);
            txtPasswd.Multiline = false;
            txtPasswd.Text = string.Empty;
            txtWorkerNo.Multiline = false;
            txtWorkerNo.Text = string.Empty;
            this.ActiveControl = txtWorkerNo;
        }

        public void SetTitle(String title)
        {
            // Tag holds the format string with a {0} slot, so a null or empty title leaves the
            // brackets empty.
            this.lblTitle.Text = string.Format(this.lblTitle.Tag.ToString(),(string.IsNullOrEmpty(title) ? "" : title));
        }

        public void SetFocus()
        {
            txtPasswd.Multiline = false;
            txtPasswd.Text = string.Empty;
            txtWorkerNo.Multiline = false;
            txtWorkerNo.Text = string.Empty;
            txtWorkerNo.Focus();
            txtWorkerNo.SelectAll();
        }

        public void ShowMessage(string message, bool error)
        {
            // Marshals onto the control's UI thread so callers on other threads can report
            // messages.
            this.Invoke(new Action(
                () =>
                {
                    ShowMessage(lblInfo, message, error);
                }
            ));
        }

        public void ExpectValidate(String permissionCode = PermissionCode,
                                   decimal expectDiscountRate = DiscountRate, decimal expectFreeAmount = FreeAmount)
        {
            // With no arguments, all three sentinels are restored and every check in Login passes
            // automatically.
            this._permissionCode = permissionCode;
            this._expectDiscountRate = expectDiscountRate;
            this._expectFreeAmount = expectFreeAmount;
        }

        public virtual void OnButtonClick(AuthEventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, e);
        }

        private Boolean ValidateInputValue()
        {
            if (string.IsNullOrEmpty(txtWorkerNo.Text.Trim()))
            {
                ShowMessage(lblInfo, "工号不能为空,请输入...", false);
                txtWorkerNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtPasswd.Text.Trim()))
            {
                ShowMessage(lblInfo, "密码不能为空,请输入...", false);
                txtPasswd.Focus();
                return false;
            }
            ShowMessage(lblInfo, "提交认证中,请稍候...", false);
            return true;
        }

        private void Login()
        {
            try
            {
                // Worker numbers are left-padded to five digits: "12" becomes "00012", while
                // longer input is unchanged.
                var workerNo = txtWorkerNo.Text.Trim().PadLeft(5, '0');
                var passwd = txtPasswd.Text.Trim();
                var loginResult = LoginApi.DatabaseLogin(workerNo, passwd);
                if (loginResult.Item1)
                {
                    var permission = BusinessUtils.Instance.GetPermission(loginResult.Item3);

                    // A real code passes only if it appears in the authorizer's permission list,
                    // permission.Item3.
                    var codeValidate = string.IsNullOrEmpty(_permissionCode) || PermissionCode.Equals(_permissionCode) || permission.Item3.Contains(_permissionCode);
                    if (!codeValidate)
                        ShowMessage(lblInfo, string.Format("授权人[{0}]没有该权限", permission.Item4.No));
                    // A lower rate means more discount power: with an expected 0.8, an authorizer
                    // rate of 0.7 passes and 0.9 fails.
                    var rateValidate = DiscountRate == _expectDiscountRate || permission.Item1 <= _expectDiscountRate;
                    if (!rateValidate)
                        ShowMessage(lblInfo, string.Format("授权人[{0}]折扣权限不足", permission.Item4.No));
                    // The authorizer's free-amount limit must be at least the expected amount,
                    // e.g. a limit of 100 covers an expected 80.
                    var moneyValidate = FreeAmount == _expectFreeAmount || permission.Item2 >= _expectFreeAmount;
                    if (!moneyValidate)
                        ShowMessage(lblInfo, string.Format("授权人[{0}]免单权限不足", permission.Item4.No));

                    if (codeValidate && rateValidate && moneyValidate)
                    {
                        OnButtonClick(new AuthEventArgs(AuthAction.Accept, "accept", permission));
                    }
                    else
                    {
                        // On a failed permission check, the worker number is selected so a
                        // different authorizer can be entered straight away.
                        txtWorkerNo.SelectAll();
                        txtWorkerNo.Focus();
                    }
                }
                else
                {
                    // Item2 of the login result carries the failure text shown to the user.
                    ShowMessage(lblInfo, loginResult.Item2, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and no event is raised.
                LOGGER.Error(ex, "收银员登录验证异常");
                ShowMessage(lblInfo, "收银员登录验证异常", true);
            }
        }

        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            if (ValidateInputValue())
                Login();
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            // e.Value is the pressed button's KeyCode set in the designer.
            switch (e.Value)
            {
                case "clear":
                    // Clear empties only the focused numeric box and does nothing if focus is
                    // elsewhere.
                    if (this.ActiveControl is NumericTextBox)
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    break;
                case "accept":
                    if (ValidateInputValue())
                        Login();
                    break;
                default:
                    // Digit keys are sent as simulated key presses, so they land in whichever box
                    // has focus.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        private void OnButtonCloseClick(object sender, TouchEventArgs e)
        {
            // Close and cancel pass an empty string where accept passes the permission tuple.
            OnButtonClick(new AuthEventArgs(AuthAction.Close, "close", ""));
        }

        private void OnButtonBackClick(object sender, TouchEventArgs e)
        {
            OnButtonClick(new AuthEventArgs(AuthAction.Cancel, "cancel", ""));
        }
    }
}

/*
 * Registers this POS terminal in two steps. First the tenant number and auth code, typed directly
 * or with the on-screen keypad, are checked through PosApi.ValidatePollCode, and the returned
 * PollCode is cached and its store number and name shown. Then the register button sends that
 * cached code with this machine's hardware identifiers to PosApi.PosRegister. On success it saves
 * the registration and API keys locally in one transaction, reinitialises the system, raises
 * Registed and notifies the member system. Validation must succeed before registering does
 * anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NPoco.Linq;

using POSV.Component;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Utils;

namespace POSV.ComponentUI
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class RegisterUIControl : BaseUserControl
    {
        /// <summary>
        /// Set only by a successful ValidatePollCode and read by OnTouchRegisterClick; it is reset
        /// to null only when validation throws, so a rejected check keeps the previously cached
        /// code.
        /// </summary>
        private PollCode _pollCode = null;

        /// <summary>
        /// The designer gives the store labels placeholder text; clearing it here leaves them blank
        /// until a code has been validated.
        /// </summary>
        public RegisterUIControl()
        {
            InitializeComponent();

            //清空门店编号编号
            this.lblStoreNo.Text = string.Empty;

            //清空门店名称信息
            this.lblStoreName.Text = string.Empty;
        }

        /// <summary>
        /// Returning early in design mode keeps the designer's multiline setting for layout, while
        /// at runtime both inputs are switched to single line.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.SetStyle(ControlStyles.Selectable, true);
            base.OnLoad(e);
            if (DesignMode) return;

            //输入框多行
            this.txtTenantNo.Multiline = false;
            //输入框多行
            this.txtAuthCode.Multiline = false;

            //清空门店编号编号
            this.lblStoreNo.Text = string.Empty;

            //清空门店名称信息
            this.lblStoreName.Text = string.Empty;
        }

        /// <summary>
        /// The getter has a side effect: with no active control it makes txtTenantNo active, so
        /// keypad keystrokes always have a target, and it reports the focus of that child rather
        /// than of this control.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (this.ActiveControl == null)
                {
                    this.ActiveControl = this.txtTenantNo;
                }

                return this.ActiveControl.Focused;
            }
        }

        /// <summary>
        /// Hiding the control while the base resize runs lets the children be laid out without
        /// showing intermediate redraws; they are painted once Visible is set back.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Visible = false;
            base.OnResize(e);
            this.Visible = true;
        }

        /// <summary>
        /// e.Value carries the button's KeyCode. "clear" empties whichever NumericTextBox is
        /// active; any other code, such as a digit or "back", is looked up in KeyCodes.Map and sent
        /// as a simulated key press to the focused control.
        /// </summary>
        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            switch (e.Value)
            {
                case "clear":
                    if (this.ActiveControl is NumericTextBox) (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    break;
                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        private void OnTouchRegisterClick(object sender, TouchEventArgs e)
        {
            bool isRegist = false;
            Authc authc = null;
            try
            {
                if (this._pollCode != null)
                {
                    // Inputs are trimmed the same way ValidatePollCode trims them, so they compare
                    // equal to the validated values.
                    string tenantNo = this.txtTenantNo.Text.Trim();
                    string authCode = this.txtAuthCode.Text.Trim();
                    //如果和已经验证的触发码不同则需要重新验证
                    if (!tenantNo.Equals(_pollCode.TenantId) || !authCode.Equals(_pollCode.AuthCode))
                    {
                        lblInfo.Text = "变更输入信息,请点击确认获取门店信息";
                        return;
                    }

                    lblInfo.Text = "提交认证请求......";

                    //POS注册码校验成功则进行POS机注册请求
                    //认证信息
                    authc = new Authc()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        DiskSerialNumber = DeviceUtils.Instance.DiskID,
                        CpuSerialNumber = DeviceUtils.Instance.CpuID,
                        CompterName = DeviceUtils.Instance.ComputerName,
                        MacAddress = DeviceUtils.Instance.MacAddress
                    };

                    // Item1 is success and Item2 is the message shown to the user in either case;
                    // afterwards tenant and store ids are read from the authc object passed in
                    // here.
                    Tuple<bool, string, Authc> posRegist = PosApi.PosRegister(authc, this._pollCode);
                    if (posRegist.Item1)
                    {
                        //POS机注册成功是否相同租户机相同门店
                        bool isDifferTenant = false;
                        bool isDifferStore = false;
                        // Serialises database access with other code that takes
                        // Global.Instance.SyncLock.
                        lock (Global.Instance.SyncLock)
                        {
                            using (var database = Global.Instance.OpenDataBase)
                            {
                                Authc oldAuthc = database.Query<Authc>().FirstOrDefault();
                                if (oldAuthc != null)
                                {
                                    // Taking the stored record's Id makes Save write over the one
                                    // existing registration. The tenant and store comparisons tell
                                    // InitUtils whether local data belongs to a different tenant
                                    // or store.
                                    authc.Id = oldAuthc.Id;
                                    isDifferTenant = !authc.TenantId.Equals(oldAuthc.TenantId);
                                    isDifferStore = !authc.StoreId.Equals(oldAuthc.StoreId);
                                }

                                // Only API rows that already exist are updated; a missing row is
                                // skipped, not created.
                                var posApi = database.Query<Apis>("where apiType = @0", ApiType.Business.ToString()).FirstOrDefault();
                                var memberApi = database.Query<Apis>("where apiType = @0", ApiType.Card.ToString()).FirstOrDefault();
                                var thirdApi = database.Query<Apis>("where apiType = @0", ApiType.WaiMai.ToString()).FirstOrDefault();

                                using (var transaction = database.GetTransaction())
                                {
                                    database.Save(authc);

                                    if (posApi != null)
                                    {
                                        posApi.TenantId = authc.TenantId;
                                        posApi.ApiType = ApiType.Business.ToString();
                                        // The business and takeaway rows both get the key pair
                                        // from the validation response; the card row uses
                                        // CardAuth's keys, and only when CardAuth is present.
                                        posApi.AppKey = this._pollCode.Response.AppKey;
                                        posApi.AppSecret = this._pollCode.Response.AppSecret;
                                        database.Update(posApi);
                                    }
                                    if (memberApi != null && this._pollCode.CardAuth != null)
                                    {
                                        memberApi.TenantId = authc.TenantId;
                                        memberApi.ApiType = ApiType.Card.ToString();
                                        memberApi.AppKey = this._pollCode.CardAuth.AppKey;
                                        memberApi.AppSecret = this._pollCode.CardAuth.AppSecret;
                                        database.Update(memberApi);
                                    }
                                    if (thirdApi != null)
                                    {
                                        thirdApi.TenantId = authc.TenantId;
                                        thirdApi.ApiType = ApiType.WaiMai.ToString();
                                        thirdApi.AppKey = this._pollCode.Response.AppKey;
                                        thirdApi.AppSecret = this._pollCode.Response.AppSecret;
                                        database.Update(thirdApi);
                                    }

                                    // Without this call, disposing the transaction rolls back the
                                    // registration and all key updates together.
                                    transaction.Complete();
                                }
                            }
                        }
                        lblInfo.Text = posRegist.Item2;

                        //初始化系统
                        InitUtils.Instance.Init(authc.TenantId, authc.StoreId, isDifferTenant, isDifferStore);

                        OpenApiUtils.Instance.Refresh();

                        this.txtTenantNo.Text = string.Empty;
                        this.txtAuthCode.Text = string.Empty;

                        // Raised after the inputs are cleared, so subscribers see an empty form.
                        OnRegisted(new UIRegistedEventArgs(authc));
                        isRegist = true;
                    }
                    else
                    {
                        lblInfo.Text = posRegist.Item2;
                        isRegist = false;
                    }
                }
                else
                {
                    // With no validated code the click does nothing and lblInfo is left unchanged.
                    isRegist = false;
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged; lblInfo keeps whatever it showed last.
                isRegist = false;
                LOGGER.Error(ex, "保存POS注册信息异常");
            }
            finally
            {
                //云端注册成功则通知会员宝系统POS机已注册
                if (isRegist && authc != null)
                {
                    // Sent only after the whole registration path succeeded. The early return for
                    // changed inputs also runs this block but skips it, because isRegist is still
                    // false.
                    Tuple<bool, string> notifyMemberRegist = PosApi.MemberRegister(_pollCode, authc);
                    LOGGER.Info("通知会员系统POS注册结果<{0},{1}>", notifyMemberRegist.Item1, notifyMemberRegist.Item2);
                }
            }
        }

        private void OnTouchRegisterCheckClick(object sender, TouchEventArgs e)
        {
            this.ValidatePollCode();
        }

        /// <summary>
        /// Both fields are trimmed and required; the first empty one gets focus and a prompt. On
        /// success the PollCode is cached for OnTouchRegisterClick and its store number and name
        /// are displayed for the user to confirm.
        /// </summary>
        private void ValidatePollCode()
        {
            bool isCodeCheck = false;

            try
            {
                if (string.IsNullOrEmpty(this.txtTenantNo.Text.Trim()))
                {
                    lblInfo.Text = "请输入企业编码";
                    this.txtTenantNo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtAuthCode.Text.Trim()))
                {
                    lblInfo.Text = "请输入提取密码";
                    this.txtAuthCode.Focus();
                    return;
                }

                Tuple<bool, string, PollCode> checkCode = PosApi.ValidatePollCode(this.txtTenantNo.Text.Trim(), this.txtAuthCode.Text.Trim());
                if (checkCode.Item1)
                {
                    _pollCode = checkCode.Item3;

                    lblStoreNo.Text = _pollCode.Response.StoreNo;
                    lblStoreName.Text = _pollCode.Response.StoreName;

                    lblInfo.Text = "门店编码和名称审核后,请点击立即注册";
                    isCodeCheck = true;
                }
                else
                {
                    // The server's rejection message is shown and any earlier cached code is kept.
                    lblInfo.Text = checkCode.Item2;
                    isCodeCheck = false;
                }

            }
            catch (Exception ex)
            {
                isCodeCheck = false;
                _pollCode = null;
                LOGGER.Error(ex, "POS注册码验证异常");
                lblInfo.Text = "POS注册码验证异常";
            }
            finally
            {

            }
        }

        /// <summary>
        /// Carries the saved Authc to the host once registration has completed and the system has
        /// been initialised.
        /// </summary>
        public event UIRegistedEventHandler Registed;
        protected virtual void OnRegisted(UIRegistedEventArgs e)
        {
            Registed?.Invoke(this, e);
        }

        /// <summary>
        /// Pressing Enter in either input runs the same validation as the check button.
        /// </summary>
        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            this.ValidatePollCode();
        }
    }
}

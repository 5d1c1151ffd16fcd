/*
 * A two-step POS registration screen. The user types an enterprise code and an auth code, using
 * the on-screen keypad or Enter in either box, and ValidatePollCode asks PosApi to check them. On
 * success it keeps the returned PollCode, shows the store number and name, and reveals the
 * register button. OnButtonOkClick then checks that the inputs still match that PollCode,
 * registers the device's identifiers, and saves the Authc record and the API keys locally in one
 * transaction under Global.Instance.SyncLock. After that it re-initialises data, raises Registed
 * and notifies the member system. _pollCode is the only state carried between the two steps.
 */
#region using

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Utils;

#endregion

#pragma warning disable 1591

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class RegisterControl : BaseUserControl
    {
        #region member

        /// <summary>
        /// Set only by a successful validation and reset to null only when validation throws; the
        /// register button does nothing while it is null.
        /// </summary>
        private PollCode _pollCode = null;

        #endregion

        #region construction

        /// <summary>
        /// Clears the placeholder texts the designer gives the store labels, so nothing shows
        /// before a validation fills them.
        /// </summary>
        public RegisterControl()
        {
            this.InitializeComponent();
            this.keyboardX1.TouchAfter += new KeyboardEventHandler(OnKeyboartTouchAfter);
            this.lblStoreNo.Text = string.Empty;
            this.lblStoreName.Text = string.Empty;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Marks the control as selectable so it can take focus. In design mode the method
            // returns before the runtime tweaks, so the text boxes keep the designer's Multiline
            // setting and only run as single-line at runtime.
            this.SetStyle(ControlStyles.Selectable, true);
            base.OnLoad(e);

            if (this.DesignMode)
            {
                return;
            }

            this.txtTenantNo.Multiline = false;
            this.txtAuthCode.Multiline = false;

            this.lblStoreNo.Text = string.Empty;
            this.lblStoreName.Text = string.Empty;
        }

        #endregion

        #region properties

        /// <summary>
        /// Reading this property has a side effect: when no child is active, it makes txtTenantNo
        /// the active control and then reports that box's focus state.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (ActiveControl == null)
                {
                    ActiveControl =this.txtTenantNo;
                }
                return ActiveControl.Focused;
            }
        }


        #endregion

        #region override methods

        /// <summary>
        /// The control is hidden while the base resize runs. It is then always set visible again,
        /// even if it was hidden before the resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Visible = false;
            base.OnResize(e);
            this.Visible = true;
        }

        #endregion

        #region private methods

        /// <summary>
        /// The keypad sends string codes. "clear" empties the active box only when it is a
        /// NumericTextBox. "accept" validates, just as Enter does. Any other code is translated
        /// through KeyCodes.Map and sent as a simulated keystroke to whichever control has focus.
        /// </summary>
        private void OnKeyboartTouchAfter(object sender, KeyboardEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "clear":
                    if (this.ActiveControl is NumericTextBox)
                    {
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    }
                    break;
                case "accept":
                    ValidatePollCode();
                    break;
                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }

        /// <summary>
        /// The codes are checked in order, tenant code first. The first box that is empty after
        /// trimming gets the message and the focus, and no API call is made.
        /// </summary>
        private void ValidatePollCode()
        {
            bool validated = false;
            try
            {
                if (string.IsNullOrEmpty(this.txtTenantNo.Text.Trim()))
                {
                    ShowMessage(this.lblInfo, "请输入企业编码", false);
                    this.txtTenantNo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtAuthCode.Text.Trim()))
                {
                    ShowMessage(this.lblInfo, "请输入提取密码", false);
                    this.txtAuthCode.Focus();
                    return;
                }
                // The code treats Item1 as the success flag, Item2 as the server's message and
                // Item3 as the PollCode.
                var result = PosApi.ValidatePollCode(this.txtTenantNo.Text.Trim(), this.txtAuthCode.Text.Trim());
                if (result.Item1)
                {
                    this._pollCode = result.Item3;
                    this.lblStoreNo.Text = this._pollCode.Response.StoreNo;
                    this.lblStoreName.Text = this._pollCode.Response.StoreName;

                    this.storePanel.Visible = true;

                    ShowMessage(this.lblInfo, "门店编码和名称审核后,请点击立即注册", false);
                    this.ButtonOK.Visible = true;
                    this.ButtonOK.Focus();

                    validated = true;
                }
                else
                {
                    // On a rejected code, the store panel and button are hidden again, so a store
                    // shown by an earlier success cannot be registered by mistake.
                    this.storePanel.Visible = false;
                    this.ButtonOK.Visible = false;

                    ShowMessage(this.lblInfo, result.Item2, true);

                    validated = false;
                }
            }
            catch (Exception e)
            {
                validated = false;
                this._pollCode = null;
                LOGGER.Error(e, "POS注册码验证异常");
                ShowMessage(this.lblInfo, "POS注册码验证异常", true);
            }
            finally
            {
            }
        }

        #endregion

        #region event

        /// <summary>
        /// Raised only after PosRegister succeeded and the local save finished, carrying the saved
        /// Authc.
        /// </summary>
        public event RegistedEventHandler Registed;

        protected virtual void OnRegisted(RegistedEventArgs e)
        {
            this.Registed?.Invoke(this, e);
        }

        private void OnButtonOkClick(object sender, EventArgs e)
        {
            bool registed = false;
            Authc authc = null;
            try
            {
                if (this._pollCode != null)
                {
                    var tenantNo = this.txtTenantNo.Text.Trim();
                    var authCode = this.txtAuthCode.Text.Trim();

                    // Editing either box after validation makes it differ from the validated pair,
                    // because the comparison is exact and case-sensitive. The user must validate
                    // again before registering.
                    if (!tenantNo.Equals(this._pollCode.TenantId) || !authCode.Equals(this._pollCode.AuthCode))
                    {
                        ShowMessage(this.lblInfo, "变更输入信息,请点击确认获取门店信息", true);
                        return;
                    }

                    ShowMessage(this.lblInfo, "提交认证请求......", false);

                    //请求绑定
                    authc = new Authc();
                    // A fresh Id is used only for a first registration; an existing record's Id
                    // replaces it, so Save writes over that row instead of adding a second one.
                    authc.Id = IdWorkerUtils.Instance.NextId();
                    authc.DiskSerialNumber = DeviceUtils.Instance.DiskID;
                    authc.CpuSerialNumber = DeviceUtils.Instance.CpuID;
                    authc.CompterName = DeviceUtils.Instance.ComputerName;
                    authc.MacAddress = DeviceUtils.Instance.MacAddress;

                    var response = PosApi.PosRegister(authc, this._pollCode);
                    if (response.Item1)
                    {
                        var byTenant = false;
                        var byStore = false;

                        lock (Global.Instance.SyncLock)
                        {
                            using (var database = Global.Instance.OpenDataBase)
                            {
                                var auth = database.Query<Authc>().FirstOrDefault();
                                if (auth != null)
                                {
                                    authc.Id = auth.Id;
                                    // These flags are true only when the new tenant or store
                                    // differs from the stored record, and both stay false on first
                                    // registration. They tell InitUtils.Init what changed.
                                    // authc.TenantId and StoreId are not set in this method; they
                                    // are read after PosRegister returns.
                                    byTenant = !authc.TenantId.Equals(auth.TenantId);
                                    byStore = !authc.StoreId.Equals(auth.StoreId);
                                }

                                // The three API rows are looked up by type before the transaction
                                // opens. Only rows that already exist are updated; none are
                                // inserted.
                                var openApi =
                                    database.Query<Apis>("where apiType = @0", ApiType.Business.ToString())
                                        .FirstOrDefault();

                                var cardAuthApi =
                                    database.Query<Apis>("where apiType = @0", ApiType.Card.ToString())
                                        .FirstOrDefault();

                                var resApi =
                                    database.Query<Apis>("where apiType = @0", ApiType.WaiMai.ToString())
                                        .FirstOrDefault();

                                using (var transaction = database.GetTransaction())
                                {
                                    database.Save<Authc>(authc);
                                    if (openApi != null)
                                    {
                                        openApi.TenantId = authc.TenantId;
                                        openApi.ApiType = ApiType.Business.ToString();
                                        openApi.AppKey = this._pollCode.Response.AppKey;
                                        openApi.AppSecret = this._pollCode.Response.AppSecret;

                                        database.Update(openApi);
                                    }
                                    // The card keys are written only when the server sent
                                    // CardAuth. The Business and WaiMai rows both take the keys
                                    // from Response.
                                    if (cardAuthApi != null && this._pollCode.CardAuth != null)
                                    {
                                        cardAuthApi.TenantId = authc.TenantId;
                                        cardAuthApi.ApiType = ApiType.Card.ToString();
                                        cardAuthApi.AppKey = this._pollCode.CardAuth.AppKey;
                                        cardAuthApi.AppSecret = this._pollCode.CardAuth.AppSecret;

                                        database.Update(cardAuthApi);
                                    }
                                    if (resApi != null)
                                    {
                                        resApi.TenantId = authc.TenantId;
                                        resApi.ApiType = ApiType.WaiMai.ToString();
                                        resApi.AppKey = this._pollCode.Response.AppKey;
                                        resApi.AppSecret = this._pollCode.Response.AppSecret;

                                        database.Update(resApi);
                                    }

                                    transaction.Complete();
                                }
                            }
                        }
                        // These steps run after the lock is released. The inputs are cleared, but
                        // _pollCode stays set.
                        this.ShowMessage(this.lblInfo, response.Item2, false);

                        InitUtils.Instance.Init(authc.TenantId, authc.StoreId, byTenant, byStore);

                        OpenApiUtils.Instance.Refresh();

                        this.txtTenantNo.Text = string.Empty;
                        this.txtAuthCode.Text = string.Empty;

                        OnRegisted(new RegistedEventArgs(authc));

                        registed = true;
                    }
                    else
                    {
                        ShowMessage(this.lblInfo, response.Item2, true);
                        registed = false;
                    }
                }
                else
                {
                    registed = false;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged but not shown in lblInfo. Because registed stays false, the
                // member system is not notified.
                registed = false;
                LOGGER.Error(ex, "保存POS注册信息异常");
            }
            finally
            {
                // The member system is told only after a full success, and only after the Registed
                // handlers have run. Its result is just logged, and any exception from this call
                // is not caught here.
                if (registed && authc != null)
                {
                    var response = PosApi.MemberRegister(this._pollCode, authc);
                    LOGGER.Info("通知会员系统POS注册结果<{0},{1}>", response.Item1, response.Item2);
                }
            }
        }

        /// <summary>
        /// Pressing Enter in either code box validates, the same as the keypad's accept key.
        /// </summary>
        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            ValidatePollCode();
        }

        #endregion
    }
}

#pragma warning restore 1591

/*
 * Shows a confirmation dialog before system initialization. On load it fills the tenant, POS and
 * store labels from the given Authc. The password can be typed or entered with the on-screen
 * keypad, and the checkbox enables or disables the OK button. A matching password raises the
 * accept event with (true, authc), then closes this form and its owner.
 */
using DevComponents.DotNetBar.Controls;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Windows.Forms;

namespace POSV
{
    public partial class PasswdConfirm : BusinessForm
    {
        private readonly Authc _authc;

        public PasswdConfirm(Authc authc)
        {
            InitializeComponent();

            this._authc = authc;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.controlBox.Text = @"初始化系统";
            // Each label's Tag keeps the designer's "{0}" template, so Text can be rebuilt from it
            // even after it has been overwritten.
            this.lblTenant.Text = String.Format(this.lblTenant.Tag.ToString(), this._authc.TenantId);
            this.lblPosNo.Text = String.Format(this.lblPosNo.Tag.ToString(), this._authc.PosNo);
            this.lblStoreNo.Text = String.Format(this.lblStoreNo.Tag.ToString(), this._authc.StoreNo);
            this.lblStoreName.Text = String.Format(this.lblStoreName.Tag.ToString(), this._authc.StoreName);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            txtPasswd.Multiline = false;
            txtPasswd.Focus();
            txtPasswd.SelectAll();
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // Every close path (close box, cancel, success) also closes the owning form, not just
            // this dialog.
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtPasswd.Text.Trim()))
            {
                base.ShowMessage(this.lblInfo, "请输入安全密码...", true);
                return;
            }
            // The expected password is the tenant id followed by today's local date as eight
            // digits (yyyyMMdd), so it changes at midnight.
            String security = String.Format("{0}{1}", _authc.TenantId, DateTime.Now.ToString("yyyyMMdd"));
            if (security.Equals(this.txtPasswd.Text.Trim()))
            {
                // The accept event is raised before closing, so listeners receive the tuple while
                // the form still exists.
                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", new Tuple<Boolean, Authc>(true, this._authc)));

                this.OnControlBoxCloseClick(sender, EventArgs.Empty);
            }
            else
            {
                base.ShowMessage(this.lblInfo, "安全密码输入错误...", true);
            }
        }

        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            this.OnControlBoxCloseClick(sender, System.EventArgs.Empty);
        }

        private void OnAcceptCheckedChanged(object sender, EventArgs e)
        {
            CheckBoxX checkBoxX = (CheckBoxX)sender;
            this.ButtonOK.Enabled = checkBoxX.Checked;
        }

        private void OnPasswdEnterClick(object sender, EnterEventArg e)
        {
            // Enter calls the OK handler directly, so this path does not go through ButtonOK's
            // Enabled state.
            this.OnButtonOKClick(this.ButtonOK, EventArgs.Empty);
        }

        private void OnTouchBeforeClick(object sender, TouchEventArgs e)
        {

        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            String value = e.Value;
            // "clear" empties the focused numeric box. Every other key is looked up in
            // KeyCodes.Map and sent as a simulated keystroke to whichever control has focus.
            if (value == "clear")
            {
                if (ActiveControl is NumericTextBox)
                {
                    (ActiveControl as NumericTextBox).Text = String.Empty;
                }
            }
            else
            {
                InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
            }
        }
    }
}

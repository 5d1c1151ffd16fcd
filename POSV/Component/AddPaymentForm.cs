/*
 * Lets the user pick a payment type and then one of its modes, and saves that mode as a
 * checkout-group resource whose key code is "自定义支付" and whose key data is the mode's number.
 * OnLoad reads every PayType and PayMode once into lists. Choosing a type refills the mode combo
 * from the cached modes. Saving replaces any existing resource for the same mode inside one
 * transaction. The dialog returns OK only after a successful save, and either close control
 * returns Cancel.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 添加自定义支付表单
    /// </summary>
    public partial class AddPaymentForm : POSV.BaseForm
    {
        /// <summary>
        /// Every pay type from the database, bound as-is to cmbPayType in OnLoad.
        /// </summary>
        private List<PayType> _paytypes = new List<PayType>();

        /// <summary>
        /// Every pay mode, filtered in memory for each selected type so switching types needs no
        /// further query.
        /// </summary>
        private List<PayMode> _paymodes = new List<PayMode>();

        public AddPaymentForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

        }

        /// <summary>
        /// Raises the <see cref="E:Load">Load</see> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs">EventArgs</see> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    _paymodes = db.Query<PayMode>().ToList();
                    _paytypes = db.Query<PayType>().ToList();
                }
            }

            // Binding and then selecting index 0 raises SelectedIndexChanged, which fills
            // cmbPayMode for the first type while the form is still loading.
            this.cmbPayType.DataSource = _paytypes;
            this.cmbPayType.DisplayMember = "Name";
            this.cmbPayType.SelectedIndex = 0;
        }

        void ButtonSaveClick(object sender, EventArgs e)
        {
            // Set to false only by a completed save, so the finally block closes the dialog only
            // then; a missing selection, a declined duplicate prompt or an exception keeps it
            // open.
            var exitFlag = true;
            try
            {
                // With no ValueMember set, SelectedValue is the bound PayMode object itself, so
                // this check also rejects an empty mode list.
                if (this.cmbPayMode.SelectedValue != null && this.cmbPayMode.SelectedValue is PayMode)
                {
                    var paymode = (this.cmbPayMode.SelectedValue as PayMode);
                    var F8LIST = new List<Resources>();
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        //F8功能保存为自定义支付
                        F8LIST = db.Query<Resources>("where [group] = @0 and [keycode] = @1 and [keydata] = @2",
                           ResourcesGroup.结账类.ToString(), "自定义支付", paymode.No).ToList();
                    }
                    // A match means this mode number is already registered, so the user must
                    // confirm overwriting it rather than adding a second entry.
                    if (F8LIST.Count > 0)
                    {
                        var rout = F8LIST[0];
                        if (MessageBox.Show(string.Format("已添加编号[{0}]名称为[{1}]的支付方式，请确定是否继续保存?"
                                                          , rout.KeyData, rout.Name), "重复提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            this.ShowMessage(this.lblInfo, "已添加，不能重复", true);
                            return;
                        }
                    }

                    var f8 = new Resources();
                    f8.Id = IdWorkerUtils.Instance.NextId();
                    f8.TenantId = Global.Instance.Authc.TenantId;
                    f8.Group = ResourcesGroup.结账类.ToString();
                    f8.Name = paymode.Name;
                    f8.KeyCode = "自定义支付";
                    f8.KeyData = paymode.No;
                    f8.Enable = 1;

                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        using (var transaction = db.GetTransaction())
                        {
                            // Every earlier match is removed together with its pos_module rows
                            // before the new row is saved; for example, two old rows for the same
                            // mode number become one new row with a fresh Id.
                            if (F8LIST.Count > 0)
                            {
                                foreach (var f8_old in F8LIST)
                                {
                                    db.Execute("delete from pos_resources where id = @0;", f8_old.Id);
                                    db.Execute("delete from pos_module where resourceId = @0;", f8_old.Id);
                                }
                            }

                            db.Save(f8);

                            // Reached only when every delete and the save have succeeded; an
                            // exception skips it and lands in the catch with exitFlag true.
                            transaction.Complete();
                        }
                    }

                    exitFlag = false;
                }
                else
                {
                    this.ShowMessage(this.lblInfo, "请选择支付方式", true);
                }
            }
            catch (Exception ex)
            {
                exitFlag = true;
                ShowMessage(lblInfo, "保存自定义支付功能异常", true);
                LOGGER.Error(ex, "保存自定义支付功能异常");
            }
            finally
            {
                if (!exitFlag)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Shared by the title-bar close box and ButtonClose.
        /// </summary>
        void OnCloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void OnPayTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (sender as ComboBoxEx);
            if (cmb.SelectedValue != null && cmb.SelectedValue is PayType)
            {
                var paytype = (cmb.SelectedValue as PayType);
                // Only modes whose TypeId equals the chosen type's Id and whose FrontFlag is 1 are
                // offered; a type with none leaves the mode combo empty, and saving then asks for
                // a selection.
                this.cmbPayMode.DataSource = _paymodes.FindAll(x => x.TypeId == paytype.Id && x.FrontFlag == 1);
                this.cmbPayMode.DisplayMember = "Name";
            }
        }
    }
}

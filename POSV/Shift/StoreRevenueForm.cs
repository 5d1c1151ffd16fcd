/*
 * Records one non-operating income entry for the current shift. On load it fills the item
 * drop-down with pos_feeitem rows and keeps the chosen item's name in itemName. Confirm first
 * checks the input. It then builds a StoreCostRevenue from the shift log, login and device data,
 * saves it, and saves a second row that wraps it for upload, before setting
 * Global.isHaveUpLoadFyy. Each save runs under Global.Instance.SyncLock in its own transaction.
 * Closing, cancelling or a completed save also closes the owner form.
 */
using DevComponents.DotNetBar.Keyboard;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace POSV.Shift
{
    public partial class StoreRevenueForm : BusinessForm
    {
        /// <summary>
        /// Name of the selected fee item, later stored in Description. InitFeeitem sets it to the
        /// first item so a default exists before any selection event. It stays null when no items
        /// load, and InputVerify then refuses to save.
        /// </summary>
        private string itemName;
        private List<Feeitem> feeitemList = new List<Feeitem>();

        public StoreRevenueForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            // The amount box is focused and made the active control so typing goes straight into
            // it.
            this.Focus();
            this.moneyTextBox.Focus();
            this.moneyTextBox.SelectAll();
            this.ActiveControl = this.moneyTextBox;

            // btn_ok_Click parses this text back with DateTime.Parse, so the format must stay
            // parseable. The recorded time is the moment the form loaded, not the moment of
            // confirming.
            this.inputDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.controlBox1.Text = "非营业收入";
            this.controlBox1.ShowApplicationVersion = false;

            this.InitFeeitem();
        }

        //初始化收入项目选择
        private void InitFeeitem()
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append(" select * from pos_feeitem where type =0 and enabled =1 order by orderNo;");
                    // If the query fails, the error is only logged and the list stays empty. The
                    // drop-down then shows nothing and InputVerify blocks saving.
                    feeitemList.AddRange(db.Fetch<Feeitem>(sql.ToString()));
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }

            // With items present, the default name is the first row by orderNo.
            if (this.feeitemList != null && this.feeitemList.Count > 0)
            {
                this.itemName = this.feeitemList[0].Name;
            }

            // The display and value members are set before DataSource so the binding uses name and
            // id. The handler is attached after DataSource, so the selection change caused by
            // binding does not fire it.
            this.feeitemCheckBox.DisplayMember = "name";
            this.feeitemCheckBox.ValueMember = "id";
            this.feeitemCheckBox.DataSource = feeitemList;
            this.feeitemCheckBox.SelectedIndexChanged += new EventHandler(this.OnFeeitemSelectedIndexChanged);
        }

        //收入项目，下拉框选择事件
        void OnFeeitemSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            // SelectedValue is turned into a string and matched against each item's Id to find the
            // chosen item.
            var feeitemGuid = StringUtils.GetString(comboBox.SelectedValue);
            var feeitem = feeitemList.Find(x => x.Id.Equals(feeitemGuid));
            this.itemName = feeitem.Name;
        }

        void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing here also closes the form that opened this one.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            // The on-screen keyboard always targets the amount box.
            NumericKeyboard.ShowKeyboard(this, this.moneyTextBox);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (InputVerify())
            {
                string money = this.moneyTextBox.Text;
                string item = this.itemName;
                string description = this.memoTextBox.Text;

                StoreCostRevenue entity = new StoreCostRevenue();
                entity.Id = IdWorkerUtils.Instance.NextId();
                entity.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                entity.WorkId = Global.Instance.BusinessPlanLog.WorkerId;
                entity.WorkNo = Global.Instance.BusinessPlanLog.WorkerNo;
                entity.WorkName = Global.Instance.BusinessPlanLog.WorkerName;
                entity.ShiftName = Global.Instance.BusinessPlanLog.Name;
                entity.ShiftNo = Global.Instance.BusinessPlanLog.No;
                entity.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                entity.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
                entity.StoreName = Global.Instance.Authc.StoreName;
                entity.Name = "非营业收入";
                decimal amount;
                // InputVerify only checks that the text is non-empty, so parsing can still fail
                // here. For example, "12.5" gives 12.5, but "." passes InputVerify and is rejected
                // at this step.
                if (!decimal.TryParse(money, out amount))
                {
                    this.ShowMessage(lblInfo, "请输入支出金额", true);
                    return;
                }
                entity.Money = amount;
                entity.Type = 2;
                // Description holds the selected item's name and Memo holds the free-text note.
                entity.Description = item;
                entity.Memo = description;
                entity.InputDate = DateTime.Parse(this.inputDate.Text);
                entity.PosNo = Global.Instance.Authc.PosNo;
                entity.DeviceIp = DeviceUtils.Instance.IPAddress;
                entity.DeviceMac = DeviceUtils.Instance.MacAddress;
                entity.DeviceName = DeviceUtils.Instance.ComputerName;
                try
                {
                    // saveStoreCost logs and rethrows. This catch then stops the flow before the
                    // form is reset, so no upload row is written.
                    saveStoreCost(entity);
                }
                catch (Exception)
                {
                    this.ShowMessage(lblInfo, "保存失败", true);
                    return;
                }

                //重置form
                this.moneyTextBox.Text = "";
                // The form is cleared before the upload row is saved. If that save fails, the
                // entry stays stored, the fields are empty and an error is shown.
                this.memoTextBox.Text = "";
                this.moneyTextBox.Focus();
                this.ShowMessage(lblInfo, "保存成功", false);

                //保存成功后,上传数据对象            
                UploadStoreCostRevenueObject uploadEntity = new UploadStoreCostRevenueObject();
                uploadEntity.Id = IdWorkerUtils.Instance.NextId();
                uploadEntity.TenantId = entity.TenantId;
                uploadEntity.SyncStatus = 0;
                // The upload row embeds the saved entity and gets its own new id, with SyncStatus
                // and UploadErrors starting at 0.
                uploadEntity.StoreCostRevenue = entity;
                uploadEntity.UploadErrors = 0;
                try
                {
                    saveStoreCostRevenueObject(uploadEntity);
                }
                catch (Exception)
                {
                    this.ShowMessage(lblInfo, "上传数据保存失败", true);
                    return;
                }

                //触发,定时器,上传非营业数据
                LOGGER.Info("有需要上传的非营业数据,isHaveUpLoadFyy=true");
                // The flag is set only after both rows were saved.
                Global.isHaveUpLoadFyy = true;
                new DialogForm( "操作提醒", "非营业收入保存成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK).ShowDialog(this);

                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }

        //保存成功后,本地数据库
        public void saveStoreCost(StoreCostRevenue entity)
        {
            try
            {
                // The lock serializes this write with any other code holding SyncLock. Complete
                // runs only if Save succeeds. Any exception is logged and rethrown so the caller
                // can report the failure.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction tran = db.GetTransaction())
                        {
                            db.Save(entity);
                            tran.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                throw;
            }
        }


        //保存成功后,要上传的数据
        public void saveStoreCostRevenueObject(UploadStoreCostRevenueObject entity)
        {
            try
            {
                // Same locked, transactional pattern as saveStoreCost, here for the upload wrapper
                // row.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction tran = db.GetTransaction())
                        {
                            db.Save(entity);
                            tran.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                throw;
            }
        }

        private bool InputVerify()
        {
            // Trim makes an amount of only spaces count as empty.
            if (string.IsNullOrEmpty(this.moneyTextBox.Text.Trim()))
            {
                this.ShowMessage(lblInfo, "请输入支出金额", true);
                return false;
            }

            // The second test rejects a name that is only whitespace.
            if (string.IsNullOrEmpty(this.itemName) || string.IsNullOrEmpty(this.itemName.Trim()))
            {
                this.ShowMessage(lblInfo, "请选择收入项目", true);
                return false;
            }

            return true;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {           
            // Cancelling closes the owner as well, just as the close box does.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }
    }
}

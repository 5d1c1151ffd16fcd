/*
 * Marks a delivery order as sent. On load, each customer and title label is filled by formatting
 * its Tag template with one order field, and the memo box gets the order's description. The
 * courier is picked in a worker selection dialog, which puts the worker's name in txtWorker's text
 * and the Worker object in its Tag. On send, the order gets status, timestamps, advance amount,
 * memo and worker details and is saved under the global sync lock. On success the form raises its
 * accept event and closes itself and its owner.
 */
using DevComponents.DotNetBar;
using NPoco;
using POSV.Entity;
using POSV.ShoppingCart;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace POSV.WaiMai
{
    public partial class DeliverySendForm : BusinessForm
    {
        /// <summary>
        /// Set once by the constructor; OnLoad reads it to fill the labels, and OnOrderSendClick
        /// writes the send details into it before saving.
        /// </summary>
        private OrderDelivery _order;
        public DeliverySendForm(OrderDelivery order)
        {
            InitializeComponent();
            _order = order;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            this.controlBox1.Text = "外送单-送出";
            // Each Tag holds a template with one {0} slot; for lblTitle below, a TradeNo of "1001"
            // gives "订单[1001]外送".
            this.lblAddress.Text = string.Format(this.lblAddress.Tag.ToString(), _order.Address);
            this.lblVisitorName.Text = string.Format(this.lblVisitorName.Tag.ToString(), _order.VisitorName);
            this.lblVisitorTelephone.Text = string.Format(this.lblVisitorTelephone.Tag.ToString(), _order.VisitorTelephone);
            this.lblTitle.Text = string.Format(this.lblTitle.Tag.ToString(), _order.TradeNo);
            this.txtMemo.Text = _order.Description;

        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closing the owner too means that the close box, cancel and a successful send also
            // dismiss the form that opened this dialog.
            if (null != this.Owner)
            {
                Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 屏幕键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.中文;
                // Controls without a Keyboard property open the on-screen keyboard as
                // KeyboardType.中文.
                PropertyInfo propertyInfo = ActiveControl.GetType().GetProperty("Keyboard");
                if (propertyInfo != null)
                {
                    keyboardType = (KeyboardType)propertyInfo.GetValue(ActiveControl, null);
                }
                // Reuses an open form named VirtualKeyboard if one exists, else creates one;
                // either way it is shown for this form with the detected keyboard type.
                var keyboard = Application.OpenForms["VirtualKeyboard"];
                if (keyboard == null)
                {
                    keyboard = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)keyboard).ShowVirtualKeyboard(this, keyboardType);

            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "打开屏幕键盘异常");
            }

        }

        /// <summary>
        /// 送出订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderSendClick(object sender, EventArgs e)
        {
            // txtWorker is read-only, and OnSelectedWorker sets its text and Tag together, so
            // non-empty text means the Tag holds the Worker read below.
            if (string.IsNullOrEmpty(this.txtWorker.Text.Trim()))
            {
                ShowToastNotify(this, "送餐人不能为空！");
                return;
            }
            var worker = txtWorker.Tag as Worker;
            _order.Status = 1;
            _order.SendDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _order.ModifyDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _order.AdvanceAmount = txtAmount.DecimalValue;
            _order.Description = this.txtMemo.Text;
            _order.WorkerId = worker.Id;
            _order.WorkerName = worker.Name;
            _order.WorkerNo = worker.No;
            var success = false;
            try
            {
                // The save runs under Global.Instance.SyncLock on a connection disposed at the end
                // of the using block; success is set only if nothing throws, and an exception is
                // logged and leads to the failure dialog.
                lock (Global.Instance.SyncLock)
                {
                    using (Database database = Global.Instance.OpenDataBase)
                    {
                        database.Save(_order);
                    }

                    System.Threading.Thread.Sleep(20);
                }
                success = true;
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "外送单送出异常");
            }
            if (success)
            {
                DialogForm dialog = new DialogForm("送出提醒", "送出成功！", MessageBoxIcon.Information, MessageBoxButtons.OK);
                dialog.ShowDialog();
                // The accept event is raised before closing, so listeners get it while the form is
                // still open.
                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, null));
                this.OnCloseClick(sender, e);
            }
            else
            {
                DialogForm dialog = new DialogForm("送出提醒", "送出失败！", MessageBoxIcon.Information, MessageBoxButtons.OK);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 选择送餐人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectWorkerClick(object sender, EventArgs e)
        {
            // Clearing first means that if the selection dialog reports no worker, none stays
            // chosen, and sending then stops at the empty-worker check.
            this.txtWorker.Text = string.Empty;
            this.txtWorker.Tag = null;
            WorkerSelectForm form = new WorkerSelectForm();
            form.OnSelectedWorker -= new WorkerSelectForm.EventHandler(OnSelectedWorker);
            form.OnSelectedWorker += new WorkerSelectForm.EventHandler(OnSelectedWorker);
            form.ShowDialog();
        }

        private void OnSelectedWorker(Worker worker)
        {
            this.txtWorker.Text = worker.Name;
            this.txtWorker.Tag = worker;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, EventArgs e)
        {
            // Cancel goes through the same close path with null event args, so it also closes the
            // owner.
            OnCloseClick(sender, null);
        }
    }
}

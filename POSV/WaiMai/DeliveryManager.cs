/*
 * Lists delivery orders for one status and, optionally, one delivery worker, shows the items of
 * the activated order in the lower grid, and opens send and submit dialogs for the checked orders.
 * The status field and the Worker kept in txtWorker.Tag are the shared filter state. OnFlushClick
 * is the single reload path: changing the status radio, picking a worker and accepting either
 * dialog all end in it. The send and submit handlers check each row by its displayed status text,
 * which OnFlushClick fills in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NPoco;
using POSV.Component;
using POSV.ShoppingCart;
using POSV.Utils;
using POSV.Entity;
using POSV.Printer;
using System.Threading.Tasks;

namespace POSV.WaiMai
{
    public partial class DeliveryManager : BusinessForm
    {
        /// <summary>
        /// Set from the Tag of the status radio that raised CheckedChanged ("0", "1" or "2") and
        /// used as the status filter in OnFlushClick's query.
        /// </summary>
        private int status = 0;//订单状态
        public DeliveryManager()
        {
            InitializeComponent();
            this.Name = "DeliveryManager";
            this.WindowState = FormWindowState.Maximized;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.controlBox.ForeColor = Color.White;
            controlBox.Text = "外送单管理";
            // The check is queued back to the UI thread through Invoke; setting Checked raises
            // OnStatusCheckedChanged, which sets status to 0 and loads the first list.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    this.checkBoxX5.Checked = true;
                }));
            });
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 退出按钮点击
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // When this form has an Owner, the owner is closed as well as this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 点击外送状态
        /// </summary>
        private void OnStatusCheckedChanged(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Controls.CheckBoxX)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX checkBox = sender as DevComponents.DotNetBar.Controls.CheckBoxX;

                // StringUtils.GetInt turns the radio's Tag text into the numeric status, for
                // example "1" gives 1 for the sent filter.
                this.status = StringUtils.GetInt(checkBox.Tag);

                OnFlushClick(sender, e);

            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void OnFlushClick(object sender, EventArgs e)
        {
            // Both grids are emptied, so the item grid never keeps showing items of an order that
            // is no longer listed.
            var gridPanel = this.deliveryGrid.PrimaryGrid;
            gridPanel.Rows.Clear();
            this.superGridControl1.PrimaryGrid.Rows.Clear();

            var deliveris = new List<OrderDelivery>();
            Worker worker = this.txtWorker.Tag as Worker;
            string workerNo = null;
            // A worker with a null or empty No is treated like no worker, and all workers' orders
            // are loaded.
            if (worker != null)
            {
                workerNo = worker.No;
            }

            using (Database db = Global.Instance.OpenDataBase)
            {
                if (string.IsNullOrEmpty(workerNo))
                {
                    deliveris = db.Fetch<OrderDelivery>("where status = @0 order by createDate", this.status);
                }
                else
                {
                    deliveris = db.Fetch<OrderDelivery>("where workerNo = @0 and status = @1 order by createDate", workerNo, this.status);
                }
            }
            if (deliveris != null)
            {
                foreach (var item in deliveris)
                {
                    // These labels are more than display text: the send and submit handlers
                    // compare StatusStr against "已下单" and "已送出", so changing a label here changes
                    // which rows they accept. An unknown status gets an empty label.
                    string statusStr = string.Empty;
                    switch (item.Status)
                    {
                        case 0:
                            statusStr = "已下单";
                            break;
                        case 1:
                            statusStr = "已送出";
                            break;
                        case 2:
                            statusStr = "已交单";
                            break;
                        default:
                            break;
                    }
                    item.StatusStr = statusStr;
                }
            }
            gridPanel.DataSource = deliveris;
        }
        private void OnOrderRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // The activated row is unselected and then made the active row, and its trade number
            // is read from the cell whose column Name is "TradeNo".
            GridPanel panel = ((GridEventArgs)e).GridPanel;
            if (e.NewActiveRow != null)
            {
                GridRow row = (e.NewActiveRow as GridRow);
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // 查询订单详情,订单详情根据选中的订单动态显示
                string tradeNo = row.Cells["TradeNo"].Value.ToString();
                QueryOrderItem(tradeNo);
            }
        }
        /// <summary>
        /// Replaces the lower grid's data with every OrderItem whose tradeNo matches; an order with
        /// no items shows an empty grid.
        /// </summary>
        private void QueryOrderItem(string tradeNo)
        {
            List<OrderItem> data = new List<OrderItem>();
            using (Database db = Global.Instance.OpenDataBase)
            {
                data = db.Fetch<OrderItem>("where tradeNo = @0", tradeNo);
            }
            this.superGridControl1.PrimaryGrid.DataSource = data;
        }
        /// <summary>
        /// 送餐人查询
        /// </summary>
        private void OnQuerySendWorkerClick(object sender, EventArgs e)
        {
            // The worker filter is cleared before the dialog opens; the list is reloaded only when
            // a worker is picked.
            this.txtWorker.Text = string.Empty;
            this.txtWorker.Tag = null;
            WorkerSelectForm workerSelectForm = new WorkerSelectForm();
            workerSelectForm.OnSelectedWorker -= OnSelectedWorker;
            workerSelectForm.OnSelectedWorker += OnSelectedWorker;
            workerSelectForm.ShowDialog();
        }
        private void OnSelectedWorker(Worker worker)
        {
            // Storing the worker in Tag is what OnFlushClick reads as its filter; the reload is
            // called with null EventArgs.
            this.txtWorker.Text = worker.Name;
            this.txtWorker.Tag = worker;
            OnFlushClick(this, null);
        }
        /// <summary>
        /// 送出按钮点击,送出选中外送单
        /// </summary>
        private void OnOrderSendTouchClick(object sender, EventArgs e)
        {
            var orderTradeNos = new List<string>();
            // Every checked row must still show "已下单"; one checked row in any other state stops
            // the whole action with a toast, even if other checked rows qualify.
            foreach (GridElement element in this.deliveryGrid.PrimaryGrid.Rows)
            {
                GridRow row = (element as GridRow);
                if (row.Checked)
                {
                    if (StringUtils.GetString(row["StatusStr"].Value) == "已下单")
                    {
                        var tradeNo = StringUtils.GetString(row["TradeNo"].Value);
                        orderTradeNos.Add(tradeNo);
                    }
                    else
                    {
                        this.ShowToastNotify(this, "已下单的订单才允许送出！");
                        return;
                    }
                }
            }
            // After the scan, exactly one qualifying row is allowed: with two checked placed
            // orders the count is 2 and the user is told only one order can be handled at a time.
            if (orderTradeNos.Count > 0)
            {
                if (orderTradeNos.Count > 1)
                {
                    this.ShowToastNotify(this, "每次只能操作一单");
                    return;
                }
                OrderDelivery delivery = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // The order is read again with status 0, so an order whose status changed in
                    // the database since the last refresh yields "无此订单!" instead of opening the
                    // dialog.
                    delivery = db.FirstOrDefault<OrderDelivery>("where tradeNo = @0 and status = 0", orderTradeNos[0]);
                }
                if (delivery == null)
                {
                    this.ShowToastNotify(this, "无此订单!");
                    return;
                }
                // The send dialog is hosted in a TransparentForm shown non-modally; only its
                // accept reloads the list, and cancel leaves it unchanged.
                DeliverySendForm deliverySendForm = new DeliverySendForm(delivery);
                deliverySendForm.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                {
                    this.OnFlushClick(this, null);
                };
                deliverySendForm.CancelButtonClick += (object o, TransparentEventArgs args) =>
                {

                };
                TransparentForm form = new TransparentForm(this, deliverySendForm);
                form.Show(this);
            }
            else
            {
                this.ShowToastNotify(this, "请勾选订单！");
                return;
            }
        }
        /// <summary>
        /// 交单按钮点击
        /// </summary>
        private void OnOrderSubmitClick(object sender, EventArgs e)
        {
            var orderTradeNos = new List<string>();
            GridPanel gridPanel = this.deliveryGrid.PrimaryGrid;
            string workerNo = null;
            // row["WorkerNo"] looks up the column by Name, which is the hidden column bound to the
            // WorkerNo property, not the visible column that shows WorkerName.
            foreach (GridElement element in gridPanel.Rows)
            {
                GridRow row = (element as GridRow);
                //交单Tab，table行是否选中
                if (row.Checked)
                {
                    // 获取电话送外卖=>送餐员Id
                    var _workerNo = StringUtils.GetString(row["WorkerNo"].Value);
                    // A null workerNo marks that no checked row has been seen yet; the first
                    // checked row fixes the worker and every later one must match. With checked
                    // rows for workers A, A and B, the third row stops the submit.
                    if (workerNo == null)
                    {
                        workerNo = _workerNo;
                    }
                    else if (workerNo != _workerNo)
                    {
                        this.ShowToastNotify(this, "请选择相同配送员进行交单！");
                        return;
                    }
                    //判断当前选中行是否已经送出才允许进行交单
                    if (StringUtils.GetString(row["StatusStr"].Value) == "已送出")
                    {
                        var tradeNo = StringUtils.GetString(row["TradeNo"].Value);
                        orderTradeNos.Add(tradeNo);
                    }
                    else
                    {
                        this.ShowToastNotify(this, "已送出的订单才允许交单！");
                        return;
                    }
                }
            }
            if (orderTradeNos.Count > 0)
            {
                // Unlike sending, several trade numbers can be submitted together, as long as they
                // share one worker.
                DeliverySubmitForm deliverySubmitForm = new DeliverySubmitForm(orderTradeNos);
                deliverySubmitForm.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                {
                    this.OnFlushClick(this, null);
                };
                deliverySubmitForm.CancelButtonClick += (object o, TransparentEventArgs args) =>
                {

                };
                TransparentForm form = new TransparentForm(this, deliverySubmitForm);
                form.Show(this);
            }
            else
            {
                this.ShowToastNotify(this, "请勾选订单");
            }
        }

        private void RePrintClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void OnCheckedAllChanged(object sender, EventArgs e)
        {
            var checkBox = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            var panel = this.deliveryGrid.PrimaryGrid;
            // The header checkbox sets the Checked state of every row in the order grid; it does
            // not touch the item grid.
            if (checkBox.Checked)
            {
                foreach (GridElement element in panel.Rows)
                {
                    (element as GridRow).Checked = true;
                }
            }
            else
            {
                foreach (GridElement element in panel.Rows)
                {
                    (element as GridRow).Checked = false;
                }
            }
        }
    }
}

/*
 * Runs checkout on a copy of the order. RefreshUi copies the order, picks the pay modes to offer
 * and the initial mode, and hands them to BillControl. Payment completes on the finish button or a
 * "pay:auto" message, but only once the received amount covers receivable minus rounding-off and
 * CardPayForm has settled pending card payments. The order is then marked paid, the form hides,
 * and two messages pass the order on. "pay:message" messages show status text in the bottom label.
 * The form is hidden rather than closed so it can be reused, and it unsubscribes only in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Bill;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// 结账窗口:承载BillControl,收款满足后发送ORDER_PAYMENT_NOTIFY(订单)和ORDER_PAYMENT_FINISHED
    /// </summary>
    public class BillFormExt : BusinessForm
    {
        private OrderObject _orderObject;
        /// <summary>
        /// Set when some other message has already reached lblInfo during a finish attempt, so
        /// OnFinishClick does not overwrite it with the generic shortfall text.
        /// </summary>
        private bool _messageShown;

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.DoubleBufferPanelX topPanel;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX buttonClose;
        private DevComponents.DotNetBar.ButtonX buttonFinish;
        private Label lblInfo;
        private BillControl billControl;

        public BillFormExt()
        {
            InitializeComponent();
            MsgEvent.RemoveListener("pay:auto", this.PayAutoEventNotify);
            MsgEvent.Receive("pay:auto", this.PayAutoEventNotify);
            MsgEvent.RemoveListener("pay:message", this.PayMessageEventNotify);
            MsgEvent.Receive("pay:message", this.PayMessageEventNotify);
        }

        /// <summary>
        /// 按支付方式编号打开结账,操作的是订单的副本,取消结账不影响原订单
        /// </summary>
        public void RefreshUi(string payNo, OrderObject orderObject)
        {
            _orderObject = ObjectUtils.Copy(orderObject);
            // A null Pays list on the copy is replaced with an empty one before BillControl sees
            // the order.
            if (_orderObject.Pays == null) _orderObject.Pays = new List<PayItem>();

            // Only pay modes with FrontFlag 1 are offered as views.
            var payModes = OrderUtils.GetPayModeList().FindAll(x => x.FrontFlag == 1);
            // "00" (扫码支付) opens the combined-code view of the scan pay modes.
            var selected = payModes.Find(x => x.No == payNo) ?? ("00".Equals(payNo) ? payModes.Find(x => Constant.HEMA_PAY.Contains(x.No)) : null) ?? OrderUtils.GetPayMode(payNo) ?? OrderUtils.GetDefaultPayMode();
            // selected is the first match of: an offered mode with that number; for "00", the
            // first offered mode in HEMA_PAY; any mode with that number; the default mode. A mode
            // not among those offered is put first so that BillControl can show it.
            if (!payModes.Exists(x => x.No == selected.No)) payModes.Insert(0, selected);

            this.topPanel.Text = string.Format("结账  单号:{0}  应收:{1:f2}", _orderObject.TradeNo, _orderObject.ReceivableAmount);
            this.lblInfo.Text = string.Empty;
            billControl.RefreshUi(payModes, selected, _orderObject);
        }

        private void PayAutoEventNotify(object sender, MsgEventArgs args)
        {
            // Ignored while the form is hidden or has no window handle, since the reused form
            // stays alive between checkouts; BeginInvoke moves the finish onto the UI thread.
            if (!this.IsHandleCreated || !this.Visible) return;
            this.BeginInvoke(new Action(() => FinishPayment()));
        }

        private void PayMessageEventNotify(object sender, MsgEventArgs args)
        {
            // Data must be a Tuple<bool, string>: Item1 true shows the text in red, false in
            // black; anything else is ignored.
            var msg = args.Data as Tuple<bool, string>;
            if (msg == null) return;
            // Set at once, even when the label update is queued through BeginInvoke.
            _messageShown = true;
            Action act = () =>
            {
                this.lblInfo.ForeColor = msg.Item1 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                this.lblInfo.Text = msg.Item2;
            };
            if (this.InvokeRequired) this.BeginInvoke(act); else act();
        }

        private void OnFinishClick(object sender, EventArgs e)
        {
            // The amount typed in the current pay view is taken first, as its accept key would.
            if (_orderObject == null) return;
            _messageShown = false;
            // Example: receivable 35.50 and rounding-off 0.50 make 35.00 due, so a received amount
            // of 20.00 triggers the simulated key first.
            if (_orderObject.ReceivedAmount < Due())
            {
                billControl.SimulateKeyboard();
            }
            // The shortfall is shown only when neither FinishPayment nor a pay:message has written
            // to the label; with 35.00 due and 20.00 received it reads 还需收款15.00元.
            if (!FinishPayment() && !_messageShown)
            {
                this.lblInfo.ForeColor = System.Drawing.Color.Red;
                this.lblInfo.Text = string.Format("还需收款{0:f2}元,不能完成结账", Due() - _orderObject.ReceivedAmount);
            }
        }

        /// <summary>
        /// 收款不少于应收时结账:通知订单支付完成并关闭窗口
        /// </summary>
        private bool FinishPayment()
        {
            // The null check also blocks a second completion: after success _orderObject is null,
            // so a late pay:auto or click does nothing.
            if (_orderObject == null || _orderObject.ReceivedAmount < Due())
            {
                return false;
            }
            // Pending card payments are charged only after the amount check passes; on failure the
            // card error stays shown and the form remains open.
            var cardPaid = CardPayForm.PayPendingCards(_orderObject);
            if (!cardPaid.Item1)
            {
                _messageShown = true;
                this.lblInfo.ForeColor = System.Drawing.Color.Red;
                this.lblInfo.Text = cardPaid.Item2;
                return false;
            }
            var order = _orderObject;
            // Cleared before the messages go out, so handlers they trigger cannot complete this
            // order again.
            _orderObject = null;
            order.OrderStatus = OrderStatus.已支付;
            order.PaymentStatus = OrderPaymentStatus.已付款;
            // Hidden before the messages are sent, so listeners find the form already gone.
            CloseForm();
            MsgEvent.Send(Constant.ORDER_PAYMENT_NOTIFY, order);
            MsgEvent.Send(Constant.ORDER_PAYMENT_FINISHED, order);
            return true;
        }

        /// <summary>
        /// 应付:应收减抹零(同PaidAmount,PaidAmount只在读过应收后才是当前值)
        /// </summary>
        private decimal Due()
        {
            // Example: receivable 100.30 with rounding-off 0.30 gives 100.00 due.
            return _orderObject.ReceivableAmount - _orderObject.MalingAmount;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            // The owner is closed first; this form is then only hidden, never closed.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Hide();
        }

        /// <summary>
        /// 窗口预加载后反复使用,关闭只隐藏
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only user closes are turned into a hide; other reasons, such as application exit or
            // the owner closing, proceed normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                CloseForm();
                return;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The listeners are removed here rather than on close, because the hidden form
                // keeps serving later checkouts until it is disposed.
                MsgEvent.RemoveListener("pay:auto", this.PayAutoEventNotify);
                MsgEvent.RemoveListener("pay:message", this.PayMessageEventNotify);
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.topPanel = new POSV.Component.DoubleBufferPanelX();
            this.buttonClose = new DevComponents.DotNetBar.ButtonX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.buttonFinish = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new Label();
            this.billControl = new BillControl();
            this.SuspendLayout();
            this.topPanel.Controls.Add(this.buttonClose);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Font = new System.Drawing.Font("宋体", 15.75F);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new Padding(2);
            this.topPanel.Size = new System.Drawing.Size(700, 50);
            this.buttonClose.BackColor = System.Drawing.Color.SaddleBrown;
            this.buttonClose.Dock = DockStyle.Right;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(150, 46);
            this.buttonClose.Text = "返回";
            this.buttonClose.TextColor = System.Drawing.Color.White;
            this.buttonClose.Click += new EventHandler(this.OnCloseClick);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.Controls.Add(this.buttonFinish);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(700, 60);
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 12F);
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFinish.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonFinish.Dock = DockStyle.Right;
            this.buttonFinish.Font = new System.Drawing.Font("宋体", 15.75F);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(200, 56);
            this.buttonFinish.Text = "完成结账";
            this.buttonFinish.TextColor = System.Drawing.Color.White;
            this.buttonFinish.Click += new EventHandler(this.OnFinishClick);
            this.billControl.Dock = DockStyle.Fill;
            this.billControl.Name = "billControl";
            this.ClientSize = new System.Drawing.Size(700, 570);
            this.Controls.Add(this.billControl);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BillFormExt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BillFormExt";
            this.ResumeLayout(false);
        }
    }
}

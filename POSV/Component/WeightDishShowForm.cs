/*
 * Shows a live scale reading for one product and lets the cashier confirm or cancel it. A 500 ms
 * timer copies Status and Weight from the shared WeightShowControl into this form's properties,
 * and their setters repaint the status label and recompute the amount as price times weight. On
 * OK, only the enum's zero status raises WeightOKClick with the product, order item and weight,
 * then closes this form and its owner. Cancel and the title-bar close also close the owner.
 */
using DevComponents.DotNetBar;
using NLog;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using POSV.ShoppingCart;
using POSV.Entity;
using System.Drawing;

namespace POSV.Component
{
    public partial class WeightDishShowForm : BusinessForm
    {
        /// <summary>
        /// Created in InitUI and disposed when the form closes; its Tick runs on the UI thread, so
        /// the setters update labels directly.
        /// </summary>
        private Timer timer;
        private ProductExt _product;
        private OrderItem _master;
        private WeightShowControl _weightShowControl1;
        private WeightStatusEnum _status = WeightStatusEnum.待称重;
        private decimal _weight = 0.000m;
        public WeightDishShowForm(WeightShowControl weightShowControl1, ProductExt product, OrderItem master)
        {
            InitializeComponent();
            this.controlBox.Text = "商品称重";
            this.controlBox.ShowApplicationVersion = false;
            _product = product;
            _master = master;
            _weightShowControl1 = weightShowControl1;
        }

        /// <summary>
        /// Skipping InitUI in the designer avoids reading the null product and starting the polling
        /// timer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            InitUI();
        }

        /// <summary>
        /// Runs every 500 ms; an exception is logged and the timer keeps ticking, so the next tick
        /// tries again.
        /// </summary>
        private void TimerQueryWeight(object sender, EventArgs e)
        {
            try
            {
                this.Status = _weightShowControl1.Status;
                this.Weight = _weightShowControl1.Weight;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "轮询获取allvalue异常");
            }
        }

        private void InitUI()
        {

            this.wlblPrice.Text = OrderUtils.ToRound(_product.Price).ToString();
            this.wlblAmount.Text = "0";
            // Appends the spec in brackets only when it is non-empty, e.g. name Apple and spec
            // Large show as Apple[Large].
            if (_product.SpecName != null && !_product.SpecName.Equals(""))
            {
                this.wlblProduct.Text = _product.Name + (_product.SpecName == null ? "" : string.Format("[{0}]", _product.SpecName));
            }
            else
            {
                this.wlblProduct.Text = _product.Name;
            }

            // Paints the initial 待称重 colours before the first timer tick arrives.
            RefreshStatus(_status);
            timer = new Timer();
            timer.Interval = 500;
            timer.Tick += TimerQueryWeight;
            timer.Start();
            this.FormClosed += (s, ev) => { timer.Stop(); timer.Dispose(); };
        }

        /// <summary>
        /// Each assignment from the timer also repaints the label text and colours through
        /// RefreshStatus.
        /// </summary>
        public WeightStatusEnum Status
        {
            get { return _status; }
            set
            {
                _status = value;
                this.wlblStatus.Text = _status.ToString();
                RefreshStatus(_status);
            }
        }

        /// <summary>
        /// Setting the weight also recomputes the amount; e.g. price 12.50 and weight 0.350 give
        /// 4.375 before OrderUtils.ToRound.
        /// </summary>
        public decimal Weight
        {
            get { return _weight; }
            set
            {
                _weight = value;
                this.wlblWeight.Text = _weight.ToString();
                this.wlblAmount.Text = OrderUtils.ToRound(_product.Price * _weight).ToString();
            }
        }

        /// <summary>
        /// Maps each status to a label and symbol colour; the default branch keeps the previous
        /// colours.
        /// </summary>
        private void RefreshStatus(WeightStatusEnum status)
        {
            this.wlblStatus.Text = status.ToString();

            switch (status)
            {
                case WeightStatusEnum.稳定:
                    this.wlblStatus.ForeColor = System.Drawing.ColorTranslator.FromHtml("0,192,0");//稳定 绿色
                    this.wlblStatus.SymbolColor = System.Drawing.ColorTranslator.FromHtml("0,192,0");//稳定 绿色
                    break;
                case WeightStatusEnum.待称重:
                case WeightStatusEnum.称重中:
                    this.wlblStatus.ForeColor = System.Drawing.Color.Yellow;
                    this.wlblStatus.SymbolColor = System.Drawing.Color.Yellow;
                    break;
                case WeightStatusEnum.异常:
                case WeightStatusEnum.负载:
                    this.wlblStatus.ForeColor = System.Drawing.Color.Red;
                    this.wlblStatus.SymbolColor = System.Drawing.Color.Red;
                    break;
                default:
                    break;
            }
        }
        public delegate void EventHandler(object sender, NotifyEventArgs e);
        /// <summary>
        /// Subscribers receive NotifyAction.OK with a Tuple of product, order item and confirmed
        /// weight as the state.
        /// </summary>
        public event EventHandler WeightOKClick;
        protected virtual void OnWeightOKClick(object sender, NotifyEventArgs e)
        {
            if (WeightOKClick != null) WeightOKClick(this, e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing the owner as well dismisses the whole weighing flow, not just this dialog.
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            var status = Status;

            // The comparison is against the enum's zero value, so any other status blocks
            // confirmation.
            if (0 == status)
            {
                // Captures the weight at the moment of the click, so later ticks cannot change
                // what subscribers receive.
                Tuple<ProductExt, OrderItem, decimal> state = new Tuple<ProductExt, OrderItem, decimal>(_product, _master, Weight);
             
                OnWeightOKClick(sender, new NotifyEventArgs(NotifyAction.OK, state));
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
            else
            {
                // The form stays open so the cashier can wait for the status to change and press
                // OK again.
                ShowToastNotify(this, string.Format("失败:{0}，请检查", status.ToString()));
                return;
            }
        }
 
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
 
    }
}

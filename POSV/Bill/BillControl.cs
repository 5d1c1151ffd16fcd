/*
 * Hosts one payment view per payment mode in a left-aligned tab strip. RefreshUi creates missing
 * tabs from the mode list and merges every code in Constant.HEMA_PAY into one tab keyed by
 * Constant.HEMA_CODE. It then selects the tab for the chosen mode, attaches that tab's view on
 * first use, and binds the order. Switching tabs reruns RefreshUi with the stored list and order,
 * so RefreshUi must run before any tab change. A payment-finished message clears the current view
 * on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;

namespace POSV.Bill
{
    public partial class BillControl : BaseUserControl
    {
        /// <summary>
        /// Views are keyed by mode number, or by Constant.HEMA_CODE for the merged tab. A code with
        /// no entry gets a new SharedControl the first time its tab is shown.
        /// </summary>
        Dictionary<string, AbstractBill> _bills;

        /// <summary>
        /// Uses the same keys as _bills. Tabs are only added, so a mode missing from a later list
        /// keeps its tab.
        /// </summary>
        Dictionary<string, SuperTabItem> _tabs;

        //当前模式
        PayMode _currentPayMode;

        private OrderObject _orderObject;

        SuperTabItem _currentTabItem;

        List<PayMode> _dataSource;

        public BillControl()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps it from being registered twice. The
            // Disposed hook unregisters it when the control goes away.
            MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_FINISHED, this.OrderFinishedEventNotify);
            MsgEvent.Receive(Constant.ORDER_PAYMENT_FINISHED, this.OrderFinishedEventNotify);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_FINISHED, this.OrderFinishedEventNotify);

            _tabs = new Dictionary<string, SuperTabItem>();
            tabPayMode.SelectedTabChanging -= OnTabPayModeSelectedTabChanging;
            tabPayMode.SelectedTabChanging += OnTabPayModeSelectedTabChanging;
            tabPayMode.SelectedTabChanged -= OnTabPayModeSelectedTabChanged;
            tabPayMode.SelectedTabChanged += OnTabPayModeSelectedTabChanged;

            _bills = new Dictionary<string, AbstractBill>();
            _bills.Add("01", new CashControl());
            _bills.Add("02", new MCardControl());
            _bills.Add("00", new MPayControl());
            // The combined-code tab (Alipay/WeChat codes told apart by prefix) is the scan-pay view.
            _bills[Constant.HEMA_CODE] = _bills["00"];
        }

        protected virtual void OrderFinishedEventNotify(Object sender, MsgEventArgs args)
        {
            // The lookup maps codes the same way RefreshUi does, so _currentPayMode must already
            // be set by a refresh.
            this.Invoke(new Action(() =>
            {
                var key = Constant.HEMA_PAY.Contains(_currentPayMode.No) ? Constant.HEMA_CODE : _currentPayMode.No;
                var bill = _bills[key];
                if (bill != null)
                {
                    bill.Clear();
                }
            }));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
        }

        private void OnTabPayModeSelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Tabs carry their PayMode in Tag. The stored list and order are passed back through
            // RefreshUi, so the newly chosen view is bound to the same order.
            if (e.NewValue != null && e.NewValue.Tag != null)
            {
                var payMode = e.NewValue.Tag as PayMode;
                _currentPayMode = payMode;

                RefreshUi(_dataSource, payMode, _orderObject);
            }
        }

        private void OnTabPayModeSelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
        }

        public void RefreshUi(List<PayMode> dataSource, PayMode selected, OrderObject orderObject)
        {
            _dataSource = dataSource;
            _orderObject = orderObject;
            tabPayMode.Visible = false;
            AbstractBill ab = null;

            foreach (var item in _dataSource)
            {
                if (!_tabs.ContainsKey(item.No))
                {
                    // When the list holds several HEMA codes, only the first one creates the
                    // shared tab and becomes its Tag.
                    if (Constant.HEMA_PAY.Contains(item.No))
                    {
                        if (!_tabs.ContainsKey(Constant.HEMA_CODE))
                        {
                            var tab = tabPayMode.CreateTab("合码支付");
                            tab.Tag = item;
                            tab.FixedTabSize = new Size(0, 45);
                            _tabs.Add(Constant.HEMA_CODE, tab);
                        }
                    }
                    else
                    {
                        var tab = tabPayMode.CreateTab(item.Name);
                        tab.Tag = item;
                        tab.FixedTabSize = new Size(0, 45);
                        _tabs.Add(item.No, tab);
                    }
                }
            }

            // selected must have a tab by now, either its own or the merged one, or this lookup
            // fails.
            var key = Constant.HEMA_PAY.Contains(selected.No) ? Constant.HEMA_CODE : selected.No;
            _currentTabItem = _tabs[key];
            tabPayMode.SelectedTab = _currentTabItem;
            // An empty tab page means its view is not attached yet. The view is added once and
            // reused on later calls.
            if (tabPayMode.SelectedTab.AttachedControl.Controls.Count == 0)
            {
                if (!_bills.ContainsKey(key))
                {
                    _bills.Add(key, new SharedControl());
                }
                ab = _bills[key];
                ab.Dock = DockStyle.Fill;
                tabPayMode.SelectedTab.AttachedControl.Controls.Add(ab);
            }
            else
            {
                ab = tabPayMode.SelectedTab.AttachedControl.Controls[0] as AbstractBill;
                ab.Dock = DockStyle.Fill;
            }

            if (ab != null)
            {
                // For the merged tab this is the mode stored when the tab was made, which may
                // differ from selected.
                var payMode = tabPayMode.SelectedTab.Tag as PayMode;
                _currentPayMode = payMode;
                ab.Tag = payMode;
                ab.SetFocus();
                ab.BindUi(_orderObject);
            }
            
            // With a single tab the strip is hidden. Several tabs are shown 130 pixels wide.
            if (tabPayMode.Tabs.Count == 1) {
                tabPayMode.TabsVisible = false;
                tabPayMode.FixedTabSize = new Size(0, 45);
            } else {
                tabPayMode.TabsVisible = true;
                tabPayMode.FixedTabSize = new Size(130, 45);
            }
            tabPayMode.Visible = true;
            ab.SetFocus();

            // The "02" view gets its Close hook on every refresh that selects another mode.
            if (!"02".Equals(selected.No) && _bills.ContainsKey("02")) {
                _bills["02"].Close();
            }
        }

        public void SimulateKeyboard()
        {
            // Sends "accept" to the current mode's view, using the same HEMA mapping.
            var key = Constant.HEMA_PAY.Contains(_currentPayMode.No) ? Constant.HEMA_CODE : _currentPayMode.No;
            _bills[key].SimulateKeyboard(new BillKeyboardEventArgs("accept"));
        }
    }
}

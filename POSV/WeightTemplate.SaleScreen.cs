/*
 * Connects the weighing sale screen to SaleScreenLogic through ISaleScreen. The interface members
 * expose the current order, current item and cash input, and let the shared logic refresh, replace
 * or finish the order. The private wrappers pass this form to the matching SaleScreenLogic
 * routines for suspending and recalling orders, discounts, checkout and search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Template;

namespace POSV
{
    /// <summary>
    /// 挂单取单、折扣立减、结账与搜索:共用逻辑见SaleScreenLogic
    /// </summary>
    public partial class WeightTemplate : ISaleScreen
    {
        OrderObject ISaleScreen.Order => _orderObject;
        OrderItem ISaleScreen.Item => _orderItem;
        decimal ISaleScreen.CashInput => txtCash.DecimalValue;
        /// <summary>
        /// Rebuilds the grid before the rest of the UI so totals read the current rows.
        /// </summary>
        void ISaleScreen.RefreshOrder() { UpdateGrid(); RefreshUi(); }
        DialogResult ISaleScreen.SetDeskNo() => SetDeskNo();

        void ISaleScreen.ShowOrder(OrderObject order)
        {
            // Clears the current order first; the second argument is true only when no new order
            // replaces it.
            DestoryOrderObject(true, order == null);
            if (order != null)
            {
                _orderObject = order;
                // Subscribes to the new order's item changes so later edits reach
                // OrderItemCollectionChanged.
                _orderObject.Maps.CollectionChanged += OrderItemCollectionChanged;
                ShowAllOrderItem(order);
                // The last item becomes current, or null for an order with no items.
                _orderItem = order.Items.LastOrDefault();
            }
            RefreshUi();
        }

        void ISaleScreen.OrderPaid()
        {
            // The label's Tag holds a format string whose {0} takes the change amount, read before
            // the order is destroyed.
            lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), _orderObject.ChangeAmount);
            DestoryOrderObject(false);
        }

        /// <summary>
        /// Each wrapper passes this form as the ISaleScreen the shared logic acts on.
        /// </summary>
        private void ProcessGd(bool newOrder) => SaleScreenLogic.ProcessGd(this, newOrder);
        private void ProcessQd() => SaleScreenLogic.ProcessQd(this);
        private void UpdateGdNum() => SaleScreenLogic.UpdateGdNum();
        private void ProcessDiscount(ModuleKeyCode keyCode, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) => SaleScreenLogic.ProcessDiscount(this, keyCode, order, item, permissionCode, authz);
        private void ProcessBargain(ModuleKeyCode keyCode, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) => SaleScreenLogic.ProcessBargain(this, keyCode, order, item, permissionCode, authz);
        private void ProcessErect(ModuleKeyCode keyCode, ModuleMenu module, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) => SaleScreenLogic.ProcessErect(this, keyCode, module, order, item, permissionCode, authz);
        private void ProcessLj(ModuleMenu module, OrderObject order, OrderItem item, Tuple<decimal, decimal, List<string>, Worker> authz = null) => SaleScreenLogic.ProcessLj(this, module, order, item, authz);
        private void ProcessOrderLj(ModuleMenu module, OrderObject order, Tuple<decimal, decimal, List<string>, Worker> authz = null) => SaleScreenLogic.ProcessOrderLj(this, module, order, authz);
        private void DoQuickDiscount(ModuleMenu module, decimal rate) => SaleScreenLogic.DoQuickDiscount(this, module, rate);
        private bool ProcessAutoDeskNo() => SaleScreenLogic.ProcessAutoDeskNo(this);
        private void QuickPay() => SaleScreenLogic.QuickPay(this);
        private void DeliveryPay() => SaleScreenLogic.DeliveryPay(this);
        /// <summary>
        /// isScanning and dtStart are passed by ref so the shared logic can update this form's scan
        /// state.
        /// </summary>
        private void OnSearchTextChanged(object sender, EventArgs e) => SaleScreenLogic.SearchTextChanged(productControl1, txtSearch.Text, ref isScanning, ref dtStart);
        private void OnSearchCustomClick(object sender, EventArgs e) => SaleScreenLogic.SearchSubmit(productControl1, txtSearch.Text, ref isScanning);
        private void OnCheckoutControlVisibleChanged(object sender, EventArgs e) => SaleScreenLogic.CenterStamp(checkoutControl);
    }
}

/*
 * Handles the per-item actions of the weight-dish order form: quantity, set-meal contents, spec,
 * flavor, member, discount, bargain, removing promotions and gifting. Most actions build a flyout
 * panel, wire its accept or change event, and show it through TransparentShortcut, anchored to the
 * screen rectangle of the tile that raised the action. Quantity plus and minus, promotion removal
 * and gifting act at once without a flyout. Every handler reads and changes the shared _orderItem
 * and _orderObject fields and leaves the arithmetic to BusinessUtils and PromotionUtils. Each then
 * refreshes the display through UpdateSuitMain, UpdateGridRow or UpdateGrid, and RefreshUi or
 * RefreshUiEx.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;

using POSV.Business;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Card;
using POSV.Template;
using POSV.Printer;
using POSV.ShoppingCart;

namespace POSV {
    /// <summary>
    /// 重量菜模板
    /// </summary>
    public partial class WeightTemplate : BaseForm {
    
        /// <summary>
        /// 修改菜品数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="permissionCode"></param>
        /// <param name="auth"></param> 
        /// <param name="authz"></param>
        private void OrderItemQuantity(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            #region Code
            // The try only covers building and showing the panel; exceptions thrown later inside
            // the accept handler run outside it and are not logged here.
            try {
                var item = sender as MetroTileItem;
                var fp = new QuantityPanelEx(_orderItem, permissionCode, auth, null);
                // Cancelling leaves the order untouched, so the handler is empty.
                fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

                });
                //确定修改
                fp.AcceptButtonClick += new FlyoutEventHandler((o, args) => {
                    //套菜主菜，同步修改子菜
                    if (_orderItem.RowState == OrderRowState.套餐主) {
                        // Set-meal children are matched by ParentId and Group, so a main row only
                        // pulls along its own children.
                        var suits = _orderObject.Items.FindAll(x => x.ParentId == _orderItem.Id && x.Group == _orderItem.Group);
                        foreach (var suit in suits) {
                            // Children scale with the main row's new quantity, for example main
                            // Quantity 2 with SuitQuantity 1 and SuitAddPrice 3 gives the child
                            // Quantity 2 and SuitAmount 6.
                            suit.SuitAmount = _orderItem.Quantity * suit.SuitAddPrice;
                            suit.Quantity = (_orderItem.Quantity) * suit.SuitQuantity;
                            // The child is written back into Maps at its current index so that the
                            // collection reflects the changed values.
                            var i = _orderObject.Maps.IndexOf(suit);
                            _orderObject.Maps[i] = suit;
                            RefreshRow(suit);
                        }
                        // Share is recomputed only after every child is updated, because it
                        // depends on the children's new amounts.
                        PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);
                    }
                    // UpdateSuitMain runs for every row type, not just set-meal mains, before the
                    // grid row and totals are redrawn.
                    UpdateSuitMain(_orderItem);
                    UpdateGridRow();
                    RefreshUi();
                    return;
                });

                // The flyout is anchored to the tile's bounds converted to screen coordinates, so
                // it appears next to the button that was pressed.
                var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
                var ss = new TransparentShortcut(mainPanel, fp, rect);
                ss.Show(this);
            }
            catch (Exception exp) {
                LOGGER.Error(exp, "加载数量修改异常");
            }
            #endregion
        }
     
        /// <summary>
        /// 菜品数量增加
        /// </summary>
        private void OrderItemQuantityPlus(object sender) {
            // The result tuple carries a success flag, a message for the failure case, and the
            // rows that changed and must be redrawn.
            var c = BusinessUtils.Instance.OrderItemQuantityPlusEx(_orderObject, _orderItem);
            if (c.Item1) {
                foreach (var row in c.Item3) {
                    RefreshRow(row);
                }
                UpdateSuitMain(_orderItem);
                UpdateGridRow();
                RefreshUi();
            }
            else {
                // On failure nothing is redrawn; only the returned message is shown.
                ShowToastNotify(this, c.Item2);
            }
        }

        /// <summary>
        /// 菜品数量减少
        /// </summary>
        private void OrderItemQuantityMinus(object sender) {
            // The call returns the changed rows directly, with no success flag, so the refresh
            // always runs.
            var c = BusinessUtils.Instance.OrderItemQuantityMinus(_orderObject, _orderItem);
            foreach (var row in c) {
                RefreshRow(row);
            }
            UpdateSuitMain(_orderItem);
            UpdateGridRow();
            RefreshUi();
        }

        /// <summary>
        /// 套菜操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="OrderItem"></param>
        /// <param name="permissionCode"></param>
        /// <param name="authz"></param> 
        private void OrderItemSuit(object sender, List<OrderItem> rows, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            var item = sender as MetroTileItem;
            //1.只有在rowstate为Suit 或 Main模式才能进行套菜操作
            if (_orderItem.RowState == OrderRowState.套餐明 || _orderItem.RowState == OrderRowState.套餐主) {
                // Reached only when the selected row is a set-meal detail or main row; any other
                // row gets no panel and no message.
                var fp = new SuitPanelEx(rows, permissionCode, authz);
                fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

                });
                fp.NotifyChanged += new FlyoutEventHandler((o, args) => {
                    //选中状态修改了
                    var current = args.Data as OrderItem;
                    // The row whose selection changed is redrawn first, before the main row's
                    // price is rebuilt.
                    UpdateGridRow(current);
                    //3.更改套菜主菜价格
                    var suit_main = rows.ToList().Find(x => x.RowState == OrderRowState.套餐主);
                    var suit_subs = rows.ToList().FindAll(x => x.RowState == OrderRowState.套餐主);
                    // The main row's Price becomes its SalePrice plus the summed SuitAddPrice of
                    // the rows found just above. DiscountPrice is reset to that Price, so no
                    // earlier discount carries over.
                    suit_main.Price = suit_main.SalePrice + suit_subs.Sum(x => x.SuitAddPrice);
                    suit_main.DiscountPrice = suit_main.Price;
                    UpdateGridRow(suit_main);
                    UpdateSuitMain(_orderItem);
                    RefreshUiEx();
                    // Share is spread again over all the passed rows once the main price is final.
                    PromotionUtils.CalculateSuitShare(_orderObject, rows.ToList());
                });
                var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
                var ss = new TransparentShortcut(mainPanel, fp, rect);
                ss.Show(this);
            }
        }

        /// <summary>
        /// 菜品做法操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="OrderItem"></param>
        /// <param name="permissionCode"></param>
        /// <param name="authz"></param> 
        private void OrderItemSpec(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            var item = sender as MetroTileItem;
            // The panel edits the passed orderItem.
            var fp = new SpecPanelEx(orderItem, permissionCode, authz);
            fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

            });
            fp.NotifyChanged += new FlyoutEventHandler((o, args) => {
                //移出相关的优惠项
                var lst = BusinessUtils.Instance.RemoveOrderItemPromotion(_orderObject, _orderItem);
                foreach (var row in lst) {
                    UpdateGridRow(row);
                }
                RefreshUi();
            });
            var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
            var ss = new TransparentShortcut(mainPanel, fp, rect);
            ss.Show(this);
        }


        /// <summary>
        /// 菜品风味操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="OrderItem"></param>
        /// <param name="permissionCode"></param>
        /// <param name="authz"></param> 
        private void OrderItemFlavor(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            // Flavors cannot be set on a set-meal main row; the action stops with a toast before
            // any panel is built.
            if (_orderItem.RowState == OrderRowState.套餐主) {
                ShowToastNotify(this, "不允许在套菜主菜设置!");
                return;
            }
            var item = sender as MetroTileItem;
            var fp = new FlavorPanelEx(orderItem, permissionCode, authz);
            fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

            });
            // After a flavor change the set-meal main is refreshed before its own grid row, the
            // same order the quantity handlers use.
            fp.NotifyChanged += new FlyoutEventHandler((o, args) => {
                UpdateSuitMain(_orderItem);
                UpdateGridRow();
                RefreshUi();
            });
            var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
            var ss = new TransparentShortcut(mainPanel, fp, rect);
            ss.Show(this);
        }

        /// <summary>
        /// 会员操作
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemMember(object sender) {
            MemberInfoQueryResponse memberInfo = null;
            bool isRechargeGo = false;
            var item = sender as MetroTileItem;
            // The panel opens with the order's current member, which may be null.
            var fp = new MemberPanelEx(_orderObject.Member);
            fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

            });
            fp.NotifyChanged += new FlyoutEventHandler((o, args) => {

                MemberInfoQueryResponse member = null;
                // A null Data means the member was cleared; memberInfo keeps the last non-null
                // member for the recharge form below.
                if (args.Data != null) {
                    member = args.Data as MemberInfoQueryResponse;
                    memberInfo = member;
                }
                if (member != null) {
                    //会员金额为空或者无可用记录默认直接去除会员信息
                    var cashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                    // With CashierCardPaySkipNoMoney set to "1", a card whose available amount is
                    // 0 or less is not attached. Instead the recharge form is queued; with any
                    // other value the member is attached whatever the balance.
                    if (member.CurrentCard.AvailableAmount <= 0 && "1".Equals(cashierCardPaySkipNoMoney)) {
                        isRechargeGo = true;
                        member = null;
                    }
                }
                if (_orderObject.OrderStatus == OrderStatus.已完成) {
                    // Runs before the member is assigned, so the assignment below applies to
                    // _orderObject as it stands after this call.
                    DestoryOrderObject(true, true);
                }
                this._orderObject.Member = member;
                if (_orderObject.Member != null) {
                    // Shows the face number when present, otherwise the card number, masked by
                    // CardNoEncrypt. Each label's format string is kept in its Tag.
                    var cardno = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo) ? _orderObject.Member.CurrentCard.CardNo : _orderObject.Member.CurrentCard.FaceNo;
                    lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(cardno));
                    lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), _orderObject.Member.CurrentCard.AvailableAmount);
                    lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);

                    var recalculate = true;
                    // Item and order promotions are recalculated only when the order has no
                    // order-level promotions yet. An existing order promotion is left untouched.
                    if (recalculate && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0) {
                        recalculate = false;
                    }
                    if (recalculate) {
                        foreach (OrderItem row in _orderObject.Items) {
                            // Each row is priced by the item engine and its set-meal share
                            // recomputed before the order engine runs once over the result.
                            CalItemPromEngine(row);
                            PromotionUtils.CalculateSuitShare(_orderObject, row);
                        }
                        CalOrderPromEngine();
                        RefreshUiEx();
                    }

                    //查询会员电子优惠券信息
                    Task.Factory.StartNew(() => {
                        var coupon_result = CardUtils.QueryElecCoupon("mobile", _orderObject.Member.Mobile, "0", 1);
                        if (coupon_result.Item1) {
                            var lst = coupon_result.Item3;
                            if (lst != null && lst.Count > 0) {
                                Invoke(new Action(() => {
                                    MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, lst.Count));
                                }));
                            }
                        }
                    });
                }
                else {
                    // Clearing the member blanks the three labels, drops member promotions and
                    // resets the coupon count to 0 before redrawing.
                    lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), string.Empty);
                    lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), string.Empty);
                    lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), string.Empty);
                    BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                    MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0));
                    UpdateGrid();
                    RefreshUi();
                }
                // The panel is closed by raising its own cancel event once the member has been
                // handled.
                fp.OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, "cancel"));
                if (isRechargeGo) {
                    // memberInfo is set whenever isRechargeGo is true, because the flag is only
                    // raised for a non-null member.
                    var cardno1 = string.IsNullOrEmpty(memberInfo.CurrentCard.FaceNo) ? memberInfo.CurrentCard.CardNo : memberInfo.CurrentCard.FaceNo;
                    var f = new Member.CardGoRechargeForm(memberInfo.Name, memberInfo.CurrentCard.CardNo, CardUtils.CardNoEncrypt(cardno1), memberInfo.CurrentCard.AvailableAmount, memberInfo.CurrentCard.TotalPoint);
                    // A recharge click is routed to OnTelephoneHistoryControlNotifyChanged. The
                    // form is modal, so this handler waits until it closes.
                    f.OnRechargeClick += OnTelephoneHistoryControlNotifyChanged;
                    f.ShowDialog();
                }
            });
            var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
            var ss = new TransparentShortcut(mainPanel, fp, rect);
            ss.Show(this);
        }

        /// <summary>
        /// 整单|单品折扣操作
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemDiscount(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            var item = sender as MetroTileItem;
            // The panel opens in item-discount mode, but its result can still be order-level, told
            // apart by KeyCode "order" or "item".
            var fp = new DiscountPanelEx(ModuleKeyCode.单品折扣, _orderItem, _orderObject, permissionCode, auth, authz);
            fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

            });
            fp.AcceptButtonClick += new FlyoutEventHandler((o, args) => {
                // 如果是整单折扣先检查当前单品是否都不享受优惠
                var step = true;
                // An order discount applies only when no item carries a promotion other than
                // member price. One row with a discount, for example, blocks it and shows a toast
                // instead.
                if (step && args.KeyCode.Equals("order") && args.Data is PromotionOrder) {
                    // 如果是选中的整单折扣
                    foreach (OrderItem item1 in _orderObject.Items) {
                        if (item1.Promotions != null) {
                            if (item1.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0) { // 不是会员价的价格
                                step = false;
                                break;
                            }
                        }
                    }
                    if (step) {
                        PromotionOrder po = args.Data as PromotionOrder;
                        PromotionUtils.Calculate(_orderObject, po);
                        _orderItem.Action = "整单折扣操作";
                    }
                    else {
                        ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                }
                // A failed order check leaves step false, which also blocks this branch. The grid
                // and totals are still redrawn below.
                if (step && args.KeyCode.Equals("item") && args.Data is PromotionItem) {
                    PromotionItem pi = args.Data as PromotionItem;
                    // The item discount is applied, then set-meal share is recomputed, then the
                    // Action tag marks the row.
                    PromotionUtils.Calculate(_orderObject, _orderItem, pi);
                    PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);
                    _orderItem.Action = "单品折扣操作";
                }
                UpdateGrid();
                RefreshUi();
            });
            var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
            var ss = new TransparentShortcut(mainPanel, fp, rect);
            ss.Show(this);
        }

        /// <summary>
        /// 整单|单品议价操作
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemBargain(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null) {
            var item = sender as MetroTileItem;
            var fp = new BargainPanelEx(ModuleKeyCode.单品议价, _orderItem, _orderObject, permissionCode, auth, authz);
            fp.CancelButtonClick += new FlyoutEventHandler((o, args) => {

            });
            fp.AcceptButtonClick += new FlyoutEventHandler((o, args) => {
                // Same rule as order discounts: any non-member-price promotion on an item blocks
                // an order bargain. The grid and totals are redrawn whether or not the bargain was
                // applied.
                if (args.KeyCode.Equals("order") && args.Data is PromotionOrder) {
                    var step = true;
                    // 如果是选中的整单议价
                    foreach (OrderItem item1 in _orderObject.Items) {
                        if (item1.Promotions != null) {
                            if (item1.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0) { // 不是会员价的价格
                                step = false;
                                break;
                            }
                        }
                    }
                    if (step) {
                        PromotionOrder po = args.Data as PromotionOrder;
                        PromotionUtils.Calculate(_orderObject, po);
                    }
                    else {
                        ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                    // 这里需要刷新界面
                    UpdateGrid();
                    RefreshUiEx();
                }
                // An item bargain redraws only the current grid row, not the whole grid.
                if (args.KeyCode.Equals("item") && args.Data is PromotionItem) {
                    PromotionItem pi = args.Data as PromotionItem;
                    PromotionUtils.Calculate(_orderObject, _orderItem, pi);
                    PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);
                    _orderItem.Action = "单品议价操作";
                    // 这里需要刷新界面
                    UpdateGridRow();
                    RefreshUiEx();
                }
            });
            var rect = new Rectangle(item.PointToScreen(item.Bounds.Location), item.Bounds.Size);
            var ss = new TransparentShortcut(mainPanel, fp, rect);
            ss.Show(this);
        }
   
        /// <summary>
        /// 整单取消优惠
        /// </summary>
        private void OrderRemovePromotion(object sender) {
            // Promotions are removed first and the grid redrawn. CalOrderPromEngine then
            // re-evaluates order-level promotions on the bare prices before the totals refresh.
            BusinessUtils.Instance.RemoveOrderPromotion(_orderObject);
            UpdateGrid();
            CalOrderPromEngine();
            RefreshUiEx();
        }
        

        /// <summary>
        /// 菜品赠送操作
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemGive(object sender) {
            // Gifting needs explicit confirmation; anything but OK leaves the item unchanged.
            var diag = new DialogForm("赠送提示信息", "您确定要赠送<" + _orderItem.DisplayName + ">?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
            if (DialogResult.OK == diag.ShowDialog(this)) {
                // The whole grid is redrawn because the gift call receives the whole order and may
                // change rows beyond the selected item.
                BusinessUtils.Instance.OrderItemGive(_orderObject, _orderItem);
                UpdateGrid();
                RefreshUi();
            }
        }
    }
}

/*
 * Handles the selected-item buttons of the cashier screen: quantity, plus and minus, suit, spec,
 * flavor, member, discount, bargain, removing promotions and gifting. Every handler works on the
 * shared _orderObject and the selected _orderItem. Most open a panel as a flyout over the tapped
 * MetroTileItem by turning its bounds into screen coordinates for TransparentShortcut. When a
 * panel reports a change, its callback recomputes through BusinessUtils or PromotionUtils. It then
 * redraws in a fixed order: suit share and promotions, then UpdateSuitMain, then UpdateGridRow or
 * UpdateGrid, then RefreshUi or RefreshUiEx.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NLog;
using POSV.Business;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Language;
using POSV.MessageEvent;
using POSV.Member;
using POSV.Printer;
using POSV.ShoppingCart;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV
{
    public partial class DefaultTemplate : BaseForm
    {
        #region DefaultTemplate
        /// <summary>
        /// Opens the quantity panel for _orderItem. The callback keeps suit detail rows in step
        /// with their main row. Any exception while building or showing the flyout is logged, and
        /// no panel appears.
        /// </summary>
        private void OrderItemQuantity(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            try
            {
                MetroTileItem mti = sender as MetroTileItem;
                QuantityPanelEx qp = new QuantityPanelEx(this._orderItem, permissionCode, auth, null);
                qp.CancelButtonClick += (o, args) =>
                {
                };
                qp.AcceptButtonClick += (o, args) =>
                {
                    // Only a suit main row drives its detail rows; a plain item just gets the
                    // redraw below.
                    if (this._orderItem.RowState == OrderRowState.套餐主)
                    {
                        // Detail rows belong to this main when their ParentId is the main's Id and
                        // their Group matches. Example: main quantity changed to 2, and a detail
                        // with SuitQuantity 1 and SuitAddPrice 3 becomes Quantity 2 and SuitAmount
                        // 6.
                        foreach (var x in this._orderObject.Items.FindAll(x => x.ParentId == this._orderItem.Id && x.Group == this._orderItem.Group))
                        {
                            x.SuitAmount = this._orderItem.Quantity * x.SuitAddPrice;
                            x.Quantity = this._orderItem.Quantity * x.SuitQuantity;
                            // Stores the updated detail back at its own position in Maps before
                            // its grid row is redrawn.
                            int index = this._orderObject.Maps.IndexOf(x);
                            this._orderObject.Maps[index] = x;
                            this.RefreshRow(x);
                        }
                        // Share is spread over the suit after the loop, so it uses the new detail
                        // quantities.
                        PromotionUtils.CalculateSuitShare(this._orderObject, this._orderItem);
                    }
                    // UpdateSuitMain runs before the grid and totals refresh so the main row shows
                    // the new figures.
                    this.UpdateSuitMain(this._orderItem);
                    this.UpdateGridRow();
                    this.RefreshUi();
                };
                Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
                TransparentShortcut ts = new TransparentShortcut(this.mainPanel, qp, shortBounds);
                ts.Show(this);
            }
            catch (Exception ex)
            {
                // Only the failure is logged; the order stays as it was before the panel opened.
                this.LOGGER.Error(ex, "加载数量修改异常");
            }
        }
        /// <summary>
        /// Increases the selected item's quantity through OrderItemQuantityPlusEx. The result tuple
        /// gives a success flag, a message and the rows it changed.
        /// </summary>
        private void OrderItemQuantityPlus(object sender)
        {
            var result = BusinessUtils.Instance.OrderItemQuantityPlusEx(this._orderObject, this._orderItem);
            if (result.Item1)
            {
                // Only the rows returned by the business call are redrawn one by one; a null or
                // empty list skips this step.
                var list = result.Item3;
                if (list != null && list.Count > 0)
                {
                    foreach (var x in list)
                    {
                        this.RefreshRow(x);
                    }
                }
                this.UpdateSuitMain(this._orderItem);
                this.UpdateGridRow();
                this.RefreshUi();
            }
            else
            {
                // On refusal the returned message is shown as a toast, and no row or total is
                // refreshed.
                this.ShowToastNotify(this,result.Item2);
            }
        }
        /// <summary>
        /// Decreases the quantity. The call returns only the changed rows, with no success flag, so
        /// the main row, grid and totals are refreshed every time.
        /// </summary>
        private void OrderItemQuantityMinus(object sender)
        {
            var list = BusinessUtils.Instance.OrderItemQuantityMinus(this._orderObject, this._orderItem);
            if (list != null && list.Count > 0)
            {
                foreach (var oi in list)
                {
                    this.RefreshRow(oi);
                }
            }
            this.UpdateSuitMain(this._orderItem);
            this.UpdateGridRow();
            this.RefreshUi();
        }
        /// <summary>
        /// Opens the suit panel only when the selected row is a suit main or a suit detail; for any
        /// other row the method does nothing. The given rows are the suit whose choices the panel
        /// edits.
        /// </summary>
        private void OrderItemSuit(object sender, List<OrderItem> rows, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            MetroTileItem mti = sender as MetroTileItem;
            if (this._orderItem.RowState == OrderRowState.套餐主 || this._orderItem.RowState == OrderRowState.套餐明)
            {
                SuitPanelEx sep = new SuitPanelEx(rows, permissionCode,authz);
                sep.CancelButtonClick += (o, args) =>
                {
                };
                sep.NotifyChanged += (o, args) =>
                {
                    // The changed detail row arrives in args.Data and is redrawn first.
                    OrderItem sub = args.Data as OrderItem;
                    this.UpdateGridRow(sub);
                    OrderItem main = rows.ToList().Find(x => x.RowState == OrderRowState.套餐主);
                    List<OrderItem> subList = rows.ToList().FindAll(x => x.RowState == OrderRowState.套餐明);
                    // Recomputes the main price from its sale price plus every detail's add-on
                    // price. Example: SalePrice 30 with details adding 2 and 5 gives Price 37, and
                    // DiscountPrice is reset to 37.
                    main.Price = main.SalePrice + subList.Sum(x => x.SuitAddPrice);
                    main.DiscountPrice = main.Price;
                    this.UpdateGridRow(main);
                    this.UpdateSuitMain(this._orderItem);
                    this.RefreshUiEx();
                    // Share is recalculated last, over the whole suit rows list, after the UI has
                    // been refreshed.
                    PromotionUtils.CalculateSuitShare(this._orderObject, rows.ToList());
                };
                Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
                TransparentShortcut ts = new TransparentShortcut(this.mainPanel, sep, shortBounds);
                ts.Show(this);
            }
        }
        /// <summary>
        /// Opens the spec panel for the given orderItem. Any change removes the promotions of the
        /// selected _orderItem, and every row that call returns is redrawn.
        /// </summary>
        private void OrderItemSpec(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            MetroTileItem mti = sender as MetroTileItem;
            SpecPanelEx spe = new SpecPanelEx(orderItem, permissionCode,authz);
            spe.CancelButtonClick += (o, args) =>
            {
            };
            spe.NotifyChanged += (o, args) =>
            {
                List<OrderItem> rows= BusinessUtils.Instance.RemoveOrderItemPromotion(this._orderObject, this._orderItem);
                foreach (var x in rows)
                {
                    this.UpdateGridRow(x);
                }
                this.RefreshUi();
            };
            Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
            TransparentShortcut ts = new TransparentShortcut(this.mainPanel, spe, shortBounds);
            ts.Show(this);
        }
        private void OrderItemFlavor(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            // Flavors can't be set on a suit main row; a toast is shown and no panel opens.
            if (this._orderItem.RowState == OrderRowState.套餐主)
            {
                ShowToastNotify(this, "不允许在套菜主菜设置!");
                return;
            }
            MetroTileItem mti = sender as MetroTileItem;
            FlavorPanelEx fe = new FlavorPanelEx(orderItem, permissionCode, authz);
            fe.CancelButtonClick += (o, args) =>
            {
            };
            fe.NotifyChanged += (o, args) =>
            {
                this.UpdateSuitMain(this._orderItem);
                this.UpdateGridRow();
                this.RefreshUi();
            };
            Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
            TransparentShortcut ts = new TransparentShortcut(this.mainPanel, fe, shortBounds);
            ts.Show(this);
        }
        /// <summary>
        /// Opens the member lookup panel, seeded with the order's current member. The captured
        /// memberInfo and isRechargeGo carry the last looked-up member into the recharge step after
        /// the flyout closes.
        /// </summary>
        private void OrderItemMember(object sender)
        {
            MemberInfoQueryResponse memberInfo = null; bool isRechargeGo = false;
            MetroTileItem mti = sender as MetroTileItem;
            MemberPanelEx mtc = new MemberPanelEx(this._orderObject.Member);
            mtc.CancelButtonClick += (o, args) =>
            {
            };
            mtc.NotifyChanged += (o, args) =>
            {
                MemberInfoQueryResponse member = null;
                if (args.Data != null)
                {
                    member = args.Data as MemberInfoQueryResponse;
                    memberInfo = member;// 记录最近的查询
                }
                if (member != null)
                {
                    string isSkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");//是否跳过储值卡余额不足的校验
                    // If the setting is "1" and the card balance is zero or less, the member is
                    // not attached and the recharge form is offered instead. Example:
                    // AvailableAmount 0 with setting "1" gives member null and isRechargeGo true.
                    if (member.CurrentCard.AvailableAmount <= 0 && "1".Equals(isSkipNoMoney))
                    {
                        isRechargeGo = true;
                        member = null;
                    }
                }
                // A completed order is cleared before the member is attached, so the member
                // applies to a fresh order rather than the finished one.
                if (this._orderObject.OrderStatus == OrderStatus.已完成)
                {
                    this.DestoryOrderObject(true, true);
                }
                this._orderObject.Member = member;
                if (this._orderObject.Member != null)
                {
                    // Shows the face number when there is one, otherwise the card number, masked
                    // by CardNoEncrypt in both cases.
                    string cardNo = string.IsNullOrEmpty(this._orderObject.Member.CurrentCard.FaceNo) ? 
                        this._orderObject.Member.CurrentCard.CardNo : 
                        this._orderObject.Member.CurrentCard.FaceNo;
                    this.lblMemberCardNo.Text = string.Format(this.lblMemberCardNo.Tag.ToString(),CardUtils.CardNoEncrypt(cardNo));
                    this.lblMemberAmount.Text = string.Format(this.lblMemberAmount.Tag.ToString(), this._orderObject.Member.CurrentCard.AvailableAmount);
                    this.lblMemberPoint.Text = string.Format(this.lblMemberPoint.Tag.ToString(), this._orderObject.Member.CurrentCard.TotalPoint);
                    // Item and order promotion engines run again only when the order has no
                    // order-level promotions; any existing one skips the recalculation.
                    bool isCalculate = true;
                    if (isCalculate && this._orderObject.Promotions != null && this._orderObject.Promotions.Count > 0)
                    {
                        isCalculate = false;
                    }
                    if (isCalculate)
                    {
                        // Each item is priced by the item engine and has its suit share recomputed
                        // before the order engine runs once over the whole order.
                        foreach (OrderItem oi in this._orderObject.Items)
                        {
                            this.CalItemPromEngine(oi);
                            PromotionUtils.CalculateSuitShare(this._orderObject, oi);
                        }
                        this.CalOrderPromEngine();
                        this.RefreshUiEx();
                    }
                    #region 电子券
                    // 异步处理,影响数据还是显示
                    Task.Factory.StartNew(() =>
                    {
                        // The coupon query runs on a background thread and reads the member's
                        // mobile when the task starts.
                        Tuple<bool, string, List<ElectronCoupon>> result = CardUtils.QueryElecCoupon("mobile", 
                            this._orderObject.Member.Mobile, "0", 1);
                        if (result.Item1)
                        {
                            var list = result.Item3;
                            if (list != null && list.Count > 0)
                            {
                                // The message is sent through Invoke on the form's thread. It goes
                                // out only for a successful, non-empty result, so a failed or
                                // empty query leaves the previous count as it was.
                                this.Invoke(new Action(() =>
                                {
                                    MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, list.Count));
                                }));
                            }
                        }
                    });
                    #endregion
                }
                else
                {
                    // No member, or one refused for low balance: labels are blanked, member
                    // promotions are removed, the coupon count goes back to 0 and the whole grid
                    // is redrawn.
                    this.lblMemberCardNo.Text = string.Format(this.lblMemberCardNo.Tag.ToString(), string.Empty);
                    this.lblMemberAmount.Text = string.Format(this.lblMemberAmount.Tag.ToString(), string.Empty);
                    this.lblMemberPoint.Text = string.Format(this.lblMemberPoint.Tag.ToString(), string.Empty);
                    BusinessUtils.Instance.RemoveMemberPromotion(this._orderObject);
                    MsgEvent.Send("history:changed", 
                        new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount,0));
                    this.UpdateGrid();
                    this.RefreshUi();
                }
                // The flyout is closed by raising its cancel event from code, so the recharge
                // dialog is not shown on top of it.
                mtc.OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, "cancel"));
                if (isRechargeGo)
                {
                    // memberInfo still holds the looked-up member even though member was set to
                    // null above.
                    string cardNo = string.IsNullOrEmpty(memberInfo.CurrentCard.FaceNo) ?
                        memberInfo.CurrentCard.CardNo :
                        memberInfo.CurrentCard.FaceNo;
                    CardGoRechargeForm form = new CardGoRechargeForm(memberInfo.Name,
                                memberInfo.CurrentCard.CardNo,
                                CardUtils.CardNoEncrypt(cardNo),
                                memberInfo.CurrentCard.AvailableAmount,
                                memberInfo.CurrentCard.TotalPoint);
                    // A recharge request from the dialog goes to
                    // OnTelephoneHistoryControlNotifyChanged; ShowDialog blocks until the form
                    // closes.
                    form.OnRechargeClick += new NofityEventHandler(this.OnTelephoneHistoryControlNotifyChanged);
                    form.ShowDialog();
                }
            };
            Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
            TransparentShortcut ts = new TransparentShortcut(this.mainPanel, mtc, shortBounds);
            ts.Show(this);
        }
        /// <summary>
        /// Opens the discount panel. It returns either an order-level PromotionOrder (KeyCode
        /// "order") or an item-level PromotionItem (KeyCode "item").
        /// </summary>
        private void OrderItemDiscount(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            MetroTileItem mti = sender as MetroTileItem;
            DiscountPanelEx dpe = new DiscountPanelEx(ModuleKeyCode.单品折扣, this._orderItem, this._orderObject, permissionCode, auth,authz);
            dpe.CancelButtonClick += (o, args) =>
            {
            };
            dpe.AcceptButtonClick += (o, args) =>
            {
                bool isPass = true;
                // An order discount is refused when any item has a promotion other than member
                // price; items with null Promotions are skipped.
                if (isPass && args.KeyCode.Equals("order") && args.Data != null && (args.Data is PromotionOrder))
                {
                    foreach (OrderItem oi in this._orderObject.Items)
                    {
                        if (oi.Promotions != null)
                        {
                            if (oi.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0)
                            {
                                isPass = false;
                                break;
                            }
                        }
                    }
                    if (isPass)
                    {
                        // 订单联想折扣
                        PromotionOrder po = args.Data as PromotionOrder;
                        PromotionUtils.Calculate(this._orderObject, po);
                        // The Action is set on the selected item even though the discount applies
                        // to the whole order.
                        this._orderItem.Action = "整单折扣操作";
                    }
                    else
                    {
                        ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                }
                if (isPass && args.KeyCode.Equals("item") && args.Data != null && (args.Data is PromotionItem))
                {
                    // 单品折扣
                    PromotionItem pi = args.Data as PromotionItem;
                    // An item discount is applied to the selected row, then its suit share is
                    // recomputed so suit details follow the new price.
                    PromotionUtils.Calculate(this._orderObject, this._orderItem, pi);
                    PromotionUtils.CalculateSuitShare(this._orderObject, this._orderItem);
                    this._orderItem.Action = "单品折扣操作";
                }
                // The whole grid is redrawn because an order discount can change every row.
                this.UpdateGrid();
                this.RefreshUi();
            };
            Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
            TransparentShortcut ts = new TransparentShortcut(this.mainPanel, dpe, shortBounds);
            ts.Show(this);
        }
        /// <summary>
        /// Opens the bargain panel. It uses the same order and item branches as the discount panel,
        /// but each branch does its own refresh.
        /// </summary>
        private void OrderItemBargain(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            MetroTileItem mti = sender as MetroTileItem;
            BargainPanelEx bpe = new BargainPanelEx(ModuleKeyCode.单品议价, this._orderItem, this._orderObject, permissionCode, auth,authz);
            bpe.CancelButtonClick += (o, args) =>
            {
            };
            bpe.AcceptButtonClick += (o, args) =>
            {
                if (args.KeyCode.Equals("order") && args.Data != null && (args.Data is PromotionOrder))
                {
                    // 订单联想折扣
                    bool isPass = true;
                    // Same rule as the discount path: one non-member-price item promotion anywhere
                    // blocks the order-level price.
                    foreach (OrderItem oi in this._orderObject.Items)
                    {
                        if (oi.Promotions != null)
                        {
                            if (oi.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0)
                            {
                                isPass = false;
                                break;
                            }
                        }
                    }
                    if (isPass)
                    {
                        // 订单联想折扣
                        PromotionOrder po = args.Data as PromotionOrder;
                        PromotionUtils.Calculate(this._orderObject, po);
                    }
                    else
                    {
                        ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                    // The grid and totals refresh even when the order price was refused, redrawing
                    // what is unchanged.
                    this.UpdateGrid();
                    this.RefreshUiEx();
                }
                if (args.KeyCode.Equals("item") && args.Data != null && (args.Data is PromotionItem))
                {
                    // 单品折扣
                    PromotionItem pi = args.Data as PromotionItem;
                    PromotionUtils.Calculate(this._orderObject, this._orderItem, pi);
                    PromotionUtils.CalculateSuitShare(this._orderObject, this._orderItem);
                    this._orderItem.Action = "单品议价操作";
                    // An item bargain touches only the selected row, so only that row is redrawn
                    // rather than the whole grid.
                    this.UpdateGridRow();
                    this.RefreshUiEx();
                }
            };
            Rectangle shortBounds = new Rectangle(mti.PointToScreen(mti.Bounds.Location), mti.Bounds.Size);
            TransparentShortcut ts = new TransparentShortcut(this.mainPanel, bpe, shortBounds);
            ts.Show(this);
        }
        /// <summary>
        /// Removes the order-level promotions and redraws the grid. The order engine then runs
        /// again so any promotion it still picks is applied before the totals refresh.
        /// </summary>
        private void OrderRemovePromotion(object sender)
        {
            BusinessUtils.Instance.RemoveOrderPromotion(this._orderObject);
            this.UpdateGrid();
            this.CalOrderPromEngine();
            this.RefreshUiEx();
        }
        private void OrderItemGive(object sender)
        {
            // Gifting asks for confirmation first; any result other than OK leaves the item
            // unchanged.
            DialogForm d = new DialogForm("赠送提示信息", "您确定要赠送<" + this._orderItem.DisplayName + ">?", MessageBoxIcon.Exclamation, MessageBoxButtons.OKCancel);
            DialogResult dr = d.ShowDialog(this);
            if (DialogResult.OK == dr)
            {
                BusinessUtils.Instance.OrderItemGive(this._orderObject, this._orderItem);
                this.UpdateGrid();
                this.RefreshUi();
            }
        }
        #endregion
    }
}

/*
 * Runs the order-line and order-level actions of the tea ordering screen: suit sides, flavour,
 * spec, member lookup, discount, bargain, promotion removal and gifting. Most of these methods
 * build a flyout panel, hook its NotifyChanged or AcceptButtonClick handler, and show it in a
 * TransparentShortcut anchored at the tapped tile beside rightPanel. The handlers change the
 * shared _orderObject and _orderItem fields, recalculate promotions through PromotionUtils and
 * BusinessUtils, and then redraw. Redrawing uses UpdateGridRow or UpdateGrid for the grid, then
 * RefreshUi or RefreshUiEx for the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Business;
using POSV.Component;
using POSV.Language;
using POSV.ShoppingCart;
using POSV.Card;
using POSV.Member;
using POSV.Entity;
using POSV.Entity.Pormotion;

namespace POSV
{
    public partial class TeaTemplate
    {
        #region 套菜处理

        /// <summary>
        /// 套餐处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="rows"></param>
        private void OrderItemSuit(object sender, List<OrderItem> rows,string permissionCode,Tuple<decimal,decimal,List<string>,Worker> authz=null)
        {
            // The tile is only used to place the flyout on screen next to the button that was
            // tapped.
            var tileItem = sender as MetroTileItem;
            // The panel opens only when the current line belongs to a suit, as either its main or
            // a side. For any other line the tap does nothing.
            if (_orderItem.RowState == OrderRowState.套餐主 || _orderItem.RowState== OrderRowState.套餐明)
            {
                var suitPanel = new SuitPanelEx(rows, permissionCode, authz);
                suitPanel.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
                suitPanel.NotifyChanged += delegate (object o, FlyoutEventArgs args)
                {
                    // The changed side row comes back in args.Data and is redrawn before the main
                    // is repriced.
                    OrderItem item = args.Data as OrderItem;
                    UpdateGridRow(item);
                    // Suit rows are marked by RowState: exactly one 套餐主 row is the main dish and
                    // the 套餐明 rows are its sides. With no 套餐主 row, Mcai is null and the next
                    // lines fail.
                    OrderItem Mcai = rows.ToList().Find(x => x.RowState == OrderRowState.套餐主);//获取主菜
                    List<OrderItem> subItems = rows.ToList().FindAll(x => x.RowState == OrderRowState.套餐明);//获取子菜
                    // The main's price is its own sale price plus every side's add-on. For
                    // example, SalePrice 20 with sides adding 3 and 0 gives Price 23.
                    // DiscountPrice is then set equal to that new price.
                    Mcai.Price = Mcai.SalePrice + subItems.Sum(x => x.SuitAddPrice);//主菜+所有子菜's增加价格
                    Mcai.DiscountPrice = Mcai.Price;

                    // The main is a different row from the edited side, so it needs its own redraw
                    // after repricing.
                    UpdateGridRow(Mcai);

                    //刷新主菜
                    UpdateSuitMain(_orderItem);

                    RefreshUiEx();

                    //计算套餐菜分摊
                    PromotionUtils.CalculateSuitShare(_orderObject, rows.ToList());
                };

                Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                    tileItem.Bounds.Size);
                // The same anchoring is used by every panel here: the tile's location is converted
                // with PointToScreen, and its size is kept.
                TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, suitPanel, btmTileItemRec);
                shortcut.Show(this);
            }
        }


        /// <summary>
        /// 口味处理
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemFlavor(object sender, OrderItem orderItem,string permissionCode,Tuple<decimal,decimal,List<string>,Worker> authz=null)
        {
            // Flavours may not be set on a suit main (套餐主) row; they go on the side rows.
            // UpdateSuitMain then passes the change up to the main for printing.
            if (_orderItem.RowState == POSV.ShoppingCart.OrderRowState.套餐主)
            {
                // The toast and early return keep the flavour panel from opening at all on a suit
                // main.
                this.ShowToastNotify(this, "不允许在套菜主菜设置!");
                return;
            }
            var tileItem = sender as MetroTileItem;
            // The panel edits the orderItem argument, while the guard above and UpdateSuitMain
            // below both use the _orderItem field.
            FlavorPanelEx flavorPanel = new FlavorPanelEx(orderItem, permissionCode, authz);
            flavorPanel.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
            flavorPanel.NotifyChanged += delegate (object o, FlyoutEventArgs args)
            {
                //改变主菜口味  用于打印作用
                UpdateSuitMain(_orderItem);
                UpdateGridRow();
                RefreshUi();
            };

            Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                tileItem.Bounds.Size);
            TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, flavorPanel, btmTileItemRec);
            shortcut.Show(this);
        }
        #endregion

        #region 规格处理
        /// <summary>
        /// 规格处理
        /// </summary>
        /// <param name="sender"></param>
        private void OrderItemSpec(object sender, OrderItem orderItem,string permissionCode,Tuple<decimal,decimal,List<string>,Worker> authz=null)
        {
            var tileItem = sender as MetroTileItem;
            SpecPanelEx specPanel = new SpecPanelEx(orderItem, permissionCode, authz);
            specPanel.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
            // Changing a spec can invalidate the promotions already applied to the line, so these
            // are removed when the panel reports a change.
            specPanel.NotifyChanged += delegate (object o, FlyoutEventArgs args)
            {
                //特意增加,清除会员或者会员活动时,重置回原价.
                foreach (var item in BusinessUtils.Instance.RemoveOrderItemPromotion(_orderObject, _orderItem))
                {
                    // RemoveOrderItemPromotion returns the items it touched, and each one is
                    // redrawn individually.
                    UpdateGridRow(item);
                }
                RefreshUi();
            };

            Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                tileItem.Bounds.Size);
            TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, specPanel, btmTileItemRec);
            shortcut.Show(this);
        }
        #endregion

        #region 会员处理
        private void OrderItemMember(object sender)
        {
            // This is captured outside the handler so that it still holds the looked-up member
            // after memberInfoResponse is cleared for an empty card. The recharge dialog at the
            // end reads it.
            MemberInfoQueryResponse memberInfo = null;
            // Set when a zero-balance card is rejected, so the recharge dialog opens after the
            // member panel closes.
            bool isRechargeGo = false;
            var tileItem = sender as MetroTileItem;
            MemberPanelEx memberPanel = new MemberPanelEx(_orderObject.Member);
            memberPanel.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
            memberPanel.NotifyChanged += delegate (object o, FlyoutEventArgs args)
            {
                MemberInfoQueryResponse memberInfoResponse = null;
                if (args.Data != null)
                {
                    memberInfoResponse = args.Data as MemberInfoQueryResponse;
                    memberInfo = memberInfoResponse;
                }

                if (memberInfoResponse != null)
                {
                    // The config value defaults to "0". Only "1" enables the check below.
                    string cashierCardPaySkipNoMoney=Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney","0");
                    // With the setting on, a card with an AvailableAmount of 0 or less is not
                    // attached to the order. The member is dropped and a recharge is offered
                    // instead.
                    if (memberInfoResponse.CurrentCard.AvailableAmount<=0 && "1".Equals(cashierCardPaySkipNoMoney))
                    {
                        
                        isRechargeGo = true;
                        memberInfoResponse = null;
                    }
                }


                // This step runs before the member is assigned, so that the member goes onto the
                // fresh order rather than the settled one.
                if (_orderObject.OrderStatus == OrderStatus.已完成)
                {
                    //如果订单已经结账而且设置了会员操作,那么就是换单.
                    DestoryOrderObject(true, true);
                }

                // A null response here clears the member from the order, which leads into the else
                // branch below.
                _orderObject.Member = memberInfoResponse;


                if (_orderObject.Member != null)
                {
                    // The face number is shown when present, with the card number as the fallback.
                    // Either one is masked by CardNoEncrypt before display.
                    string no = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo)
                        ? _orderObject.Member.CurrentCard.CardNo
                        : _orderObject.Member.CurrentCard.FaceNo;

                    // Each label's Tag holds the format string, and the value is filled into it.
                    this.lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(no));
                    this.lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(),
                        _orderObject.Member.CurrentCard.AvailableAmount);
                    this.lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);

                    // Automatic item and order promotions run only when the order has no
                    // order-level promotions yet. Existing ones are left untouched.
                    bool isOn = true;
                    //如果已经存在促销和会员积分那么不自动执行促销
                    if (isOn && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                    {
                        isOn = false;
                    }

                    if (isOn)
                    {
                        // Each item is checked for item promotions first, and its share is
                        // recomputed. After that, order promotions are evaluated once over the
                        // whole order.
                        foreach (var item in _orderObject.Items)
                        {
                            //检测是否有单品促销
                            CalItemPromEngine(item);
                            //更新销售额,用于已享受促销 分摊按销售额分摊
                            PromotionUtils.CalculateSuitShare(_orderObject, item);
                        }

                        //检测是否有订单单品促销
                        CalOrderPromEngine();
                        RefreshUiEx();
                    }

                    // The coupon lookup runs on a background task so the UI is not blocked. Any UI
                    // change it makes is sent back to the form thread through Invoke.
                    Task.Factory.StartNew(() =>
                    {
                        Tuple<bool, string, List<ElectronCoupon>> result =
                            CardUtils.QueryElecCoupon("mobile", _orderObject.Member.Mobile, "0", 1);

                        // Item1 reports whether the query succeeded, and Item3 carries the coupons
                        // found. An empty or null list shows nothing.
                        if (result.Item1)
                        {
                            List<ElectronCoupon> list = result.Item3;
                            if (list != null && list.Count > 0)
                            {
                                //提示可以享受优惠卷
                                this.Invoke((Action)(() =>
                                {
                                    // The coupon count is broadcast as a MemberPromCount history
                                    // message. The promotion button is then badged with the same
                                    // count.
                                    POSV.MessageEvent.MsgEvent.Send("history:changed",
                                        new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, list.Count), null);


                                    this.btnOrderProm.Notify = true;
                                    this.btnOrderProm.Text = "会员优惠";
                                    this.btnOrderProm.NotifyText = "" + list.Count;
                                    // The order promotion action is opened straight away so the
                                    // cashier can apply a coupon.
                                    this.OnOrderPromotionTouchClick(this, null);

                                }));

                            }
                        }
                    });
                }
                else
                {
                    // Clearing the member blanks the three labels and strips member promotions.
                    // The whole grid is redrawn because any line may have had a member price.
                    this.lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), string.Empty);
                    this.lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), string.Empty);
                    this.lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), string.Empty);

                    BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                    UpdateGrid();
                    RefreshUi();
                }
                // The handler closes its own panel by raising a cancel once the member has been
                // applied.
                memberPanel.OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, "cancel"));

                if (isRechargeGo)
                {
                    // This reads memberInfo rather than _orderObject.Member, because the member
                    // was never attached to the order in this case.
                    string no = string.IsNullOrEmpty(memberInfo.CurrentCard.FaceNo) ? memberInfo.CurrentCard.CardNo : memberInfo.CurrentCard.FaceNo;
                    CardGoRechargeForm cgf = new CardGoRechargeForm(memberInfo.Name, memberInfo.CurrentCard.CardNo, CardUtils.CardNoEncrypt(no),memberInfo.CurrentCard.AvailableAmount,memberInfo.CurrentCard.TotalPoint);
                    // A recharge started from the dialog is handled by the same routine as the
                    // telephone history control.
                    cgf.OnRechargeClick += OnTelephoneHistoryControlNotifyChanged;
                    cgf.ShowDialog();
                }
            };

            Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                tileItem.Bounds.Size);
            TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, memberPanel, btmTileItemRec);
            shortcut.Show(this);
        }

        #endregion

        #region 折扣

        private void OrderItemDiscount(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作,Tuple<decimal,decimal,List<string>,Worker> authz=null)
        {
           var tileItem = sender as MetroTileItem;
            var discount = new DiscountPanelEx(ModuleKeyCode.单品折扣, _orderItem, _orderObject   , permissionCode, auth, authz);


            discount.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
            discount.AcceptButtonClick += delegate (object o, FlyoutEventArgs args)
            {
                // This flag gates both branches below. It starts true and is cleared only by the
                // item-promotion check.
                bool enableItemBeforeOperation = true;//默认使用单品操作前提条件
                // An order discount is refused if any line carries a promotion other than member
                // price. For example, a line with only 会员价 allows it, but a line with an item
                // discount blocks it.
                if (enableItemBeforeOperation && args.KeyCode.Equals("order") && args.Data is PromotionOrder)
                {
                    //判断是否存在单品让利
                    foreach (var ox in _orderObject.Items)
                    {
                        if (ox.Promotions != null)
                        {
                            if (ox.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0)
                            {
                                enableItemBeforeOperation = false;
                                break;
                            }
                        }
                    }

                    if (enableItemBeforeOperation)
                    {
                        PromotionOrder oo = args.Data as PromotionOrder;

                        PromotionUtils.Calculate(_orderObject, oo);
                        _orderItem.Action = "整单折扣操作";
                    }
                    else
                    {
                        this.ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                }

                // The item discount is applied to _orderItem only, and its suit share is then
                // recomputed.
                if (enableItemBeforeOperation && args.KeyCode.Equals("item") && args.Data is PromotionItem)
                {
                    PromotionItem oo = args.Data as PromotionItem;

                    PromotionUtils.Calculate(_orderObject, _orderItem, oo);
                    //分摊计算
                    PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);


                    _orderItem.Action = "单品折扣操作";
                }

                // The whole grid is redrawn because an order discount can change every line.
                UpdateGrid();
                RefreshUi();
            };


            Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                                                     tileItem.Bounds.Size);
            TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, discount, btmTileItemRec);
            shortcut.Show(this);
        }


        private void OrderItemBargain(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            var tileItem = sender as MetroTileItem;
            // The bargain panel works like the discount panel, including the same order-level
            // check. The difference is in how each branch redraws afterwards.
            var promotion = new BargainPanelEx(ModuleKeyCode.单品议价, _orderItem, _orderObject, permissionCode, auth, authz);
            promotion.CancelButtonClick += delegate (object o, FlyoutEventArgs args) { };
            promotion.AcceptButtonClick += delegate (object o, FlyoutEventArgs args)
            {
                if (args.KeyCode.Equals("order") && args.Data is PromotionOrder)
                {
                    //判断是否存在单品让利
                    bool goSign = true;
                    foreach (var ox in _orderObject.Items)
                    {
                        if (ox.Promotions != null)
                        {
                            if (ox.Promotions.FindAll(x => x.PromotionType != PromotionType.会员价).Count > 0)
                            {
                                goSign = false;
                                break;
                            }
                        }
                    }

                    if (goSign)
                    {
                        PromotionOrder oo = args.Data as PromotionOrder;
                        PromotionUtils.Calculate(_orderObject, oo);
                    }
                    else
                    {
                        this.ShowToastNotify(this, "有单品享受优惠，操作无效");
                    }
                    // An order bargain redraws the whole grid, even when it was refused.
                    UpdateGrid();
                    RefreshUiEx();
                }

                if (args.KeyCode.Equals("item") && args.Data is PromotionItem)
                {
                    PromotionItem oo = args.Data as PromotionItem;

                    // An item bargain recomputes the suit share and redraws only the current row.
                    PromotionUtils.Calculate(_orderObject, _orderItem, oo);
                    //分摊计算
                    PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);

                    _orderItem.Action = "单品议价操作";

                    UpdateGridRow();
                    RefreshUiEx();
                }
            };

            Rectangle btmTileItemRec = new Rectangle(tileItem.PointToScreen(tileItem.Bounds.Location),
                                                     tileItem.Bounds.Size);
            TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, promotion, btmTileItemRec);
            shortcut.Show(this);
        }


        /// <summary>
        /// 取消促销,设置回订单默认值
        /// </summary>
        /// <param name="sender"></param>
        private void OrderRemovePromotion(object sender)
        {
            // All promotions are stripped first. The order promotion engine then runs again, so
            // automatic order promotions can be reapplied to the reset order.
            BusinessUtils.Instance.RemoveOrderPromotion(_orderObject);
            UpdateGrid();
            CalOrderPromEngine();
            RefreshUiEx();
        }

        //临时赠送
        private void OrderItemGive(object sender)
        {
            // The gift is applied only after the cashier confirms with OK. Cancel leaves the line
            // unchanged.
            DialogForm dialogForm = new DialogForm("赠送提示信息",
                "您确定要赠送<" + _orderItem.DisplayName + ">?", MessageBoxIcon.Exclamation, MessageBoxButtons.OKCancel);
            if (DialogResult.OK == dialogForm.ShowDialog(this))
            {
                // The gift goes through BusinessUtils, and the whole grid is then redrawn.
                BusinessUtils.Instance.OrderItemGive(_orderObject, _orderItem);
                UpdateGrid();
                RefreshUi();
            }
        }

        #endregion
    }
}

/*
 * Partial code of the TeaTemplate cashier form that changes the current order (_orderObject) in
 * answer to cashier actions: applying or cancelling a member's electronic coupon, choosing a
 * table, showing change as cash is typed, editing suit, spec and flavor choices, and the ProcessMd
 * and quick-discount actions that need the worker's authorization. Each action changes
 * _orderObject through BusinessUtils or PromotionUtils and then redraws with UpdateGrid,
 * UpdateGridRow, RefreshUi or RefreshUiEx. Most pickers are shown without blocking inside a
 * TransparentForm, so their work runs later in the AcceptButtonClick handler, not after the call
 * returns. Coupon state is shared with other views through MsgEvent "memberCoupon:changed" and
 * "history:changed" messages.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using NPoco;
using POSV.Business;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Language;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        /// <summary>
        /// 会员卡优惠劵 回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMemberCouponClick(object sender, NotifyEventArgs e)
        {
            // Two paths by status: 可用 validates and applies the coupon, then marks it 使用中. 使用中
            // takes the coupon's discount or gift item back off the order and marks it 可用 again.
            ElectronCoupon eCoupon = e.Data as ElectronCoupon;
            MemberCouponStatus status =(MemberCouponStatus)eCoupon.ErrorType;
            if (status == MemberCouponStatus.可用)
            {
                //*************POSV-10290 电子券-核销接口****
                Tuple<bool, string, CheckCouponConsumeResponse> consumeCoupon = CardUtils.CheckCouponConsume(eCoupon.Code,(int)(_orderObject.Amount * 100));
                if (!consumeCoupon.Item1)
                {
                    DialogForm dialog = new DialogForm("核销兑换券失败提醒", string.Format("核销失败！原因:{0}", consumeCoupon.Item2), MessageBoxIcon.Error, MessageBoxButtons.OK);
                    dialog.TopLevel = true;
                    dialog.ShowDialog(this);
                    return;
                }

                // A coupon counts as already used when any item promotion carries its Code as
                // PlanNo. Gift coupons are stored on their item this way by OrderItemProductGift.
                bool hav = false;
                if (_orderObject != null && _orderObject.Items != null)
                {
                    foreach (OrderItem item in _orderObject.Items)
                    {
                        if (item.Promotions!=null)
                        {
                            List<PromotionItem> proitem = item.Promotions.FindAll(x => eCoupon.Code.Equals(x.PlanNo));
                            if (proitem != null && proitem.Count > 0)
                            {
                                hav = true;
                            }
                        }                        
                    }
                }
                if (hav)
                {
                    DialogForm dialog = new DialogForm("验证失败提醒", string.Format("<{0}>优惠券已经在使用列表中,请勿重复使用", eCoupon.Title), MessageBoxIcon.Error, MessageBoxButtons.OK);
                    dialog.TopLevel = true;
                    dialog.ShowDialog(this);
                    return;
                }

                // This is read before any member is attached and read again after the recalculation
                // below. The Discount case works from the second figure.
                decimal amount = PromotionUtils.GetValidPromItemsAmount(_orderObject);
                // An order without a member takes the coupon's owner as its member. An order that
                // already has one only accepts coupons whose MemberId matches that member's Id.
                if (_orderObject.Member == null)
                {
                    LOGGER.Info("优惠券获取会员成功");
                    Tuple<bool, string, MemberInfoQueryResponse> member = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest
                    {
                        Keyword = eCoupon.MemberId,
                        Property = "mebId",
                        ShopNo = Global.Instance.Authc.StoreNo,
                        WorkerNo = Global.Instance.Worker.No,
                        PosNo = Global.Instance.Authc.PosNo
                    });
                    if (member.Item1)
                    {
                        _orderObject.Member = member.Item3;//这个里面对会员需要重新处理  只能处理一个卡
                        if (_orderObject.Member != null)
                        {
                            //选中卡
                            _orderObject.Member.CurrentCard = _orderObject.Member.CardList[0];
                            // The label shows the card's face number when it has one, else its
                            // card number, in the form CardNoEncrypt gives. Each label's Tag holds
                            // the format string.
                            string cardcipher = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo) ? _orderObject.Member.CurrentCard.CardNo : _orderObject.Member.CurrentCard.FaceNo;
                            lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(cardcipher));
                            lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), _orderObject.Member.CurrentCard.AvailableAmount);
                            lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);

                            bool isOK = true;
                            // Item and order promotions are recalculated for the new member only
                            // when the order has no order-level promotions yet.
                            if (isOK && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                            {
                                isOK = false;
                            }
                            if (isOK)
                            {
                                foreach (var item in _orderObject.Items)
                                {
                                    CalItemPromEngine(item);
                                    PromotionUtils.CalculateSuitShare(_orderObject, item);
                                }
                                CalOrderPromEngine();
                                RefreshUiEx();
                            }
                            // The background task counts the member's usable coupons. It posts the
                            // count back through Invoke so that the message is sent on the UI
                            // thread.
                            Task.Factory.StartNew(new Action(() => {
                                //获取会员身份下的电子卷  只拿可用的
                                Tuple<bool, string, List<ElectronCoupon>> coupon = CardUtils.QueryElecCoupon("mobile", _orderObject.Member.Mobile, "0", 1);
                                if (coupon.Item1)
                                {
                                    List<ElectronCoupon> couponlist = coupon.Item3;
                                    if (couponlist != null && couponlist.Count > 0)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            //小票数量更新
                                            MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, couponlist.Count), null);
                                        }));
                                    }
                                }
                            }));
                        }
                    }
                }
                else
                {
                    if (!eCoupon.MemberId.Equals(_orderObject.Member.Id))
                    {
                        DialogForm dialog = new DialogForm("优惠券不可用提示", "优惠券不是当前会员的优惠券,无法使用", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        dialog.TopLevel = true;
                        dialog.ShowDialog();
                        return;
                    }
                }
                // the_amount is the part of the order that qualifies for this coupon type. Only
                // the minimum-spend check uses it. The discount is worked out from amount.
                decimal the_amount= PromotionUtils.GetValidPromItemsByCoupon(_orderObject, eCoupon.CardType);
                amount = PromotionUtils.GetValidPromItemsAmount(_orderObject);
                if (eCoupon.LeastCost > 0)
                {
                    // LeastCost is in cents, so 5000 requires at least 50.00 of qualifying goods.
                    decimal least_cost = ((decimal)eCoupon.LeastCost / 100);
                    if (the_amount < least_cost)
                    {
                        DialogForm dialog = new DialogForm("优惠券不可用提示", "未达最低消费额!", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        dialog.TopLevel = true;
                        dialog.ShowDialog();
                        return;
                    }
                }
                PromotionEntity promotion = new PromotionEntity();
                //赠送商品相关
                ProductExt _product = null;
                OrderItem promitem = null;
                switch (eCoupon.CardType)
                {
                    case MemberCouponType.DISCOUNT:
                        promotion.Type = PromotionType.电子折扣券;
                        // Discount is on a ten-point scale. With Discount 8.5 the rate off is 1 -
                        // 0.85 = 0.15, so an amount of 200 gets 30 off.
                        decimal temp = 1 - (eCoupon.Discount / 10);
                        decimal _reduceAmount = amount * temp;
                        if (_reduceAmount <= amount)
                        {
                            promotion.DiscountAmount = _reduceAmount;
                        }
                        else
                        {
                            promotion.DiscountAmount = amount;
                        }
                        break;
                    case MemberCouponType.CASH:
                        promotion.Type = PromotionType.电子代金券;
                        // ReduceCost is in cents. A value of 2000 gives 20.00 off.
                        decimal _reduce = ((decimal)eCoupon.ReduceCost / 100);
                        //*******************POSV-10244 会员电子券使用规则*1***************
                        if ((((decimal)eCoupon.LeastCost / 100) > 0)&&_orderObject.Promotions!=null)
                        {
                            List<PromotionOrder> ypromotion = _orderObject.Promotions.FindAll(x => x.PromotionType == PromotionType.电子代金券);
                            if (ypromotion.Count>0)
                            {
                                DialogForm dialog = new DialogForm("优惠券不可用提示", "已使用过代金券,不能再使用有最低消费金额的代金券！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                                dialog.TopLevel = true;
                                dialog.ShowDialog();
                                return;
                            }
                        }
                        // The reduction is capped at ProductReceivableAmount. A 20.00 coupon on
                        // 15.00 receivable gives 15.00 off. When nothing is receivable the coupon
                        // is refused.
                        if (_reduce <= _orderObject.ProductReceivableAmount)
                        {
                            promotion.DiscountAmount = _reduce;
                        }
                        else
                        {
                            if (_orderObject.ProductReceivableAmount==0)
                            {
                                DialogForm dialog = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                                dialog.TopLevel = true;
                                dialog.ShowDialog();
                                return;
                            }
                            promotion.DiscountAmount = _orderObject.ProductReceivableAmount;
                        }
                        // Cash coupons finish here through their own apply method,
                        // ApplyOrderPromotionDZDJQ, and return. They skip the shared apply block
                        // after the switch.
                        promotion.IsOrder = true;
                        promotion.PromotionId = eCoupon.Code;
                        promotion.PromotionDesc = eCoupon.Title;
                        promotion.CouponId = eCoupon.CouponId;
                        BusinessUtils.Instance.ApplyOrderPromotionDZDJQ(_orderObject, promotion);
                        UpdateGrid();
                        RefreshUi();
                        eCoupon.ErrorType = (int)MemberCouponStatus.使用中;
                        //*******************POSV-10243-优惠记录厂属会员电子券********************
                        eCoupon.RealMoney = promotion.DiscountAmount;
                        //*******************POSV-10244 会员电子券使用规则********************
                        MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(eCoupon, true), null);
                        //*******************POSV-10243-优惠记录厂属会员电子券********************
                        ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", eCoupon.Title,promotion.DiscountAmount), 3000);
                        return;
                    case MemberCouponType.GIFT:
                        bool is_cz = false;
                        // Because && binds tighter than ||, the order is reset for any order in
                        // status 已完成, or for a 电话外卖 order still in 等待付款.
                        if (_orderObject.OrderType == OrderType.电话外卖 && _orderObject.OrderStatus == OrderStatus.等待付款 || _orderObject.OrderStatus == OrderStatus.已完成)
                        {
                            //单据状态
                            DestoryOrderObject(true, true);
                        }
                        // A gift item needs a trade number on the order. is_cz records whether one
                        // exists or was obtained, and the method stops when it is false.
                        if (string.IsNullOrEmpty(_orderObject.TradeNo))
                        {
                            // If GenerateTicketNoEx gives no number, two settings decide what
                            // happens. CashierTicketNoNofity (default true) asks the cashier.
                            // CashierLocalTicketNo (default false) allows a local number from
                            // GenerateTicketNo.
                            Tuple<bool, string, string> tradeNoEx = OrderUtils.Instance.GenerateTicketNoEx(4);
                            if (tradeNoEx.Item1)
                            {
                                _orderObject.TradeNo = tradeNoEx.Item3;
                            }
                            if (string.IsNullOrEmpty(_orderObject.TradeNo))
                            {
                                bool ones = Global.Instance.GlobalConfigBoolValue("CashierTicketNoNofity", true);
                                bool once = Global.Instance.GlobalConfigBoolValue("CashierLocalTicketNo", false);
                                string nofity = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";
                                if (ones)
                                {
                                    DialogForm alarms = null;
                                    if (once)
                                    {
                                        nofity = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
                                        alarms = new DialogForm("提示信息", nofity, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo);
                                    }
                                    else
                                    {
                                        // This dialog has only an OK button, so its result is
                                        // never Yes and is_cz ends up false.
                                        alarms = new DialogForm("提示信息", nofity, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                    }
                                    if (System.Windows.Forms.DialogResult.Yes == alarms.ShowDialog())
                                    {
                                        _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                                        is_cz = true;
                                    }
                                    else
                                    {
                                        is_cz = false;
                                    }
                                }
                                else if (once)
                                {
                                    _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                                    is_cz = true;
                                }
                                else
                                {
                                    is_cz = false;
                                    ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试");
                                }
                            }
                            else
                            {
                                is_cz = true;
                            }
                        }
                        else
                        {
                            is_cz = true;
                        }
                        if (!is_cz)
                        {
                            return;
                        }
                        promotion.Type = PromotionType.电子兑换券;
                        // eCoupon.Gift is a JSON list of gift products. Only the first entry that
                        // matches a store product is used, because the loop breaks on the first
                        // match.
                        List<CouponProductGift> productGift = JsonUtils.Deserialize<List<CouponProductGift>>(eCoupon.Gift);
                        bool is_bz = false;
                        foreach (var productG in productGift)
                        {
                            try
                            {
                                //*************POSV-10252 优惠券增加核销策略*****************
                                List<ProductExt> producList = Global.Product._productList;
                                List<ProductExt> prdu = new List<ProductExt>();
                                // Products match by substring: a product whose SpecId contains the
                                // gift's SpecId qualifies. The first one found is used.
                                prdu =  producList.FindAll(x => !string.IsNullOrEmpty(x.SpecId)&&x.SpecId.Contains(productG.SpecId));
                                if (prdu!=null&&prdu.Count>0)
                                {
                                    _product = prdu[0];
                                    // The new gift item is priced at list. Its price times the
                                    // gift quantity becomes the promotion's DiscountAmount, so 2
                                    // items at 12.00 give 24.00.
                                    promitem = BusinessUtils.Instance.NewOrderItem(_orderObject, _product);
                                    promitem.Quantity = productG.Num;
                                    decimal discountAmount = promitem.Price * promitem.Quantity;
                                    promotion.DiscountAmount = discountAmount;
                                    is_bz = true;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure on one gift entry is logged and the loop moves on to
                                // the next entry.
                                LOGGER.Error(ex, "加载商品信息异常");
                            }
                        }
                        if (!is_bz)
                        {
                            DialogForm dialog = new DialogForm("优惠券不可用提示", "门店没有对应的单品,无法使用", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dialog.TopLevel = true;
                            dialog.ShowDialog();
                            return;
                        }
                        break;
                }
                // Gift and discount coupons share this block. A result of zero or less is refused.
                if (promotion.DiscountAmount > 0)
                {
                    if (promotion.Type == PromotionType.电子兑换券)
                    {
                        promotion.IsOrder = false;
                        SaleClear saleClear = null;
                        // The sold-out record is looked up by the gift product's Id. A product
                        // that is tracked and has no quantity left cannot be given.
                        if (SaleClearUtils.Instance.Maps.ContainsKey(_product.Id))
                        {
                            saleClear = SaleClearUtils.Instance.Maps[_product.Id];
                        }
                        if (SaleClearUtils.Instance.CheckSaleClear(saleClear) && saleClear.Quantity <= 0)
                        {
                            ShowToastNotify(this, "已经销售完了!");
                            return;
                        }
                        //*************POSV-10252 优惠券增加核销策略*****************
                        AddGridRowEx(_product, promitem, false, saleClear);
                        // The gift row is added to the grid first. The coupon's Code is then
                        // recorded on that item, which lets a later cancel find the item by
                        // PlanNo.
                        BusinessUtils.Instance.OrderItemProductGift(_orderObject, eCoupon.CouponId, eCoupon.Code, eCoupon.Title, promitem);
                    }
                    else
                    {
                        promotion.IsOrder = true;
                        promotion.PromotionId = eCoupon.Code;
                        promotion.PromotionDesc = eCoupon.Title;
                        promotion.CouponId = eCoupon.CouponId;
                        // Discount coupons become an order-level promotion keyed by the coupon
                        // Code. PromotionUtils.Remove uses that key when the coupon is cancelled.
                        BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, promotion);
                    }
                    UpdateGrid();
                    RefreshUi();
                    // The coupon is marked 使用中 and its RealMoney holds the discount given. The
                    // changed message, sent with true, tells listeners it is applied.
                    eCoupon.ErrorType = (int)MemberCouponStatus.使用中;
                    //*******************POSV-10243-优惠记录厂属会员电子券********************
                    eCoupon.RealMoney = promotion.DiscountAmount;
                    //*******************POSV-10244 会员电子券使用规则********************
                    MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(eCoupon, true), null);
                    //*******************POSV-10243-优惠记录厂属会员电子券********************
                    ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", eCoupon.Title, promotion.DiscountAmount), 3000);
                }
                else
                {
                    DialogForm dialog = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    dialog.TopLevel = true;
                    dialog.ShowDialog();
                    return;
                }
            }
            else if (status == MemberCouponStatus.使用中)
            {
                // Cancelling a gift coupon removes the first item whose promotions carry the
                // coupon Code. Other coupon types are removed from the order's promotions by Code.
                if ( MemberCouponType.GIFT == eCoupon.CardType)
                {
                    //*************POSV-10252 优惠券增加核销策略*****************
                    OrderItem item = null;
                    foreach (OrderItem item_item in _orderObject.Items)
                    {
                        List<PromotionItem> pList = item_item.Promotions == null ? null : item_item.Promotions.FindAll(x => x.PlanNo == eCoupon.Code);
                        if (pList!=null && pList.Count>0)
                        {
                            item = item_item;
                            break;
                        }
                    }
                    if (item!=null)
                    {
                      DoRemoveOrderItem(item);
                    }
                }
                else
                {
                    PromotionUtils.Remove(_orderObject, eCoupon.Code);
                }
                // The coupon becomes usable again, and the message is sent with false.
                eCoupon.ErrorType = (int)MemberCouponStatus.可用;
                //*******************POSV-10244 会员电子券使用规则********************
                MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(eCoupon, false), null);
                string cashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                // With CashierCardPaySkipNoMoney set to "1", a member whose current card balance
                // is zero or less is taken off the order. This happens only once no member coupon
                // promotions remain. Their member promotions are removed and the coupon count
                // shown is reset to 0.
                if (!BusinessUtils.Instance.HavMemberPromotionCoup(_orderObject) && _orderObject.Member != null && _orderObject.Member.CurrentCard.AvailableAmount <= 0 && "1".Equals(cashierCardPaySkipNoMoney))
                {
                    _orderObject.Member = null;
                    lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), string.Empty);
                    lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), string.Empty);
                    lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), string.Empty);

                    BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                    //小票数量更新
                    MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0), null);
                }
                UpdateGrid();
                RefreshUi();
            }            
        }

        /// <summary>
        /// Shows the table picker modally and returns its result. On accept, the handler stores the
        /// table number and name and publishes the name to the 桌号 menu tile through the message
        /// center.
        /// </summary>
        private DialogResult SetDeskNo()
        {
            DeskNoForm child = new DeskNoForm(_orderObject);
            child.AcceptButtonClick += (object o, TransparentEventArgs args) => {
                Tuple<string, string> data = args.Data as Tuple<string, string>;
                _orderObject.TableNo = data.Item1;
                _orderObject.TableName = data.Item2;

                MsgEntity entity = new MsgEntity
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.桌号.ToString(),
                    Operate = MsgEntityOperate.发布,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, _orderObject.TableName)
                };
                MsgEvent.Send("msgCenter", entity, null);
            };
            return child.ShowDialog(this);
        }


        /// <summary>
        /// Recomputes change each time the cash box changes. Nothing happens for a missing or
        /// completed order.
        /// </summary>
        private void OnCashValueChanged(object sender, EnterEventArg e)
        {
            if (_orderObject == null || _orderObject.OrderStatus == OrderStatus.已完成)
            {
                return;
            }
            lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), "0");
            if (_orderObject != null)
            {
                // Change = cash typed - (receivable - rounding-off from MalingAmount - already
                // received). For example, receivable 100.37 with 0.37 rounded off and 20 received
                // leaves 80 to pay, so 100 cash gives 20 change.
                decimal malingMoney = OrderUtils.MalingAmount(_orderObject.ReceivableAmount, null);//抹零
                decimal needPay =  _orderObject.ReceivableAmount - malingMoney - _orderObject.ReceivedAmount;//实付
                decimal oddChange = txtCash.DecimalValue - needPay;
                lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), oddChange.ToString());//找零
                _orderObject.ChangeAmount = oddChange;
                // The customer display shows the typed cash to two decimals only when it differs
                // from the receivable amount.
                decimal shishou = StringUtils.GetDecimal(txtCash.Text);
                if (_orderObject.ReceivableAmount != shishou)
                {
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Recive, shishou.ToString("f2"));
                }
            }
        }

        /// <summary>
        /// A null sender or the CashierAutoSelectSuit setting (default false) opens the suit
        /// picker. Otherwise OrderItemSuit handles the rows directly.
        /// </summary>
        private void ProcessSuit(object sender, List<OrderItem> rows, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {

            bool isConfigAuto = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSuit", false);

            if (sender == null || isConfigAuto)
            {
                //这里获取当前的子菜单
                SuitDialogForm child = new SuitDialogForm(rows, permissionCode, authz);
                // On accept, the main row's price is rebuilt as its SalePrice plus every detail
                // row's SuitAddPrice. SalePrice 20 with add-ons 3 and 2 gives 25. DiscountPrice is
                // reset to that price, and suit shares are then recalculated across the rows.
                child.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                {
                    OrderItem tempItem = args.Data as OrderItem;

                    UpdateGridRow(tempItem);
                    //更新配送信息
                    OrderItem orderItem = rows.ToList().Find(x => x.RowState == OrderRowState.套餐主);//主菜单
                    List<OrderItem> suitList = rows.ToList().FindAll(x => x.RowState == OrderRowState.套餐明);//子菜单
                    orderItem.Price = orderItem.SalePrice + suitList.Sum(x => x.SuitAddPrice);
                    orderItem.DiscountPrice = orderItem.Price;
                    UpdateGridRow(orderItem);
                    this.UpdateSuitMain(this._orderItem);

                    RefreshUiEx();
                    PromotionUtils.CalculateSuitShare(_orderObject,rows.ToList());
                };
                child.CancelButtonClick += (object o, TransparentEventArgs args) =>
                {
                    return;
                };

                // The picker is hosted at 0.01 opacity and shown without blocking, so the method
                // returns before any choice is made.
                TransparentForm transparentForm = new TransparentForm(this, 0.01, child);
                transparentForm.Show(this);
                return;
            }
            OrderItemSuit(sender, rows, permissionCode);
        }

        /// <summary>
        /// CashierAutoSelectSpec, default true, chooses between the spec picker and the direct
        /// OrderItemSpec path.
        /// </summary>
        private void ProcessSpec(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            bool isConfigAuto = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSpec", true);
            if (isConfigAuto)
            {
                SpecDialogForm child = new SpecDialogForm(orderItem, permissionCode, authz);
                // After a spec change, BusinessUtils.RemoveOrderItemPromotion clears the order's
                // promotions. Every row it returns is redrawn.
                child.AcceptButtonClick += (object o, TransparentEventArgs args) => {
                    //无论会员菜有没有优惠 都把整个订单的优惠全部清除
                    foreach (var item in BusinessUtils.Instance.RemoveOrderItemPromotion(_orderObject,_orderItem))
                    {
                        UpdateGridRow(item);
                    }
                    RefreshUi();
                };
                child.CancelButtonClick += (object o, TransparentEventArgs args) => {
                    return;
                };
                TransparentForm transparentForm = new TransparentForm(this, child);
                transparentForm.Show(this);
                return;
            }
            OrderItemSpec(sender, orderItem, permissionCode);
        }

        /// <summary>
        /// CashierAutoSelectFlavor, default true, chooses between the flavor picker and
        /// OrderItemFlavor. On accept, the suit main row and grid are refreshed.
        /// </summary>
        private void ProcessFlavor(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            bool isConfigAuto = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectFlavor", true);
            if (isConfigAuto)
            {
                FlavorDialogForm child = new FlavorDialogForm(orderItem, permissionCode, authz);
                child.AcceptButtonClick += (object o, TransparentEventArgs args) => {
                    this.UpdateSuitMain(orderItem);
                    UpdateGridRow();
                    RefreshUi();
                };
                child.CancelButtonClick += (object o, TransparentEventArgs args) => {
                    return;
                };
                TransparentForm transparentForm = new TransparentForm(this, child);
                transparentForm.Show(this);
                return;
            }
            OrderItemFlavor(sender, orderItem, permissionCode);
        }

        /// <summary>
        /// Refused when the orderObject argument has order-level promotions, or when any item of
        /// _orderObject has item promotions. dww holds the reason shown in the toast.
        /// </summary>
        private void ProcessMd(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            bool ist = true;
            string dww = string.Empty;
            if (ist && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
            {
                ist = false;
                dww = "享受整单优惠，不允许操作";
            }
            foreach (OrderItem orderItem in _orderObject.Items)
            {
                if (ist && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                {
                    ist = false;
                    dww = "享受过优惠，不允许操作";
                    break;
                }
            }
            if (ist)
            {
                // The limit is the worker's MaxFreeAmount, replaced by the authorizer's Item1 when
                // an earlier authorization is passed in.
                var maxFreeAmount = Global.Instance.Worker.MaxFreeAmount;//员工工号授权最大抹零范围（元）
                if (authz != null)
                {
                    maxFreeAmount = authz.Item1;
                }
                // The amount compared against the limit and passed on is the valid promotion-item
                // amount from PromotionUtils.
                decimal discountAmount = PromotionUtils.GetValidPromItemsAmount(orderObject);
                // An amount above the limit opens an authorization dialog, with decimal.MaxValue
                // as the rate argument so only the amount is judged. DoMd runs only when an
                // authorization tuple comes back.
                if (ist && discountAmount > maxFreeAmount)
                {
                    ist = false;
                    AuthDialogForm child = new AuthDialogForm(module.KeyCode, module.PermissionCode, _orderObject);
                    child.ExpectValidate(module.PermissionCode, decimal.MaxValue, discountAmount);
                    child.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                    {
                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                        {
                            Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                            DoMd(discountAmount);
                        }
                    };
                    child.CancelButtonClick += (object o, TransparentEventArgs args) =>
                    {
                        return;
                    };
                    TransparentForm transparentForm = new TransparentForm(this, child);
                    transparentForm.Show(this);
                    return;
                }
                DoMd(discountAmount);
                return;
            }
            ShowToastNotify(this, dww);
        }

        /// <summary>
        /// Applies BusinessUtils.OrderMd with the given amount, then redraws the grid and totals.
        /// </summary>
        private void DoMd(decimal discountAmount)
        {
            BusinessUtils.Instance.OrderMd(_orderObject, discountAmount);
            UpdateGrid();
            RefreshUi();
        }

        private  void ProcessQuickDiscount(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            int rate_type = 1;
            // KeyData holds the rate in percent. The value is scaled to a fraction and rounded to
            // two places, so "87.25" becomes 0.8725, then 0.87.
            decimal rate = StringUtils.GetDecimal(module.KeyData);//设置值
            decimal result = rate / Convert.ToDecimal(100);//使用值
            decimal.TryParse(result.ToString("0.##"), out result);
            // Values of 1 and above are refused, along with negatives. 100 (no discount) is
            // rejected, while 0 is accepted.
            if (result < 0 || result >= 1)
            {
                this.ShowToastNotify(this, string.Format("操作失败！折扣[{0}]非法!", rate));
                return;
            }
            var maxDiscountRate = Global.Instance.Worker.MaxDiscountRate;//员工工号授权最大折扣范围
            if (authz != null)
            {
                maxDiscountRate = authz.Item1;
            }
            // rate_type is always 1 here, so only the rate decides. A result below the worker's
            // MaxDiscountRate is a deeper discount and needs authorization. An authz tuple passed
            // in replaces that limit with its Item1.
            if (rate_type!=0 && result < maxDiscountRate)
            {
                AuthDialogForm child = new AuthDialogForm(module.KeyCode, module.PermissionCode, _orderObject);
                // The rate is checked against the permission, with decimal.MaxValue as the amount
                // so only the rate is judged. DoQuickDiscount runs only when an authorization
                // tuple comes back.
                child.ExpectValidate(module.PermissionCode, result, decimal.MaxValue);
                child.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                {
                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                        DoQuickDiscount(module, result);
                    }
                };
                child.CancelButtonClick += (object o, TransparentEventArgs args) =>
                {
                    return;
                };
                TransparentForm transparentForm = new TransparentForm(this, child);
                transparentForm.Show(this);
                return;
            }

            DoQuickDiscount(module, result);
        }


    }
}

/*
 * Handles what the cashier screen does when a member coupon is clicked, a table number is entered,
 * cash is typed in, a set-meal, spec or flavor picker closes, or a free or quick-discount action
 * is asked for. Each handler reads and changes the shared _orderObject, then redraws the grid and
 * totals through UpdateGrid and RefreshUi or RefreshUiEx. Using a coupon is a toggle on its
 * ErrorType: 可用 checks and applies it, 使用中 takes it back off, and both paths publish
 * memberCoupon:changed. Dialogs shown through TransparentForm do not block, so their effects
 * happen later in AcceptButtonClick handlers. The free and discount actions compare the request
 * with the worker's limit, or with an authz tuple's limit, and ask for authorization when it is
 * exceeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Business;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Language;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// 默认收银前台
    /// </summary>
    public partial class DefaultTemplate : BaseForm
    {
        /// <summary>
        /// 优惠券响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMemberCouponClick(object sender, NotifyEventArgs e)
        {
            // The coupon comes in as event data. Its ErrorType also serves as its use state, so
            // clicking an available coupon applies it and clicking one already in use removes it.
            ElectronCoupon coupon = e.Data as ElectronCoupon;
            MemberCouponStatus memberCouponStatus = (MemberCouponStatus)coupon.ErrorType;
            switch (memberCouponStatus)
            {
                case MemberCouponStatus.可用:
                    // The server check gets the order amount in cents, cut short by the int cast,
                    // so an Amount of 45.678 is sent as 4567. A failed check shows the server's
                    // reason and returns before anything on the order changes.
                    Tuple<bool, string, CheckCouponConsumeResponse> result = CardUtils.CheckCouponConsume(coupon.Code, (int)(_orderObject.Amount * 100));
                    if (!result.Item1)
                    {
                        // DialogForm is modal and owned by this form, so the handler waits here
                        // until the message is closed.
                        DialogForm dialogForm = new DialogForm("核销兑换券失败提醒", string.Format("核销失败！原因:{0}", result.Item2), MessageBoxIcon.Error, MessageBoxButtons.OK);
                        dialogForm.TopLevel = true;
                        dialogForm.ShowDialog(this);
                        return;
                    }

                    // Looks through every item's promotions for a PlanNo equal to the coupon code.
                    // One match is enough to refuse a second use of the same coupon.
                    bool hasCoupon = false;
                    if (_orderObject != null && _orderObject.Items != null)
                    {
                        foreach (var orderItem in _orderObject.Items)
                        {
                            if (orderItem.Promotions != null)
                            {
                                List<PromotionItem> promotionList = orderItem.Promotions.FindAll(x => coupon.Code.Equals(x.PlanNo));
                                if (promotionList != null && promotionList.Count > 0)
                                {
                                    hasCoupon = true;
                                }
                            }
                        }
                    }

                    if (hasCoupon == true)
                    {
                        DialogForm dialogForm = new DialogForm("验证失败提醒", string.Format("<{0}>优惠券已经在使用列表中,请勿重复使用", coupon.Title), MessageBoxIcon.Error, MessageBoxButtons.OK);
                        dialogForm.TopLevel = true;
                        dialogForm.ShowDialog(this);
                        return;
                    }

                    // This is taken before a member is attached and taken again after the order is
                    // recalculated. It is the base for a DISCOUNT coupon's deduction further down.
                    decimal discountAmount = PromotionUtils.GetValidPromItemsAmount(_orderObject);

                    //如果当前订单没有关联会员则自动搜索会员
                    if (_orderObject.Member == null)
                    {
                        LOGGER.Info("优惠券获取会员成功");
                        // With no member on the order, the coupon's MemberId is looked up as a
                        // mebId, so the coupon's owner becomes the order's member.
                        Tuple<bool, string, MemberInfoQueryResponse> queryResult = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest()
                        {
                            Keyword = coupon.MemberId,
                            Property = "mebId",
                            ShopNo = Global.Instance.Authc.StoreNo,
                            WorkerNo = Global.Instance.Worker.No,
                            PosNo = Global.Instance.Authc.PosNo
                        });
                        if (queryResult.Item1)
                        {
                            // Item3 is assigned as returned. The member block below runs only when
                            // a member actually came back.
                            _orderObject.Member = queryResult.Item3;
                            if (_orderObject.Member != null)
                            {
                                //设定会员卡
                                _orderObject.Member.CurrentCard = _orderObject.Member.CardList[0];

                                //更新会员界面
                                var cardNo = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo) ? _orderObject.Member.CurrentCard.CardNo : _orderObject.Member.CurrentCard.FaceNo;
                                // The labels' Tag strings hold format templates. The number shown
                                // is the face number when there is one, otherwise the card number,
                                // and it passes through CardNoEncrypt first.
                                lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(cardNo));
                                lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), _orderObject.Member.CurrentCard.AvailableAmount);
                                lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);

                                // recalculate starts true and is cleared when any order-level
                                // promotion already exists. A full recalculation therefore runs
                                // only on an order that has none.
                                bool recalculate = true;
                                //如果原有没有优惠则重算整个订单优惠（原因 状态为进入会员状态需要触发重算）
                                if (recalculate && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                                {
                                    recalculate = false;
                                }

                                if (recalculate)
                                {
                                    // Order matters here. Each item gets its promotion engine and
                                    // suit share first, and CalOrderPromEngine then runs once over
                                    // the whole order.
                                    foreach (OrderItem orderItem in _orderObject.Items)
                                    {
                                        //商品货品促销
                                        CalItemPromEngine(orderItem);

                                        //分摊计算(原因 可能菜谱品项在品项促销之前)
                                        PromotionUtils.CalculateSuitShare(_orderObject, orderItem);
                                    }
                                    //整单促销,需要优先于整单折扣执行
                                    CalOrderPromEngine();

                                    RefreshUiEx();
                                }

                                //异步查询优惠记录
                                Task.Factory.StartNew(() =>
                                {
                                    // Runs on a pool thread so the coupon query does not hold up
                                    // checkout. A failed or empty result sends nothing.
                                    Tuple<bool, string, List<ElectronCoupon>> memberRet = CardUtils.QueryElecCoupon("mobile", _orderObject.Member.Mobile, "0", 1);
                                    if (memberRet.Item1)
                                    {
                                        List<ElectronCoupon> couponList = memberRet.Item3;
                                        if (couponList != null && couponList.Count > 0)
                                        {
                                            // Invoke moves back to the UI thread before
                                            // history:changed is published with the coupon count,
                                            // because subscribers may update controls.
                                            this.Invoke(new Action(() =>
                                            {
                                                MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, couponList.Count), null);
                                            }));
                                        }
                                    }
                                });
                            }
                        }
                    }
                    else
                    {
                        //验证会员不匹配
                        if (!coupon.MemberId.Equals(_orderObject.Member.Id))
                        {
                            // A coupon whose MemberId differs from the attached member's Id is
                            // refused, and the order is left unchanged.
                            DialogForm dialogForm = new DialogForm("优惠券不可用提示", "优惠券不是当前会员的优惠券,无法使用", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dialogForm.TopLevel = true;
                            dialogForm.ShowDialog();
                            return;
                        }
                    }

                    //优惠券限制商品类型 查找能优惠的商品范围
                    decimal validAmount = PromotionUtils.GetValidPromItemsByCoupon(_orderObject, coupon.CardType);
                    // discountAmount is taken again because attaching a member may have
                    // recalculated promotions. validAmount is the total limited to what this
                    // coupon type may cover, and only the minimum-spend test uses it.
                    discountAmount = PromotionUtils.GetValidPromItemsAmount(_orderObject);

                    //最低消费
                    if (coupon.LeastCost > 0)
                    {
                        // LeastCost is in cents. A value of 5000 means 50.00, so a validAmount of
                        // 49.90 is refused.
                        decimal leastCost = coupon.LeastCost * 1m / 100;
                        if (validAmount < leastCost)
                        {
                            DialogForm dialogForm = new DialogForm("优惠券不可用提示", "未达最低消费额!", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dialogForm.TopLevel = true;
                            dialogForm.ShowDialog();
                            return;
                        }
                    }
                    // The type branch below fills promotionEntity. productExt and orderItem2 are
                    // set only by the GIFT branch and are read later only for that type.
                    PromotionEntity promotionEntity = new PromotionEntity();
                    ProductExt productExt = null;
                    OrderItem orderItem2 = null;
                    // DISCOUNT and GIFT continue to the shared apply step after the switch. CASH
                    // applies and returns inside its own branch. Any other type reaches the shared
                    // step without an amount set here.
                    switch (coupon.CardType)
                    {
                        case MemberCouponType.DISCOUNT:
                            promotionEntity.Type = PromotionType.电子折扣券;
                            //折扣现在只有一种
                            decimal discountRate = 1 - coupon.Discount / 10;
                            // Discount counts in tenths of the price, and one minus a tenth of it
                            // is the share taken off. For example, Discount 8.5 gives a rate of
                            // 0.15, and on an eligible 200.00 that is a deduction of 30.00. The
                            // result is capped at discountAmount.
                            decimal kkAmount = discountAmount * discountRate;
                            if (kkAmount <= discountAmount)
                            {
                                promotionEntity.DiscountAmount = kkAmount;
                            }
                            else
                            {
                                promotionEntity.DiscountAmount = discountAmount;
                            }
                            break;
                        case MemberCouponType.CASH:
                            promotionEntity.Type = PromotionType.电子代金券;
                            // ReduceCost is in cents, so a voucher of 3000 is worth 30.00.
                            decimal reduceAmount = coupon.ReduceCost * 1m / 100;

                            //如果代金券使用有最低消费限制则判断是否为第一个使用的代金券
                            if ((coupon.LeastCost * 1m / 100) > 0 && _orderObject.Promotions != null)
                            {
                                // A voucher with a minimum spend may only be the first cash
                                // voucher on the order. Any 电子代金券 already present blocks it, while
                                // vouchers without a minimum may stack.
                                List<PromotionOrder> isValidDzjqList = _orderObject.Promotions.FindAll(x => x.PromotionType == PromotionType.电子代金券);
                                if (isValidDzjqList.Count > 0)
                                {
                                    DialogForm dialogForm = new DialogForm("优惠券不可用提示", "已使用过代金券,不能再使用有最低消费金额的代金券！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                                    dialogForm.TopLevel = true;
                                    dialogForm.ShowDialog();
                                    return;
                                }
                            }

                            // The deduction is capped at the product receivable amount: a 30.00
                            // voucher on 25.00 of goods takes off 25.00. A receivable of zero
                            // refuses the voucher.
                            if (reduceAmount <= _orderObject.ProductReceivableAmount)
                            {
                                promotionEntity.DiscountAmount = reduceAmount;
                            }
                            else
                            {
                                if (_orderObject.ProductReceivableAmount == 0)
                                {
                                    DialogForm dialogForm = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                                    dialogForm.TopLevel = true;
                                    dialogForm.ShowDialog();
                                    return;
                                }
                                else
                                {
                                    promotionEntity.DiscountAmount = _orderObject.ProductReceivableAmount;
                                }
                            }
                            // PromotionId holds the coupon code, the same key that is passed to
                            // PromotionUtils.Remove when the coupon is undone.
                            promotionEntity.IsOrder = true;
                            promotionEntity.PromotionId = coupon.Code;
                            promotionEntity.PromotionDesc = coupon.Title;
                            promotionEntity.CouponId = coupon.CouponId;

                            //单据级代金券
                            BusinessUtils.Instance.ApplyOrderPromotionDZDJQ(_orderObject, promotionEntity);

                            // Cash vouchers use their own order-level apply and return here,
                            // skipping the shared step. That is why the refresh, status change,
                            // broadcast and toast are repeated inside this branch.
                            UpdateGrid();
                            RefreshUi();

                            coupon.ErrorType = (int)MemberCouponStatus.使用中;
                            coupon.RealMoney = promotionEntity.DiscountAmount;
                            MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(coupon, true), null);
                            ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", coupon.Title, promotionEntity.DiscountAmount), 3000);
                            return;
                        case MemberCouponType.GIFT:
                            //验证小票单号
                            bool checkTradeNo = false;
                            // A phone-delivery order waiting for payment, or a completed order, is
                            // handed to DestoryOrderObject(true, true) before the ticket number is
                            // checked.
                            if ((_orderObject.OrderType == OrderType.电话外卖 && _orderObject.OrderStatus == OrderStatus.等待付款) || _orderObject.OrderStatus == OrderStatus.已完成)
                            {
                                DestoryOrderObject(true, true);
                            }
                            if (string.IsNullOrEmpty(_orderObject.TradeNo))
                            {
                                // A gift adds a real item, so the order needs a ticket number. A
                                // global number is asked for first.
                                Tuple<bool, string, string> glovalService = OrderUtils.Instance.GenerateTicketNoEx(4);
                                if (glovalService.Item1)
                                {
                                    _orderObject.TradeNo = glovalService.Item3;
                                }
                                if (string.IsNullOrEmpty(_orderObject.TradeNo))
                                {
                                    // On failure, two settings decide what happens. If notify is
                                    // on and local numbers are allowed, a Yes/No box appears and
                                    // Yes uses a local number. If notify is on and local numbers
                                    // are barred, an OK box appears; its result is never Yes, so
                                    // the gift stops there. If notify is off, a local number is
                                    // used silently when allowed, otherwise a toast shows and the
                                    // gift stops.
                                    bool glovalNotify = Global.Instance.GlobalConfigBoolValue("CashierTicketNoNofity", true);
                                    bool localTicket = Global.Instance.GlobalConfigBoolValue("CashierLocalTicketNo", false);
                                    string notifyMsg = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";
                                    if (glovalNotify)
                                    {
                                        DialogForm dialogForm = null;
                                        if (localTicket)
                                        {
                                            notifyMsg = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
                                            dialogForm = new DialogForm("提示信息", notifyMsg, MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                                        }
                                        else
                                        {
                                            dialogForm = new DialogForm("提示信息", notifyMsg, MessageBoxIcon.Warning, MessageBoxButtons.OK);
                                        }
                                        if (DialogResult.Yes == dialogForm.ShowDialog())
                                        {
                                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                                            checkTradeNo = true;
                                        }
                                        else
                                        {
                                            checkTradeNo = false;
                                        }
                                    }
                                    else
                                    {
                                        if (localTicket)
                                        {
                                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                                            checkTradeNo = true;
                                        }
                                        else
                                        {
                                            checkTradeNo = false;
                                            ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试");
                                        }
                                    }
                                }
                                else
                                {
                                    checkTradeNo = true;
                                }
                            }
                            else
                            {
                                checkTradeNo = true;
                            }
                            //优惠券转成单品3版本
                            if (!checkTradeNo)
                            {
                                return;
                            }
                            promotionEntity.Type = PromotionType.电子兑换券;
                            // Gift holds a JSON list. The first entry with a matching product is
                            // used, and later entries are ignored.
                            List<CouponProductGift> giftList = JsonUtils.Deserialize<List<CouponProductGift>>(coupon.Gift);
                            bool productIsExist = false;
                            foreach (CouponProductGift productGift in giftList)
                            {
                                try
                                {
                                    //预先加载产品
                                    List<ProductExt> allProductExtList = Global.Product._productList;
                                    List<ProductExt> productExtList = allProductExtList;
                                    // Matching is a substring test. The first product in the
                                    // global list whose SpecId contains the gift's SpecId is
                                    // taken.
                                    productExtList = productExtList.FindAll(x => !string.IsNullOrEmpty(x.SpecId) && x.SpecId.Contains(productGift.SpecId));
                                    if (productExtList != null && productExtList.Count > 0)
                                    {
                                        productExt = productExtList[0];
                                        // NewOrderItem builds the item from the product, and
                                        // Quantity is then set to the gift count.
                                        orderItem2 = BusinessUtils.Instance.NewOrderItem(_orderObject, productExt);
                                        orderItem2.Quantity = productGift.Num;
                                        // The gift's value is price times quantity, for example
                                        // 12.50 × 2 = 25.00. That becomes the coupon's recorded
                                        // saving.
                                        decimal amount = orderItem2.Price * orderItem2.Quantity;
                                        promotionEntity.DiscountAmount = amount;
                                        productIsExist = true;
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception on one gift entry is logged, and the loop moves
                                    // on to the next entry.
                                    LOGGER.Error(ex, "加载商品信息异常");
                                }
                            }
                            if (!productIsExist)
                            {
                                DialogForm dialogForm = new DialogForm("优惠券不可用提示", "门店没有对应的单品,无法使用", MessageBoxIcon.Error, MessageBoxButtons.OK);
                                dialogForm.TopLevel = true;
                                dialogForm.ShowDialog();
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                    //检查陈列情况
                    if (promotionEntity.DiscountAmount > 0)
                    {
                        // A gift coupon becomes an item-level promotion on a newly added row.
                        // Every other type is applied to the whole order.
                        if (promotionEntity.Type == PromotionType.电子兑换券)
                        {
                            promotionEntity.IsOrder = false;
                            SaleClear saleClear = null;
                            // The sell-out record is optional. With no entry for the product,
                            // saleClear stays null and is still passed to CheckSaleClear and
                            // AddGridRowEx.
                            if (SaleClearUtils.Instance.Maps.ContainsKey(productExt.Id))
                            {
                                saleClear = SaleClearUtils.Instance.Maps[productExt.Id];
                            }
                            if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                            {
                                // A tracked product with zero or less left stops the gift before
                                // any row is added.
                                if (saleClear.Quantity <= 0)
                                {
                                    ShowToastNotify(this, "已经销售完了!");
                                    return;
                                }
                            }
                            AddGridRowEx(productExt, orderItem2, false, saleClear);
                            // The row is added to the grid first, and then the coupon's id, code
                            // and title are attached to that item.
                            BusinessUtils.Instance.OrderItemProductGift(_orderObject, coupon.CouponId, coupon.Code, coupon.Title, orderItem2);
                        }
                        else
                        {
                            promotionEntity.IsOrder = true;
                            promotionEntity.PromotionId = coupon.Code;
                            promotionEntity.PromotionDesc = coupon.Title;
                            promotionEntity.CouponId = coupon.CouponId;
                            BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, promotionEntity);
                        }
                        UpdateGrid();
                        RefreshUi();
                        // Marking the coupon in use and storing RealMoney lets
                        // memberCoupon:changed subscribers show it as applied. The next click on
                        // it takes the 使用中 path.
                        coupon.ErrorType = (int)MemberCouponStatus.使用中;
                        coupon.RealMoney = promotionEntity.DiscountAmount;
                        MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(coupon, true), null);
                        ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", coupon.Title, promotionEntity.DiscountAmount), 3000);
                    }
                    else
                    {
                        // Reached when the saving comes out zero or less, for example a gift
                        // product priced at 0.
                        DialogForm dialogForm = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        dialogForm.TopLevel = true;
                        dialogForm.ShowDialog();
                    }
                    break;
                case MemberCouponStatus.使用中:
                    //验证码礼品的促销，清空小票单号
                    if (MemberCouponType.GIFT == coupon.CardType)
                    {
                        OrderItem orderItem = null;
                        foreach (var item in _orderObject.Items)
                        {
                            List<PromotionItem> isValidDzdzList = item.Promotions != null ? item.Promotions.FindAll(x => x.PlanNo == coupon.Code) : null;
                            if (isValidDzdzList != null && isValidDzdzList.Count > 0)
                            {
                                orderItem = item;
                                break;
                            }
                        }
                        if (orderItem != null)
                        {
                            DoRemoveOrderItem(orderItem);
                        }
                    }
                    else
                    {
                        PromotionUtils.Remove(_orderObject, coupon.Code);
                    }

                    // The coupon goes back to 可用, and subscribers are told with false.
                    coupon.ErrorType = (int)MemberCouponStatus.可用;
                    MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(coupon, false), null);
                    //商家设置进入会员状态需要会员余额足够商品金额 否则退出会员状态 主要用于优惠券全部使用完后 不需要积分的状态
                    string cashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                    // When the setting is "1", the member is dropped if no member coupon remains
                    // on the order and the current card's balance is zero or less. The labels are
                    // blanked, member promotions are removed and the coupon count is reset to 0.
                    if (!BusinessUtils.Instance.HavMemberPromotionCoup(_orderObject) && _orderObject.Member != null && _orderObject.Member.CurrentCard.AvailableAmount <= 0 && "1".Equals(cashierCardPaySkipNoMoney))
                    {
                        _orderObject.Member = null;
                        lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), string.Empty);
                        lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), string.Empty);
                        lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), string.Empty);
                        BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                        MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0), null);
                    }
                    // The grid and totals are redrawn in every undo case, whether or not the
                    // member was dropped.
                    UpdateGrid();
                    RefreshUi();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设置桌号
        /// </summary>
        /// <returns></returns>
        private DialogResult SetDeskNo()
        {
            // DeskNoForm is modal. Its accept handler writes the table before ShowDialog returns
            // the result to the caller.
            DeskNoForm deskNoform = new DeskNoForm(_orderObject);
            deskNoform.AcceptButtonClick += (object o, TransparentEventArgs args) =>
            {
                // The accept data is a pair holding the table number and then the table name.
                Tuple<string, string> dataEx = args.Data as Tuple<string, string>;
                _orderObject.TableNo = dataEx.Item1;
                _orderObject.TableName = dataEx.Item2;
                // Publishing through msgCenter lets the 桌号 menu tile show the new table name.
                MsgEvent.Send("msgCenter", new MsgEntity()
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.桌号.ToString(),
                    Operate = MsgEntityOperate.发布,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, _orderObject.TableName)
                }, null);
            };
            return deskNoform.ShowDialog(this);
        }

        /// <summary>
        /// 现金金额更改的同时重新计算找零金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void OnCashValueChanged(object sender, EnterEventArg e)
        {
            // Once the order is complete, the change shown is frozen and further edits to the cash
            // box are ignored.
            if (_orderObject != null && _orderObject.OrderStatus == OrderStatus.已完成)
            {
                return;
            }
            lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), "0");
            if (_orderObject != null)
            {
                // Change is cash minus (receivable minus rounding minus already received). For
                // example, receivable 58.60, a MalingAmount of 0.60, nothing received and 100
                // tendered gives 42.00, which is stored on the order. It goes negative when the
                // cash is short.
                decimal malingAmount = OrderUtils.MalingAmount(_orderObject.ReceivableAmount);
                decimal receiptAmount = _orderObject.ReceivableAmount - malingAmount - _orderObject.ReceivedAmount;
                decimal oddChange = txtCash.DecimalValue - receiptAmount;
                lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), oddChange.ToString());
                _orderObject.ChangeAmount = oddChange;

                //顾显
                decimal num = StringUtils.GetDecimal(txtCash.Text);
                // The customer display gets the tendered sum, to two decimals, only when it
                // differs from the receivable amount.
                if (_orderObject.ReceivableAmount != num)
                {
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Recive, num.ToString("f2"));
                }
            }
        }
        /// <summary>
        /// 整单套菜弹框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="rows">备选的项列表(暂时不支持级联选择套菜内有套菜的情况)</param>
        /// <param name="permissionCode">权限编号</param>
        private void ProcessSuit(Object sender, List<OrderItem> rows, String permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            // CashierAutoSelectSuit defaults to false. Unless it is turned on, the dialog appears
            // only for calls with a null sender, and other calls go straight to OrderItemSuit.
            var settingVal = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSuit", false);
            //内部调用触发(非保存时)，需要显示备选项列表
            if (sender == null || settingVal)
            {
                SuitDialogForm suitDialogForm = new SuitDialogForm(rows, permissionCode, authz);
                suitDialogForm.AcceptButtonClick += (o, args) =>
                {
                    // The picked row is redrawn first. The main row and the detail rows are then
                    // read from the rows passed in.
                    OrderItem orderItem1 = args.Data as OrderItem;
                    UpdateGridRow(orderItem1);

                    //查找主显示的项并计算出加价之和并更新
                    OrderItem mainItem = rows.ToList().Find(x => x.RowState == OrderRowState.套餐主);

                    //查找选择写入数据库的项列表
                    List<OrderItem> suitAdds = rows.ToList().FindAll(x => x.RowState == OrderRowState.套餐明);

                    // The main row's price is its SalePrice plus the surcharges of all detail
                    // rows: 30.00 with surcharges of 2.00 and 3.00 gives 35.00. DiscountPrice is
                    // reset to that price.
                    mainItem.Price = mainItem.SalePrice + suitAdds.Sum(x => x.SuitAddPrice);
                    mainItem.DiscountPrice = mainItem.Price;
                    UpdateGridRow(mainItem);
                    UpdateSuitMain(_orderItem);
                    RefreshUiEx();
                    // Suit share runs last, after the main row's price is final.
                    PromotionUtils.CalculateSuitShare(_orderObject, rows.ToList());
                };
                suitDialogForm.CancelButtonClick += (o, args) =>
                {
                };

                // Shown without blocking, so ProcessSuit returns at once and every change happens
                // in the accept handler.
                TransparentForm transparentForm = new TransparentForm(this, 0.01, suitDialogForm);
                transparentForm.Show(this);
            }
            else
            {
                OrderItemSuit(sender, rows, permissionCode);
            }
        }

        /// <summary>
        /// 货品规格弹框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="orderItem">需要显示的项</param>
        /// <param name="permissionCode">权限编号</param>
        private void ProcessSpec(Object sender, OrderItem orderItem, String permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            // Unlike the suit setting, CashierAutoSelectSpec defaults to true.
            var settingVal = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSpec", true);
            //内部调用触发(非保存时)，需要显示备选项列表
            if (settingVal)
            {
                SpecDialogForm specDialogForm = new SpecDialogForm(orderItem, permissionCode, authz);
                specDialogForm.AcceptButtonClick += (o, args) =>
                {
                    // After a spec change, item promotions are removed, and every row the call
                    // returns is redrawn before the totals refresh.
                    List<OrderItem> list = BusinessUtils.Instance.RemoveOrderItemPromotion(_orderObject, _orderItem);
                    foreach (var item in list)
                    {
                        UpdateGridRow(item);
                    }
                    RefreshUi();
                };
                specDialogForm.CancelButtonClick += (o, args) =>
                {
                };
                TransparentForm transparentForm = new TransparentForm(this, specDialogForm);
                transparentForm.Show(this);
            }
            else
            {
                OrderItemSpec(sender, orderItem, permissionCode);
            }
        }

        /// <summary>
        /// 口味做法弹框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="orderItem">需要显示的项</param>
        /// <param name="permissionCode">权限编号</param>
        private void ProcessFlavor(Object sender, OrderItem orderItem, String permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            // CashierAutoSelectFlavor also defaults to true. Turning it off sends the call to
            // OrderItemFlavor instead.
            var settingVal = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectFlavor", true);
            //内部调用触发(非保存时)，需要显示备选项列表
            if (settingVal)
            {
                FlavorDialogForm flavorDialogForm = new FlavorDialogForm(orderItem, permissionCode, authz);

                flavorDialogForm.AcceptButtonClick += (o, args) =>
                {
                    // UpdateSuitMain runs before the grid and totals are redrawn.
                    UpdateSuitMain(orderItem);
                    UpdateGridRow();
                    RefreshUi();
                };
                flavorDialogForm.CancelButtonClick += (o, args) =>
                {
                };

                TransparentForm transparentForm = new TransparentForm(this, flavorDialogForm);
                transparentForm.Show(this);
            }
            else
            {
                OrderItemFlavor(sender, orderItem, permissionCode);
            }
        }

        /// <summary>
        /// 处理权限操作(免单)
        /// </summary>
        /// <param name="module"></param>
        /// <param name="orderObject"></param>
        private void ProcessMd(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            //检查订单状态
            Boolean validate1 = true;
            String errorMsg1 = String.Empty;
            if (validate1)
            {
                // Any order-level promotion other than 商品促销 blocks the action, and so does any
                // such promotion on an item. Only plain product promotions may be present.
                if (orderObject.Promotions != null)
                {
                    if (orderObject.Promotions.FindAll(x => x.PromotionType != PromotionType.商品促销).Count > 0)
                    {
                        validate1 = false;
                        errorMsg1 = "享受整单优惠，不允许操作";
                    }
                }
            }
            foreach (POSV.ShoppingCart.OrderItem item in _orderObject.Items)
            {
                if (validate1)
                {
                    if (item.Promotions != null)
                    {
                        if (item.Promotions.FindAll(x => x.PromotionType != PromotionType.商品促销).Count > 0)
                        {
                            validate1 = false;
                            errorMsg1 = "享受过优惠，不允许操作";
                            break;
                        }
                    }
                }
            }

            if (validate1)
            {
                // The limit is the worker's MaxFreeAmount unless an authz tuple supplies one in
                // Item1.
                decimal freeAmount = Global.Instance.Worker.MaxFreeAmount;
                if (authz != null)
                {
                    freeAmount = authz.Item1;
                }
                // The amount checked is the promotion-eligible item total. For example, 120.00
                // against a limit of 100.00 needs authorization, while 80.00 goes straight
                // through.
                decimal discountAmount = PromotionUtils.GetValidPromItemsAmount(orderObject);

                //确认是否需要验证管理员
                if (validate1 && discountAmount > freeAmount)
                {
                    validate1 = false;
                    AuthDialogForm authDialogForm = new AuthDialogForm(module.KeyCode, module.PermissionCode, _orderObject);
                    // ExpectValidate gets decimal.MaxValue as the rate bound and the amount to
                    // clear. The accept handler goes on only when the dialog returns the
                    // authorization tuple.
                    authDialogForm.ExpectValidate(module.PermissionCode, decimal.MaxValue, discountAmount);
                    authDialogForm.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                    {
                        if (args.Data is Tuple<decimal, decimal, List<String>, Worker>)
                        {
                            DoMd(discountAmount);
                        }
                    };
                    authDialogForm.CancelButtonClick += (object o, TransparentEventArgs args) =>
                    {
                    };
                    TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                    transparentForm.Show(this);
                }
                else
                {
                    DoMd(discountAmount);
                }
            }
            else
            {
                ShowToastNotify(this, errorMsg1);
            }
        }

        /// <summary>
        /// 抹零
        /// </summary>
        /// <param name="discountAmount"></param>
        private void DoMd(decimal discountAmount)
        {
            // OrderMd applies the amount to the order, and the grid and totals are then redrawn
            // from the changed order.
            BusinessUtils.Instance.OrderMd(_orderObject, discountAmount);
            UpdateGrid();
            RefreshUi();
        }

        /// <summary>
        /// 一键折扣
        /// </summary>
        /// <param name="module"></param>
        /// <param name="orderObject"></param>
        /// <param name="authz"></param>
        private void ProcessQuickDiscount(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            Boolean validate1 = true;
            // KeyData holds a percentage, so "85" becomes 0.85. Formatting and parsing again keeps
            // at most two decimal places.
            decimal rate = StringUtils.GetDecimal(module.KeyData);
            decimal quickDisRate = rate / Convert.ToDecimal(100);
            decimal.TryParse(quickDisRate.ToString("0.##"), out quickDisRate);

            // Rates below 0, or of 1 and above, are refused, so "100" or "120" shows an
            // illegal-rate toast.
            if (quickDisRate < 0 || quickDisRate >= 1)
            {
                ShowToastNotify(this, String.Format("操作失败！折扣[{0}]非法!", rate));
                return;
            }

            //最大折扣
            decimal maxChiefDiscountRate = Global.Instance.Worker.MaxDiscountRate;
            // Item1 of an authz tuple replaces the worker's MaxDiscountRate as the lowest rate
            // allowed without authorization.
            if (authz != null)
            {
                maxChiefDiscountRate = authz.Item1;
            }
            //确认是否需要验证管理员
            if (validate1 && quickDisRate < maxChiefDiscountRate)
            {
                // A lower rate is a deeper discount, so a rate below the limit needs
                // authorization. With a limit of 0.90, a rate of 0.85 opens the auth dialog and
                // 0.95 applies directly.
                validate1 = false;
                AuthDialogForm authDialogForm = new AuthDialogForm(module.KeyCode, module.PermissionCode, _orderObject);
                // Here the rate is what gets checked, and the amount bound is decimal.MaxValue:
                // the reverse of the free-action check.
                authDialogForm.ExpectValidate(module.PermissionCode, quickDisRate, decimal.MaxValue);
                authDialogForm.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                {
                    if (args.Data is Tuple<decimal, decimal, List<String>, Worker>)
                    {
                        DoQuickDiscount(module, quickDisRate);
                    }
                };
                authDialogForm.CancelButtonClick += (object o, TransparentEventArgs args) =>
                {
                };
                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                transparentForm.Show(this);
            }
            else
            {
                // Within the limit, DoQuickDiscount applies the rate at once with no dialog.
                DoQuickDiscount(module, quickDisRate);
            }
        }
    }
}

/*
 * Runs a member-card payment for an order in its own window. On load it shows the paid amount,
 * then on a pool thread it does four steps: it creates a pre-pay order, creates a card trade, adds
 * an unpaid card pay line and submits the charge. Progress text reaches lblInfo through Invoke,
 * because this work runs off the UI thread. On success the form marks its working order paid,
 * sends it with ORDER_PAYMENT_NOTIFY and closes itself and its owner. PayPendingCards reuses
 * CardPay without showing the form, to charge a card line already on an order and still unpaid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using POSV.Component;
using POSV.Entity;
using DevComponents.DotNetBar;
using System.Threading.Tasks;
using POSV.Card;
using NLog.Targets;

namespace POSV.Bill
{
    /// <summary>
    /// 会员卡支付窗口
    /// </summary>
    public class CardPayForm : BusinessForm
    {
        /// <summary>
        /// Order this form reads and changes. The constructor sets it from ObjectUtils.Copy, but
        /// PayPendingCards replaces it with the caller's own order so results land there.
        /// </summary>
        POSV.ShoppingCart.OrderObject _orderObject;

        /// <summary>
        /// 会员卡支付界面
        /// </summary>
        public CardPayForm(POSV.ShoppingCart.OrderObject order)
        {
            InitializeComponent();

            // Pay lines and statuses set later are applied to the object Copy returns, and that
            // object is what OnLoad sends with ORDER_PAYMENT_NOTIFY.
            this._orderObject = POSV.Utils.ObjectUtils.Copy<POSV.ShoppingCart.OrderObject>(order);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returns early at design time so the designer never starts a charge.
            if (this.DesignMode)
            {
                return;
            }

            // lblAmount.Tag holds the format string set in InitializeComponent, and {0} receives
            // PaidAmount.
            this.lblAmount.Text = string.Format(this.lblAmount.Tag.ToString(), this._orderObject.PaidAmount);

            //异步执行扣款逻辑
            Task.Factory.StartNew<Tuple<bool, string>>(() =>
            {
                return PayByCard();
            }).ContinueWith((task) =>
            {
                // Nothing here marshals the continuation to the UI thread, which is why the
                // failure dialog and OnCloseClick go through Invoke. A faulted task is only logged
                // and the window stays open.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException());//记录异常
                    return;
                }

                // Item1 is PayByCard's success flag and Item2 its message. Statuses are set before
                // the notify so receivers get an order already marked paid.
                if (task.Result.Item1)//扣款成功，发送消息到支付界面
                {
                    //扣款成功,发送订单支付成功消息
                    this._orderObject.OrderStatus = POSV.ShoppingCart.OrderStatus.已支付;
                    this._orderObject.PaymentStatus = POSV.ShoppingCart.OrderPaymentStatus.已付款;

                    POSV.MessageEvent.MsgEvent.Send(Constant.ORDER_PAYMENT_NOTIFY, this._orderObject, null);
                    //退出窗口
                    this.OnCloseClick(this, EventArgs.Empty);
                }
                else//扣款失败
                {
                    //扣款失败,通知操作员
                    this.Invoke(new Action(() =>
                    {
                        // On failure the form stays open with lblInfo showing the failing step,
                        // and the operator closes it with the button.
                        DialogForm dialog = new DialogForm("扣款失败提醒", task.Result.Item2, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxButtons.OK);
                        dialog.ShowDialog(this);
                    }));
                }
            });
        }

        /// <summary>
        /// 显示处理信息
        /// </summary>
        /// <param name="msg"></param>
        private void ShowProcessInfo(string msg)
        {
            // Skips the update once the form is disposed or before its handle exists, since Invoke
            // needs a live window handle. Invoke blocks the worker until the label has changed.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            this.Invoke(new Action(() => { this.lblInfo.Text = msg; }));
        }

        #region 会员卡支付流程 mark
        /// <summary>
        /// 会员卡支付
        /// </summary>
        private Tuple<bool, string> PayByCard()
        {
            // valid starts true and is cleared at the first failing step; msg carries the text
            // handed back to OnLoad.
            bool valid = true;
            string msg = string.Empty;

            try
            {
                //创建预支付订单
                ShowProcessInfo("创建预支付订单...");
                // Step one creates the pre-pay order. Item1 is success, Item2 the failure text,
                // and Item3 holds the voucher whose TradeVoucherNo ties the later steps together.
                var createVoucherResult = POSV.ShoppingCart.BusinessUtils.Instance.CreateOrderCardTrade(this._orderObject);
                if (createVoucherResult.Item1)
                {
                    ShowProcessInfo("创建预支付订单成功");
                    //创建预支付凭证成功
                    //创建订单支付交易
                    var voucherResult = createVoucherResult.Item3;

                    //创建订单交易
                    var card = this._orderObject.Member.CurrentCard;//消费会员卡
                    string tradeNO = this._orderObject.TradeNo;
                    string tradeVoucherNo = voucherResult.TradeVoucherNo;

                    ShowProcessInfo("创建支付明细...");
                    //创建支付交易支付明细（支持组合支付，余额、积分支付均可）
                    var tradeResult = POSV.ShoppingCart.BusinessUtils.Instance.CreateCardTrade(
                                        tradeNO,
                                        this._orderObject.PaidAmount,
                                        tradeVoucherNo,
                                        card);
                    // If creating the card trade fails, the flow stops here and the trade's
                    // message becomes the result.
                    if (!tradeResult.Item1)
                    {
                        valid = false;
                        msg = tradeResult.Item2;
                        ShowProcessInfo("创建支付明细失败<" + msg + ">");
                    }
                    if (valid)
                    {
                        // PaidAmount times 100 is turned into a string and encrypted with the RSA
                        // public key from resources. The result is stored as the new pay line's
                        // password.
                        string secPwd = POSV.Utils.RSAFromPkcs8.encryptData((this._orderObject.PaidAmount * 100).ToString(), POSV.Properties.Resources.RSAPublicKey, "UTF-8");
                        // The unpaid card line must be added before the charge, because CardPay
                        // builds its PayInfo list from the order's "02" pay lines. Without it the
                        // request would carry no card for this payment.
                        this.AddCardPayType(card.CardNo, secPwd, tradeResult.Item3.PrePayment, tradeVoucherNo);

                        ShowProcessInfo("发起扣款请求...");
                        var cardPayResult = CardPay(tradeVoucherNo);
                        if (cardPayResult.Item1)
                        {
                            valid = true;
                            msg = "支付成功";
                            ShowProcessInfo(msg);
                        }
                        else
                        {
                            valid = false;
                            msg = cardPayResult.Item2;
                            ShowProcessInfo("扣款失败<" + msg + ">");
                        }
                    }
                }
                else
                {
                    valid = false;
                    msg = createVoucherResult.Item2;
                    ShowProcessInfo("创建预支付订单失败<" + msg + ">");
                }
            }
            catch (Exception e)
            {
                // An exception at any step ends in a generic failure message; the detail goes only
                // to the log.
                LOGGER.Error(e, "会员卡支付发生异常");
                valid = false;
                msg = "会员卡支付发生异常";
            }
            return new Tuple<bool, string>(valid, msg);
        }

        private Tuple<bool, string> CardPay(string tradeVoucherNo)
        {
            // Every path below assigns valid, so null is never returned.
            Tuple<bool, string> valid = null;
            try
            {
                //终端订单会员卡支付的支付信息，查询会员卡
                var cardPays = this._orderObject.Pays.FindAll(x => x.No.Equals("02"));

                //付款信息
                List<PayInfo> payInfos = new List<PayInfo>();
                foreach (var item in cardPays)
                {
                    PayInfo info = new PayInfo();
                    info.PrePayment = item.PrePayNo;
                    info.CardNo = item.CardNo;
                    // Amounts go to the server in cents. Convert.ToInt32 on a decimal rounds half
                    // to even: 12.345 becomes 1234.5 and then 1234.
                    info.Amount = Convert.ToInt32(item.Amount * 100);
                    // Lines added by AddCardPayType have UseConfirmed false, so they go out with
                    // IsNoPwd 1.
                    info.IsNoPwd = item.UseConfirmed ? 0 : 1;
                    info.Passwd = item.Passwd;
                    payInfos.Add(info);
                }

                //计算积分支付的总金额，积分抵现的支付金额
                decimal pointUserAmount = this._orderObject.Pays.FindAll(x => x.PointFlag == 1).Sum(x => x.Amount);
                CardTradePayRequest request = new CardTradePayRequest();
                request.TradeNo = this._orderObject.TradeNo;
                request.MemberId = this._orderObject.Member == null ? string.Empty : this._orderObject.Member.Id;
                request.Mobile = this._orderObject.Member == null ? string.Empty : this._orderObject.Member.Mobile;
                request.TradeVoucherNo = tradeVoucherNo;
                // Amount 100.00 with PaidAmount 80.00 sends TotalAmount 10000 and RealAmount 8000.
                request.TotalAmount = Convert.ToInt32(this._orderObject.Amount * 100);//单位 分
                request.RealAmount = Convert.ToInt32(this._orderObject.PaidAmount * 100);//单位 分
                // PointAmount is 0 whenever no member is attached, even if point-flagged pays
                // exist.
                request.PointAmount = this._orderObject.Member == null ? 0 : Convert.ToInt32(pointUserAmount * 100);//单位 分
                // PayCardAmount is the sum of the PayInfo amounts already in cents, so two card
                // lines of 3000 and 5000 give 8000.
                request.PayCardAmount = payInfos.Sum(x => x.Amount);//单位 分
                request.DiscountAmount = Convert.ToInt32(this._orderObject.DiscountAmount * 100);//单位 分
                request.PointFlag = 2;//0：积分不可用, 1 积分可用非抵价, 2：积分可用抵价
                request.PointValue = 0;//抵现的积分数目
                request.PayInfo = payInfos;

                //支付交易的支付信息
                List<Pay> pays = new List<Pay>();
                // Pay lists every pay line of any type, in cents, with an empty point rule and
                // zero points.
                foreach (var item in this._orderObject.Pays)
                {
                    Pay pay = new Pay();
                    pay.PayTypeNo = item.No;
                    pay.PayType = item.Name;
                    pay.Money = Convert.ToInt32(item.Amount * 100);
                    pay.PointRule = string.Empty;
                    pay.Point = 0;
                    pays.Add(pay);
                }
                request.Pay = pays;

                //优惠券信息
                int promotionTotalAmount = 0;
                // promotionTotalAmount keeps a running total in cents of every coupon added below
                // and becomes CouponTotalAmount.
                List<Coupon> coupons = new List<Coupon>();

                //计算`整单优惠:
                if (this._orderObject.Promotions != null)
                {
                    // Only whole-order promotions of the two voucher types tested here become
                    // coupons; other promotion types are skipped.
                    foreach (var item in this._orderObject.Promotions)
                    {
                        if (ShoppingCart.PromotionType.电子代金券 == item.PromotionType)
                        {
                            Coupon coupon = new Coupon();
                            coupon.CouponId = item.CouponId;//抵用券编码
                            coupon.CouponType = "CASH";//券类型(CASH现金券/EXCHANGE换券/GIFT礼品卡/DISCOUNT商品折扣券)
                            coupon.Title = item.PlanName;//抵用券名称
                            coupon.Code = item.PlanNo;//抵用券模板编码
                            coupon.Discount = string.Format("{0}", item.DiscountRate);//抵用券打折幅度
                            coupon.Cash = string.Format("{0}", item.DiscountAmount);//抵用券抵用金额
                            coupon.Gift = item.PlanName;//兑换的商品名称,如果不兑换可以为''
                            coupon.Memo = string.Format("电子代金券,优惠{0}", item.DiscountAmount);//券的描述信息
                            promotionTotalAmount += Convert.ToInt32(item.DiscountAmount * 100);//使用券支付的总金额
                            coupons.Add(coupon);
                        }
                        else if (ShoppingCart.PromotionType.电子折扣券 == item.PromotionType)
                        {
                            Coupon coupon = new Coupon();
                            coupon.CouponId = item.CouponId;//抵用券编码
                            coupon.CouponType = "DISCOUNT";//券类型(CASH现金券/EXCHANGE换券/GIFT礼品卡/DISCOUNT商品折扣券)
                            coupon.Title = item.PlanName;//抵用券名称
                            coupon.Code = item.PlanNo;//抵用券模板编码
                            coupon.Discount = string.Format("{0}", item.DiscountRate);//抵用券打折幅度
                            coupon.Cash = string.Format("{0}", item.DiscountAmount);//抵用券抵用金额
                            coupon.Gift = item.PlanName;//兑换的商品名称,如果不兑换可以为''
                            coupon.Memo = string.Format("电子折扣券,优惠{0}", item.DiscountAmount);//券的描述信息
                            promotionTotalAmount += Convert.ToInt32(item.DiscountAmount * 100);//使用券支付的总金额
                            coupons.Add(coupon);
                        }
                    }
                }

                //计算单品优惠:
                if (this._orderObject.Items != null)
                {
                    // Item-level promotions add only the exchange-voucher type. Null Items, or
                    // null Promotions on an item, add nothing.
                    foreach (var orderItem in this._orderObject.Items)
                    {
                        if (orderItem.Promotions != null)
                        {
                            foreach (var item in orderItem.Promotions)
                            {
                                if (ShoppingCart.PromotionType.电子兑换券 == item.PromotionType)
                                {
                                    Coupon coupon = new Coupon();
                                    coupon.CouponId = item.CouponId;//抵用券编码
                                    coupon.CouponType = "GIFT";//券类型(CASH现金券/EXCHANGE换券/GIFT礼品卡/DISCOUNT商品折扣券)
                                    coupon.Title = item.PlanName;//抵用券名称
                                    coupon.Code = item.PlanNo;//抵用券模板编码
                                    coupon.Discount = string.Format("{0}", item.DiscountRate);//抵用券打折幅度
                                    coupon.Cash = string.Format("{0}", item.DiscountAmount);//抵用券抵用金额
                                    coupon.Gift = item.PlanName;//兑换的商品名称,如果不兑换可以为''
                                    coupon.Memo = string.Format("电子兑换券,优惠{0}", item.DiscountAmount);//券的描述信息
                                    promotionTotalAmount += Convert.ToInt32(item.DiscountAmount * 100);//使用券支付的总金额
                                    coupons.Add(coupon);
                                }
                            }
                        }
                    }
                }
                request.Coupon = coupons;
                request.CouponTotalAmount = promotionTotalAmount;//电子优惠券使用总金额
                // Shop, worker and POS numbers come from the global session, so Authc and Worker
                // must be set before a payment runs.
                request.ShopNo = POSV.Global.Instance.Authc.StoreNo;
                request.WorkerNo = POSV.Global.Instance.Worker.No;
                request.PosNo = POSV.Global.Instance.Authc.PosNo;

                //发起请求
                var cardPayResult = CardUtils.CardTradePay(request);
                // Item1 is success, Item2 the server message, and Item3 the pay result holding
                // points and per-card balances.
                if (cardPayResult.Item1)
                {
                    this._orderObject.CardPayResult = cardPayResult.Item3;
                    //支付结果
                    var result = cardPayResult.Item3;
                    // The server returns points and balances in hundredths. For example, 1250
                    // becomes 12.5 before ToRound.
                    this._orderObject.PrePoint = POSV.ShoppingCart.OrderUtils.ToRound(result.PrePoint / 100M);
                    this._orderObject.AddPoint = POSV.ShoppingCart.OrderUtils.ToRound(result.GiftPoint / 100M);
                    this._orderObject.AftPoint = POSV.ShoppingCart.OrderUtils.ToRound(result.AftPoint / 100M);

                    //更新支付后的会员卡支付信息
                    foreach (var item in cardPays)
                    {
                        // Balances are matched by card number. A card missing from CardList is
                        // logged and still marked paid, with its balance fields left unchanged. A
                        // PreAmount of 5000 becomes 50 before ToRound.
                        var giftResult = result.CardList.Find(x => x.CardNo == item.CardNo);
                        if (giftResult == null)
                        {
                            LOGGER.Error(string.Format("会员卡[{0}]支付成功后返回结果未包含该卡支付信息", item.CardNo));
                        }
                        else
                        {
                            item.CardBeforeBalance = POSV.ShoppingCart.OrderUtils.ToRound(giftResult.PreAmount / 100M);
                            item.CardAftAmount = POSV.ShoppingCart.OrderUtils.ToRound(giftResult.AftAmount / 100M);
                        }
                        // Every matched or unmatched "02" line becomes paid, takes the server
                        // message as StatusDesc and is stamped with the local clock.
                        item.Status = (int)POSV.ShoppingCart.OrderPaymentStatus.已付款;
                        item.StatusDesc = cardPayResult.Item2;
                        item.PayTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    valid = new Tuple<bool, string>(true, "扣款成功");
                }
                else
                {
                    // On a refused charge the pay lines keep their unpaid status and the server
                    // message is passed back.
                    valid = new Tuple<bool, string>(false, cardPayResult.Item2);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "会员卡支付发生异常");
                valid = new Tuple<bool, string>(false, "会员卡支付发生异常");
            }
            return valid;
        }

        /// <summary>
        /// 结账窗口完成时扣款:订单上预下单未扣款的会员卡支付(同一凭证)一并提交
        /// </summary>
        public static Tuple<bool, string> PayPendingCards(POSV.ShoppingCart.OrderObject order)
        {
            // Only the first unpaid "02" line is looked up, and its TradeVoucherNo drives the
            // charge; CardPay still sends every "02" line on the order. If there is none, success
            // with an empty message is returned and nothing is charged.
            var pending = order.Pays.Find(x => x.No.Equals("02") && x.Status == (int)POSV.ShoppingCart.OrderPaymentStatus.未付款);
            if (pending == null)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            // The form instance is never shown, so OnLoad and its charge flow do not run; it
            // exists only to reach CardPay. Setting _orderObject to order makes CardPay write its
            // results onto the caller's order.
            using (var form = new CardPayForm(order))
            {
                form._orderObject = order;
                return form.CardPay(pending.TradeVoucherNo);
            }
        }

        /// <summary>
        /// Builds a card pay line from pay mode "02" for the full PaidAmount with zero change and
        /// appends it as unpaid; CardPay later marks it paid. It reads Member.CurrentCard and
        /// Member.Mobile, so the order must have a member with a current card.
        /// </summary>
        private void AddCardPayType(string cardNo, string passwd,string prePayNO, string tradeVoucherNo)
        {
            //生成支付方式
            var payMode = POSV.ShoppingCart.OrderUtils.GetPayMode("02");
            var payItem = POSV.ShoppingCart.OrderUtils.ToPayItem(payMode);
            payItem.TenantId = POSV.Global.Instance.Authc.TenantId;
            payItem.OrderId = this._orderObject.Id;
            payItem.TradeNo = this._orderObject.TradeNo;
            // The pay number and Id are generated fresh on every call, so each run through
            // PayByCard appends a new line rather than reusing one.
            payItem.PayNo = POSV.ShoppingCart.OrderUtils.Instance.GeneratePayNo();
            payItem.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
            payItem.Name = payMode.Name;
            payItem.No = payMode.No;
            payItem.PointFlag = payMode.PointFlag;
            payItem.PaidAmount = this._orderObject.PaidAmount;
            payItem.ChangeAmount = Convert.ToDecimal(0);//找零
            payItem.Amount = this._orderObject.PaidAmount;
            payItem.CardNo = cardNo;
            payItem.CardFaceNo = this._orderObject.Member.CurrentCard.FaceNo;
            payItem.MemberMobileNo = this._orderObject.Member.Mobile;
            payItem.UseConfirmed = false;
            // passwd is the encrypted string from PayByCard, and CardPay forwards it in PayInfo.
            payItem.Passwd = passwd;
            payItem.PrePayNo = prePayNO;
            payItem.TradeVoucherNo = tradeVoucherNo;
            payItem.Memo = "会员卡支付";
            payItem.Subscribe = string.Empty;
            // This unpaid status is what PayPendingCards searches for when charging a pending card
            // line.
            payItem.Status = (int)POSV.ShoppingCart.OrderPaymentStatus.未付款;
            payItem.StatusDesc = "预下单成功,未扣款";
            this._orderObject.Pays.Add(payItem);
        }
        #endregion

        /// <summary>
        /// 关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            //关闭该窗口
            this.Invoke(new Action(() =>
            {
                // Closing the owner as well removes the window behind this form. Invoke is needed
                // because the success path calls this from the task continuation.
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }
                this.Close();
            }));
        }

        

        #region  界面布局
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX lblAmount;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so only the base cleanup does any work
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three controls. lblAmount.Tag keeps the format string OnLoad fills, and the
        /// close button is wired to OnCloseClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.DarkOrange;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX9.Location = new System.Drawing.Point(380, 217);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(85, 45);
            this.buttonX9.TabIndex = 236;
            this.buttonX9.Tag = "";
            this.buttonX9.Text = "关闭";
            this.buttonX9.TextColor = System.Drawing.Color.White;
            this.buttonX9.Click += new System.EventHandler(OnCloseClick);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(50, 105);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(398, 92);
            this.lblInfo.TabIndex = 237;
            this.lblInfo.Text = "正在进行扣款...";
            this.lblInfo.WordWrap = true;
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.White;
            this.lblAmount.Location = new System.Drawing.Point(99, 34);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(316, 48);
            this.lblAmount.TabIndex = 238;
            this.lblAmount.Tag = "支付金额:<b>{0}</b>";
            this.lblAmount.Text = "支付金额:";
            // 
            // CardPayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(74)))));
            this.ClientSize = new System.Drawing.Size(506, 276);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.buttonX9);
            this.Name = "CardPayForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

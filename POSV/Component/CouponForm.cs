/*
 * Lets the cashier pick or scan a member's electronic coupon for the current order. After the form
 * loads, a background task fetches the member's coupons, CheckCouponValid sorts each into an
 * available or unavailable list against the order's sale date, amounts and promotions, and the two
 * lists fill the two tabs. Choosing a coupon, or scanning a code that passes the same check, goes
 * through OnCouponClick. Cash and discount coupons are handed to CouponClick subscribers, while
 * gift coupons are first confirmed here. Redemption coupons are consumed on the spot, and product
 * coupons are passed on only after the cashier confirms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POSV;
using NLog;
using POSV.Component;
using POSV.Utils;
using POSV.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.ShoppingCart;
using POSV.Entity.Pormotion;
using POSV.Card;
using System.Threading.Tasks;
using POSV.MessageEvent;
using POSV.Helper;

namespace POSV.Component
{
    public partial class CouponForm : BusinessForm
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The order that every validity check reads from. It must be non-null before OnLoad,
        /// because the background load dereferences it.
        /// </summary>
        private OrderObject _orderObject = null;
        public CouponForm(OrderObject orderObject)
        {
            InitializeComponent();
            _orderObject = orderObject;
            this.ActiveControl = txtCouponCode;
            superTabControl1.SelectedTabIndex = 0;
            // Only the available-coupons panel forwards button clicks, so coupons in the
            // unavailable tab cannot be picked from the list.
            couponListPanel1.ButtonClick += OnCouponButtonClick;
        }

        public delegate void EventHandler(object sender, NotifyEventArgs e);

        public event EventHandler CouponClick;
        /// <summary>
        /// Dispatches on card type. Cash and discount coupons go straight to CouponClick. Gift
        /// coupons go through ConsumeGiftCoupon, which may consume them here or pass them on. Any
        /// other card type is ignored.
        /// </summary>
        protected virtual void OnCouponClick(object sender, NotifyEventArgs e)
        {
            ElectronCoupon entity = e.Data as ElectronCoupon;
            switch (entity.CardType)
            {
                case MemberCouponType.CASH:
                case MemberCouponType.DISCOUNT:
                    CouponClick?.Invoke(this, e);
                    break;
                case MemberCouponType.GIFT:
                    ConsumeGiftCoupon(entity, e);
                    break;
            }
        }

        private void OnCouponButtonClick(object sender, NotifyEventArgs e)
        {
            this.OnCouponClick(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the remote coupon query when the form is hosted by the designer.
            if (this.DesignMode) return;
            InstallMemberCoupon();
        }


        /// <summary>
        /// Handles the two gift kinds. GiftType 1 is consumed against the server here. GiftType 2
        /// is only confirmed and then raised through CouponClick for the subscriber to apply or
        /// remove. Any other GiftType does nothing.
        /// </summary>
        private void ConsumeGiftCoupon(ElectronCoupon coupon, NotifyEventArgs e)
        {
            if (coupon.CardType == MemberCouponType.GIFT && coupon.GiftType == 1)
            {
                // The Gift field holds JSON. For GiftType 1 it is a single CouponGift object; for
                // GiftType 2 it is a list of CouponProductGift.
                CouponGift Gift = JsonUtils.Deserialize<CouponGift>(coupon.Gift);
                if (Gift != null)
                {
                    var dlg = new DialogForm("核销兑换券确认提醒", string.Format("确定核销<{0}>？", coupon.Title), MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        logger.Info("发起礼品兑换券核销，电子券<{0}>,券标题<{1}>", coupon.Code, coupon.Title);
                        // Worth and cost are sent in cents. For example, a Worth of 12.5 becomes
                        // 1250. Item1 of the result reports success and Item2 carries the server's
                        // message.
                        var tup = CardUtils.ConsumeElecCoupon("", coupon.Code, coupon.Mobile, coupon.CardNo, "saoma", (int)(Gift.Worth * 100), (int)(Gift.Cost * 100));
                        logger.Info("礼品兑换券<{0}>核销结果：{1}", coupon.Code, tup.Item2);
                        if (tup.Item1)
                        {
                            logger.Info("礼品兑换券<{0}>核销成功", coupon.Code);

                            List<POSV.Printer.VariableValue> ValList = CardHelper.BuilderCouponConsumeVariable(coupon.Code, coupon.Title);
                            // The number of printed copies and the print delay come from global
                            // config, defaulting to 1 copy and 1 second.
                            int printCount = Global.Instance.GlobalConfigIntValue("CashierCheckCouponCount", 1);
                            int delay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);//打印延时时间(秒)
                            CardHelper.PrinterTicket("会员卡券核销_通用模版", ValList, true, false, printCount, delay);


                            //修改优惠券状态
                            coupon.ErrorType = (int)MemberCouponStatus.已使用;
                            MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(coupon, true), null);
                            var dlgOk = new DialogForm("核销兑换券提醒", string.Format("核销电子券<{0}>成功！", coupon.Title), MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                            dlgOk.ShowDialog(this);
                        }
                        else
                        {
                            var dlgFail = new DialogForm("核销兑换券失败提醒", string.Format("核销失败！原因:{0}", tup.Item2), MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dlgFail.ShowDialog(this);
                        }
                    }
                }
                else
                {
                    var dlgErr = new DialogForm("核销兑换券提醒", string.Format("失败！<{0}>商品信息为空！", coupon.Title), MessageBoxIcon.Error, MessageBoxButtons.OK);
                    dlgErr.ShowDialog(this);
                }
            }
            else if (coupon.CardType == MemberCouponType.GIFT && coupon.GiftType == 2)//此处为核销商品券
            {
                var productGifts = JsonUtils.Deserialize<List<CouponProductGift>>(coupon.Gift);
                // If the product list cannot be parsed to a non-null value, nothing happens and no
                // message is shown.
                if (productGifts != null)
                {
                    string mess = "";
                    // A coupon already in use flips the prompt to a cancel wording. In both cases
                    // OK raises the same CouponClick, so the subscriber decides whether to apply
                    // or remove it.
                    if (coupon.ErrorType == (int)MemberCouponStatus.使用中)
                    {
                        mess = string.Format("取消核销<{0}>？", coupon.Title);
                    }
                    else
                    {
                        mess = string.Format("确定核销<{0}>？", coupon.Title);
                    }
                    var dlg = new DialogForm("核销兑换券确认提醒", mess, MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        logger.Info("商品兑换券<{0}>确定核销", coupon.Code);
                        CouponClick?.Invoke(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the query on a worker task and returns at once. The catch only sees errors thrown
        /// while scheduling; errors inside the task surface in the continuation as task.IsFaulted.
        /// </summary>
        private void InstallMemberCoupon()
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    List<ElectronCoupon> existList = new List<ElectronCoupon>();
                    
                    // With no member on the order the result is an empty list, so both tabs show a
                    // count of 0. A failed query gives the same empty result.
                    if (_orderObject.Member != null)
                    {
                        int totalAmount = (int)(PromotionUtils.GetValidPromItemsAmount(_orderObject) * 100);
                        // Looks up the member's coupons by mobile number. Item1 is the success
                        // flag and Item3 the coupon list; a null list is replaced with an empty
                        // one.
                        var t = CardUtils.QueryElecCoupon("mobile", _orderObject.Member.Mobile,"0",1);
                        if (t.Item1)
                        {
                            existList = t.Item3;
                            if (existList == null)
                                existList = new List<ElectronCoupon>();
                        }
                    }
                    return existList;
                }).ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        logger.Error(task.Exception.GetBaseException());
                    }
                    else
                    {
                        // AnalyseCoupon runs on the continuation's thread, not the UI thread, and
                        // writes ErrorType and ErrorInfo onto each coupon before the lists are
                        // shown.
                        var qlist = this.AnalyseCoupon(task.Result);

                        // The form may have closed while the query ran. Calling Invoke on a
                        // disposed form or one without a handle would throw.
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;

                        this.Invoke((Action)(() =>
                        {
                            // The tab's Tag holds a format string, so 3 available coupons produce
                            // the Tag text with (3) filled in.
                            superTabItem1.Text = string.Format(superTabItem1.Tag.ToString(), qlist.Item1.Count);
                            couponListPanel1.RefreshCoupons(qlist.Item1);

                            superTabItem2.Text = string.Format(superTabItem2.Tag.ToString(), qlist.Item2.Count);
                            couponListPanel2.RefreshCoupons(qlist.Item2);
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载会员优惠券异常");
            }
        }

        /// <summary>
        /// 分析优惠券
        /// </summary>
        /// <param name="electCoupons"></param>
        private Tuple<List<ElectronCoupon>, List<ElectronCoupon>> AnalyseCoupon(List<ElectronCoupon> electCoupons)
        {
            // Splits the coupons into a valid list and an invalid list. Every input coupon lands
            // in exactly one of them, and its status and reason are stamped on it along the way. A
            // null input list would throw in the foreach.
            var availableList = new List<ElectronCoupon>();
            var expiredList = new List<ElectronCoupon>();

            foreach (var item in electCoupons)
            {
                var tup = this.CheckCouponValid(item);
                item.ErrorType = (int)tup.Item2;
                item.ErrorInfo = tup.Item3;
                if (tup.Item1)
                    availableList.Add(item);
                else
                    expiredList.Add(item);
            }

            return new Tuple<List<ElectronCoupon>, List<ElectronCoupon>>(availableList, expiredList);
        }
        /// <summary>
        /// 检测优惠券优惠活动是否生效
        /// </summary>
        /// <param name="coupon"></param>
        /// <returns></returns>
        private Tuple<bool, MemberCouponStatus, string> CheckCouponValid(ElectronCoupon coupon)
        {
            // Returns whether the coupon is valid, the status it should show, and a reason text.
            // Only Status 1 is examined further; 2 means used, 3 means expired, and any other
            // value means unknown.
            MemberCouponStatus status = MemberCouponStatus.可用;
            bool valid = true;
            string errInfo = String.Empty;
            if (coupon.Status == 1)
            {
                //再检查优惠券来源活动是否已过使用有效期
                DateTime saleDate = Convert.ToDateTime(_orderObject.SaleDate);
                DateTime beginTime = Convert.ToDateTime(coupon.BeginTimestamp);
                DateTime endTime = Convert.ToDateTime(coupon.EndTimestamp);
                // The sale date must fall inside the window from begin to end, both ends
                // inclusive. A date before the begin time means not yet effective; a date after
                // the end time means expired.
                if (saleDate.CompareTo(beginTime) < 0 || saleDate.CompareTo(endTime) > 0)
                {
                    valid = false;
                    if (saleDate.CompareTo(beginTime) < 0)
                    {
                        status = MemberCouponStatus.未生效;
                        errInfo = "未到可用时间";
                    }
                    else
                    {
                        status = MemberCouponStatus.已过期;
                        errInfo = "已过期";
                    }
                }
                else
                {
                    if (coupon.LimitType == 1)//检查是否满足时间段
                    {
                        // The weekday name is upper-cased, for example MONDAY, and must occur
                        // anywhere in the TimeLimit string as a substring.
                        string week = saleDate.DayOfWeek.ToString().ToUpper();
                        if (!coupon.TimeLimit.Contains(week))
                        {
                            valid = false;
                            status = MemberCouponStatus.未生效;
                            errInfo = "不在可用时段内";
                        }
                    }
                    if (valid)
                    {
                        //再分析券组合规则 
                        if (coupon.CardType == MemberCouponType.CASH)
                        {//抵现券，应该扣除优惠后金额大于抵用金额
                            // A cash coupon's minimum spend is checked against the live rows that
                            // may be discounted, the rows the coupon is spread over, whatever
                            // promotions they carry. Rows that have a live child row are left out,
                            // so only the lowest rows of a hierarchy are summed.
                            decimal comAmt = _orderObject.Items.FindAll(x => x.DiscountFlag != 0 && !_orderObject.Items.Exists(y => y.ParentId == x.Id)).Sum(x => x.Amount);
                            if (coupon.LeastCost > 0)
                            {
                                // LeastCost is in cents, so 5000 means a minimum spend of 50.00.
                                decimal leastOCst = (decimal)coupon.LeastCost / 100;

                                if (comAmt < leastOCst)
                                {
                                    valid = false;
                                    status = MemberCouponStatus.未达最低消费额;
                                    errInfo = "未达最低消费额";
                                }
                            }
                        }
                        else if (coupon.CardType == MemberCouponType.DISCOUNT)
                        {//优惠券时，应该是整单类型
                            // A discount coupon is measured against every leaf row of the order,
                            // with no filter on discount flags or promotions.
                            decimal orderAmount = _orderObject.Items.FindAll(x => !_orderObject.Items.Exists(y => y.ParentId == x.Id)).Sum(x => x.Amount);
                            if (coupon.LeastCost > 0)
                            {
                                decimal leastOCst = (decimal)coupon.LeastCost / 100;

                                if (orderAmount < leastOCst)
                                {
                                    valid = false;
                                    status = MemberCouponStatus.未达最低消费额;
                                    errInfo = "未达最低消费额";
                                }
                            }
                        }
                        else if (coupon.CardType == MemberCouponType.GIFT)
                        {
                            //礼物券 找出满足条件的明细项
                            //首先判断是否单品优惠刷入
                            bool exist = false;
                            // When some row already carries a promotion under this coupon's code,
                            // the coupon is re-checked against all leaf rows. Otherwise only leaf
                            // rows are counted whose promotions, if any, are all of the
                            // goods-promotion or exchange-coupon types.
                            foreach (OrderItem item in _orderObject.Items)
                            {
                                if (item.Promotions.FindAll(y => y.PlanNo == coupon.Code).Count > 0)
                                {
                                    exist = true;
                                }
                            }
                            List<OrderItem> validItems = new List<OrderItem>();
                            if (exist)
                            {
                                validItems = _orderObject.Items.FindAll(x => !_orderObject.Items.Exists(y => y.ParentId == x.Id));
                            }
                            else
                            {
                                validItems = _orderObject.Items.FindAll(x => (x.Promotions.Count == 0 || (x.Promotions.Count > 0 && x.Promotions.FindAll(y => (y.PromotionType != PromotionType.商品促销 && y.PromotionType != PromotionType.电子兑换券)).Count <= 0)) && !_orderObject.Items.Exists(y => y.ParentId == x.Id));
                            }
                            decimal itemAmount = validItems.Sum(x => x.Amount);
                            if (coupon.LeastCost > 0)
                            {
                                decimal leastOCst = (decimal)coupon.LeastCost / 100;
                                if (itemAmount < leastOCst)
                                {
                                    valid = false;
                                    status = MemberCouponStatus.未达最低消费额;
                                    errInfo = "未达最低消费额";
                                }
                            }
                        }
                        if (valid)
                        {
                            //状态验证
                            valid = true;
                            status = MemberCouponStatus.可用;
                            errInfo = "可用";
                            //如果是正在使用的优惠券则显示使用中，根据促销计划
                            if (_orderObject.Promotions != null && _orderObject.Promotions.Exists(x => x.PlanNo == coupon.Code))
                            {
                                status = MemberCouponStatus.使用中;
                                PromotionOrder order = _orderObject.Promotions.Find(x => x.PlanNo == coupon.Code);
                                coupon.RealMoney = OrderUtils.ToRound(order.DiscountAmount);
                                errInfo = "使用中";
                            }
                            //如果是正在使用的优惠券则显示使用中，根据促销明细
                            decimal discountAmount = 0.00m;
                            // RealMoney becomes the sum of the rounded row discounts that carry
                            // this coupon's code. For example, rows discounted by 2.00 and 1.50
                            // give 3.50, and a coupon with no row promotions gives 0.
                            foreach (var item in _orderObject.Items)
                            {
                                if (item.Promotions != null && item.Promotions.Exists(x => x.PlanNo == coupon.Code))
                                {
                                    status = MemberCouponStatus.使用中;
                                    List<PromotionItem> itemList = item.Promotions.FindAll(x => x.PlanNo == coupon.Code);
                                    if (itemList != null && itemList.Count > 0)
                                    {
                                        discountAmount = discountAmount + OrderUtils.ToRound(itemList.Sum(x => x.DiscountAmount));
                                    }
                                    errInfo = "使用中";
                                }
                            }
                            coupon.RealMoney = discountAmount;
                        }
                    }
                }
            }
            else if (coupon.Status == 2)
            {
                valid = false;
                status = MemberCouponStatus.已使用;
                errInfo = "已使用";
            }
            else if (coupon.Status == 3)
            {
                valid = false;
                status = MemberCouponStatus.已过期;
                errInfo = "已过期";
            }
            else
            {
                valid = false;
                status = MemberCouponStatus.未知;
                errInfo = "券状态未知";
            }
            return new Tuple<bool, MemberCouponStatus, string>(valid, status, errInfo);
        }

        /// <summary>
        /// Closing here also closes the owner form when there is one, so both windows leave
        /// together.
        /// </summary>
        private void OnCloseTouchClick(object sender, TouchEventArgs e)
        {
            if (this.Owner != null)
                this.Owner.Close();

            this.Close();
        }

        /// <summary>
        /// Tab index 0 pages the available list; any other index pages the unavailable list.
        /// </summary>
        private void OnPageUpClick(object sender, EventArgs e)
        {
            if (this.superTabControl1.SelectedTabIndex == 0)
                couponListPanel1.PageUp();
            else
                couponListPanel2.PageUp();
        }

        private void OnPageDownClick(object sender, EventArgs e)
        {
            if (this.superTabControl1.SelectedTabIndex == 0)
                couponListPanel1.PageDown();
            else
                couponListPanel2.PageDown();
        }

        /// <summary>
        /// Validates a typed or scanned code against the same rules as the loaded lists. A valid
        /// coupon is raised through OnCouponClick and the form closes. An invalid coupon shows the
        /// reason and clears the box. A failed lookup shows the server message as a toast. A null
        /// result, or a success with no coupon, changes nothing.
        /// </summary>
        private void QueryCouponByCode(string code)
        {
            var tup = CardUtils.QueryCouponDetail(code);
            if (tup != null)
            {
                if (tup.Item1)
                {
                    var vc = tup.Item3;
                    if (vc != null)
                    {
                        var rlt = CheckCouponValid(vc);
                        vc.ErrorType = (int)rlt.Item2;
                        if (rlt.Item1)
                        {//有效，传递出去
                            // Passing the coupon wrapped as an Accept notification makes it reach
                            // subscribers exactly as a click from the list would, including the
                            // gift-coupon confirmation.
                            OnCouponClick(this, new NotifyEventArgs(NotifyAction.Accept, vc));
                            this.OnCloseTouchClick(this, null);
                        }
                        else
                        {
                            Form dlgForm = new POSV.DialogForm("验证失败提醒", string.Format("<{0}>优惠券不可用，原因为:{1}", vc.Title, rlt.Item3), System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxButtons.OK);
                            dlgForm.TopLevel = true;
                            dlgForm.ShowDialog(this);
                            this.txtCouponCode.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    this.ShowToastNotify(this, tup.Item2);
                    this.txtCouponCode.Text = string.Empty;
                }
            }
        }

        private void OnCouponCodeEnterClick(object sender, EnterEventArg e)
        {
            // The code is trimmed before the lookup; the event argument is not used, which lets
            // OnQueryClick pass null.
            string code = this.txtCouponCode.Text.Trim();
            QueryCouponByCode(code);
        }

        private void OnQueryClick(object sender, EventArgs e)
        {
            OnCouponCodeEnterClick(sender, null);
        }

        private void OnKeyboardClick(object sender, EventArgs e)
        {
            if (sender is NumericTextBox)
            {
                NumericTextBox textBox = sender as NumericTextBox;

                // The keyboard is placed using the text box's location converted to screen
                // coordinates through this form, together with the box's width.
                Point point = NumericKeyboard.CalculateLocation(this.PointToScreen(textBox.Location), textBox.Width);
                NumericKeyboard.ShowKeyboard(this, point);
            }
        }
    }
}

/*
 * Builds and commits a cashier's end-of-shift hand-over from the local database, scoped to the
 * worker number, shift number and store id held in Global.Instance.BusinessPlanLog. OnLoad calls
 * loadData for the summary ticket and closes the form if that returns null. It then attaches the
 * pay-mode detail, product list, promotion, pay, category and sale-mode lists to the single
 * handOverTicket field, and fills the labels and grid from it. ButtonOk_Click stamps ids and keys
 * on the ticket and its Detail and Pay rows, and saveHandOver commits them in one transaction and
 * sets handOverSaved. Only when that flag is true does the click queue an upload record, print the
 * summary and end the application thread with a restart request. Every query method catches and
 * logs its own exceptions, so failures show up as null, empty or partial results rather than
 * thrown errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using DevComponents.DotNetBar.SuperGrid;

using DevComponents.DotNetBar;
using System.Data.Common;

using POSV.Utils;
using POSV.ShoppingCart;
using System.Reflection;
using POSV.Entity;
using POSV.Printer;
using POSV.HandOver;
using POSV.Helper;

namespace POSV.Shift
{
    /// <summary>
    /// 收银交班
    /// </summary>
    public partial class ShiftForm : BusinessForm
    {
        //交班实体
        private HandOverTicket handOverTicket;
        //交班保存是否成功
        private bool handOverSaved;

        #region 构造方法
        public ShiftForm()
        {
            InitializeComponent();
            // controlBox1 exists only after InitializeComponent, so its title and version settings
            // must come after that call; ShowApplicationVersion here overrides the designer's
            // value of true.
            controlBox1.Text = "收银交班";
            controlBox1.ShowApplicationVersion = false;
            LOGGER.Info("打开交班界面");
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early in the designer, so no database query or global flag change runs while
            // the form is being edited.
            if(DesignMode)
                return;
            // Marks a hand-over as in progress. OnCloseTouchClick and ButtonOk_Click both set it
            // back to false, so both ways out of this form clear it.
            Global.isHandOver = true;

            //加载交班数据
            handOverTicket = loadData();
            // loadData substitutes a zeroed ticket when its summary query yields no row. Null here
            // therefore means an exception was thrown before the ticket object existed; the form
            // reports the failure and then closes itself and its owner.
            if (handOverTicket == null)
            {
                var error = new DialogForm("交班", "加载交班数据失败", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                error.TopLevel = true;
                error.ShowDialog();
                OnCloseTouchClick(this, e);
                return;
            }
            // getHandOverDetail never returns null, at worst an empty list, so the loop needs no
            // guard. HandsMoney starts equal to SumMoney for each pay mode; ButtonOk_Click
            // recomputes it and adds in/out money to the cash row.
            List<HandOverDetail> details = getHandOverDetail();
            foreach (HandOverDetail d in details)
            {
                d.HandsMoney = d.SumMoney;
            }
            handOverTicket.Detail = details;

            //加载交班详单
            var product = loadHandOverProduct();
            // Product, Info, ProductType and Mode are null when their query throws, while Pay is
            // at worst empty or partial; each is stored on the ticket as returned, with no check.
            handOverTicket.Product = product;

            //加载交班优惠统计
            var info = loadHandOverInfo();
            handOverTicket.Info = info;

            //加载交班支付统计
            var pays = loadHandOverPay();
            handOverTicket.Pay = pays;

            //加载交班销售统计
            var type = loadHandOverProductType();
            handOverTicket.ProductType = type;

            //加载交班汇总统计
            var modes = loadHandOverSaleMode();
            handOverTicket.Mode = modes;

            //显示交班数据
            workerNoLable.Text = handOverTicket.WorkNo;
            workerNameLable.Text = handOverTicket.WorkName;
            // Both times are strings: the begin time is the shift log's login time, and the end
            // time was stamped when loadData ran, not when the shift is confirmed.
            label_startTime.Text = handOverTicket.DatetimeBegin;
            label_endTime.Text = handOverTicket.DatetimeEnd;
            // When loadData's summary query returns no row, these labels show its zero fallbacks,
            // so a shift with no orders still displays a full set of figures.
            label_people.Text = "" + StringUtils.GetInt(handOverTicket.PeopleCount);
            label_ticketCount.Text = "" + StringUtils.GetInt(handOverTicket.TicketCount);
            label_amount.Text = "" + StringUtils.GetDecimal(handOverTicket.Amount);
            label_dealTicketCount.Text = "" + StringUtils.GetInt(handOverTicket.DealTicketCount);
            label_dealAmount.Text = "" + StringUtils.GetDecimal(handOverTicket.DealAmount);
            label_backTicketCount.Text = "" + StringUtils.GetInt(handOverTicket.BackTicketCount);
            label_backAmount.Text = "" + StringUtils.GetDecimal(handOverTicket.BackAmount);
            label_discountMoney.Text = "" + StringUtils.GetDecimal(handOverTicket.DiscountMoney);
            // The reminder label on the form describes Receivable as the total amount less the
            // sales discount; the value shown here is the summed receivableAmount column read by
            // loadData.
            label_receivable.Text = "" + StringUtils.GetDecimal(handOverTicket.Receivable);
            label_maling.Text = "" + StringUtils.GetDecimal(handOverTicket.Maling);
            //实收金额
            label_paid.Text = "" + StringUtils.GetDecimal(handOverTicket.Paid);
            label_cardCount.Text = "" + StringUtils.GetInt(handOverTicket.CardCount);
            label_cardRealMoney.Text = "" + StringUtils.GetDecimal(handOverTicket.CardRealMoney);
            // The refund count and money combine account-destroy records with card sales whose
            // payStatus is 2, as added together in loadData.
            accountDestroyCountlabelX.Text = "" + StringUtils.GetInt(handOverTicket.CardRefundCount);
            accountDestroylabelX.Text = "" + StringUtils.GetDecimal(handOverTicket.CardRefundMoney);
            label_inmoney.Text = "" + StringUtils.GetDecimal(handOverTicket.Inmoney);
            label_outmoney.Text = "" + StringUtils.GetDecimal(handOverTicket.Outmoney);
            // Paid, SumRealMoney and ShiftAmount are never assigned in this file; these labels
            // show whatever the HandOverTicket entity reports for them.
            label_sumRealMoney.Text = "" + StringUtils.GetDecimal(handOverTicket.SumRealMoney);
            label_shiftAmount.Text = "" + StringUtils.GetDecimal(handOverTicket.ShiftAmount);
            // Imprest is copied straight from the shift log in loadData, not queried.
            label_imprest.Text = "" + StringUtils.GetDecimal(handOverTicket.Imprest);
            //配送费(微信点餐)
            label_distributionFee.Text = "" + StringUtils.GetDecimal(handOverTicket.DistributionFee);
            // The grid has AutoGenerateColumns off and binds by DataPropertyName, so each Detail
            // row shows its code, name, Count, Money, CardCount, CardMoney and SumMoney; a cash
            // row appended by getHandOverDetail appears after the others.
            payListTable.PrimaryGrid.DataSource = handOverTicket.Detail;

            //未交班员工(并提示交班人还未交班的员工)
            var workerNo = getUnShiftWorker();
            // getUnShiftWorker returns an empty string both when no other worker has an open shift
            // and when its query fails, so the warning line is cleared in either case.
            if (workerNo != null && !"".Equals(workerNo))
            {
                label_unShiftWorker.Text = "特别提醒: " + workerNo + " 未交班";
            }
            else
            {
                label_unShiftWorker.Text = "";
            }
            //检查是否还存在未交单的外送单
            if (Global.Instance.GlobalConfigBoolValue("WsUnfinishNumNotify", true))
            {
                var waimaiNewNum = GetWsUnFinishOrder();
                if (waimaiNewNum > 0)
                {
                    var show = new DialogForm("外送未交单提醒", string.Format("还有<{0}>单外送单未交单!", waimaiNewNum), MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    show.TopLevel = true;
                    show.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 查询外送未交单数量
        /// </summary>
        /// <returns></returns>
        private int GetWsUnFinishOrder()
        {
            // Loads every delivery row whose status is not 2 (the comment marks 2 as handed in)
            // and returns how many there are. On any exception it logs and returns 0, which the
            // caller treats as nothing pending.
            var waimaiNewNum = 0;
            try
            {
                List<OrderDelivery> listOrderDelivery = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    listOrderDelivery = db.Fetch<OrderDelivery>("where status != @0 order by createDate", 2/*已交单*/);
                }
                // Count is already 0 for an empty list, so this guard does not change the result.
                if (listOrderDelivery.Count > 0)
                {
                    waimaiNewNum = listOrderDelivery.Count;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "交班检查外送未交单发生异常");
            }
            return waimaiNewNum;
        }


        //查询还没有交班的员工班次信息
        public string getUnShiftWorker()
        {
            // Lists other workers in the same store whose shift log still has status 0.
            // saveHandOver sets status to 1, which is what removes a worker from this list.
            string workerNo = "";
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append(" SELECT workerNo,workerName from ");
                    sql.Append("  pos_business_plan_log ");
                    sql.Append("  WHERE status = 0  and workerNo<> @0 and storeId =@1");
                    var s = sql.ToString();
                    // Parameters bind by position: @0 is the current worker, excluded so the
                    // cashier is not warned about their own open shift, and @1 is the store.
                    var plans = db.Query<BusinessPlanLog>(s,
                        Global.Instance.BusinessPlanLog.WorkerNo,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (BusinessPlanLog business in plans)
                    {
                        // Appends 'no(name),' for each row; open shifts for workers 001 named A
                        // and 002 named B give '001(A),002(B),' before the trim below.
                        workerNo += business.WorkerNo + "(" + business.WorkerName + "),";
                    }
                    //删除最后一个逗号
                    if (workerNo != null && !"".Equals(workerNo))
                    {
                        // Drops only the trailing comma; an empty result skips this branch, so
                        // Substring never receives a length of -1.
                        workerNo = workerNo.Substring(0, workerNo.Length - 1);
                    }
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }
            return workerNo;
        }

        /// <summary>
        /// The control bar's close button and ButtonCancel both end in OnCloseTouchClick, so the
        /// hand-over is abandoned the same way from either.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Clears the in-progress flag set in OnLoad before closing. When the form has an
            // owner, that owner is closed too, so cancelling leaves both windows.
            Global.isHandOver = false;
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        /**
         * 交班支付统计(营业及卡务)
         */
        public List<HandOverPay> loadHandOverPay()
        {
            // Returns one flat list of pay totals from three sources, tagged by BusType: 0 for
            // sale payments and 1 for card business. The list is created before the queries, so on
            // an exception the caller gets the rows gathered so far rather than null.
            List<HandOverPay> handOverPays = new List<HandOverPay>();
            try
            {

                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    //交班汇总中的营业交班
                    sql.Append(" select count(a.id) as count,round(sum(a.amount),2) as money,a.no as payModeNo,a.name as payModeName,b.orderType as busMode from pos_order_pay a ");
                    sql.Append(" left join pos_order b on a.orderId = b.id ");
                    sql.Append(" where b.workerNo = @0 ");
                    sql.Append(" and b.shiftNo = @1 ");
                    sql.Append(" and b.storeId = @2 ");
                    // Order statuses 0, 2 and 4 are the set counted by every sale query in this
                    // form; loadData reads 4 as deal tickets and 2 as back tickets. Grouping by
                    // pay code and orderType gives one row per pay mode per sale mode.
                    sql.Append(" and b.orderStatus in (0, 2, 4 ) ");
                    sql.Append(" GROUP BY a.no , b.orderType ");
                    var s = sql.ToString();
                    var pays = db.Query<HandOverPay>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverPay pay in pays)
                    {
                        // BusMode on these rows comes from the orderType column selected as
                        // busMode.
                        pay.BusType = 0;
                        handOverPays.Add(pay);
                    }

                    //交班汇总中的卡务交班(卡充)
                    sql = new StringBuilder();
                    sql.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_recharge_pay a  ");
                    sql.Append(" left join pos_card_recharge b on a.rechargeId = b.id  ");
                    sql.Append(" where b.workerNo = @0  ");
                    // Recharges keep the shift number in planNo rather than shiftNo, and only
                    // rechargeStatus 2 is counted; the shift log's No is bound to @1 here as in
                    // the other queries.
                    sql.Append(" and b.planNo = @1 and b.storeId = @2  ");
                    sql.Append(" and rechargeStatus = 2 ");
                    sql.Append(" group by a.payNo ");
                    s = sql.ToString();
                    var rechargePays = db.Query<HandOverPay>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverPay pay in rechargePays)
                    {
                        // Card rows have no sale mode, so BusMode is set to -1 to tell them apart
                        // from sale rows.
                        pay.BusMode = -1;
                        pay.BusType = 1;
                        handOverPays.Add(pay);
                    }

                    //交班汇总中的卡务交班(售卡)
                    sql = new StringBuilder();
                    sql.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_sale_pay a  ");
                    sql.Append(" left join pos_card_sale b on a.ticketId = b.id  ");
                    sql.Append(" where b.workerNo = @0  ");
                    // Card sales are matched on shiftNo with no payStatus filter, so this total
                    // takes card sales of every pay status, whereas loadData splits them into
                    // payStatus 1 and 2.
                    sql.Append(" and b.shiftNo = @1 and b.storeId = @2  ");
                    sql.Append(" group by a.payNo ");
                    s = sql.ToString();
                    var cardSalePays = db.Query<HandOverPay>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverPay pay in cardSalePays)
                    {
                        pay.BusMode = -1;
                        pay.BusType = 1;
                        handOverPays.Add(pay);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return handOverPays;
        }

        /**
         * 交班详单数据
         */
        public List<HandOverProduct> loadHandOverProduct()
        {
            // Turns per-product sales into a print-ready flat list of rows typed 3 (category
            // header), 0 (product), 1 (category subtotal) and 2 (grand total named 销售). The result
            // stays null if the query or the grouping throws, because the list is created only
            // after the rows are built.
            List<HandOverProduct> handOverProducts = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append("  SELECT a.typeId AS typeId,  ");
                    sql.Append("  ifnull(a.typeName,'') AS typeName, ifnull(a.productName,'') AS productName,a.specName as specName, ");
                    sql.Append("  a.productNo AS productNo,round(SUM(a.quantity - a.rquantity),2) AS count,");
                    sql.Append("  round(sum(case when a.isSuit = 3 then a.quantity else 0 end), 2) as suitQuantity,");
                    sql.Append("  round(sum(case when a.isSuit != 3 then a.totalReceivableAmount else 0 end),2) as amount ");
                    sql.Append("  FROM pos_order_item a ");
                    sql.Append("  left join pos_order b on a.orderId = b.id ");
                    sql.Append("  WHERE b.workerNo = @0 ");
                    sql.Append("  and b.shiftNo = @1 ");
                    sql.Append("  and b.storeId = @2 ");
                    sql.Append("  and b.orderStatus in (0, 2, 4) ");
                    // One row per product and spec. count is sold minus returned quantity,
                    // suitQuantity sums only isSuit 3 lines, and amount sums totalReceivableAmount
                    // of all other lines, so isSuit 3 lines add quantity without adding money.
                    sql.Append("  GROUP BY a.productId , a.specId");
                    // Ordering by typeId keeps each category's products together, and the single
                    // pass below relies on that: a category split across the list would get two
                    // headers and two subtotals.
                    sql.Append("  ORDER BY a.typeId,a.productNo ");

                    var s = sql.ToString();
                    var products = db.Query<HandOverProduct>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId
                        ).ToList();
                    // type holds the current category id and map the pending subtotal, while tmap
                    // is the current header row. The Hj totals reset per category and the Hz
                    // totals run over all rows.
                    string type = "";
                    String typeName = "";
                    Dictionary<string, object> map = new Dictionary<string, object>();
                    Dictionary<string, object> tmap = new Dictionary<string, object>();
                    decimal countHj = 0.00m;
                    decimal suitQuantityHj = 0.00m;
                    decimal amountHj = 0.00m;
                    decimal countHz = 0.00m;
                    decimal suitQuantityHz = 0.00m;
                    decimal amountHz = 0.00m;
                    int i = 0;
                    List<Dictionary<string, object>> dls = new List<Dictionary<string, object>>();
                    int size = products.Count;
                    foreach (HandOverProduct product in products)
                    {
                        string typeTemp = product.TypeId;
                        // type starts empty, so the first product always enters this branch, and
                        // there it only sets up the first category without emitting a subtotal.
                        if (!type.Equals(typeTemp)) //第一条数据直接进入
                        {
                            // On each category change after the first row, the finished category's
                            // subtotal is emitted and tmap is replaced, so the next category gets
                            // its own header.
                            if (i != 0) //表示不是第一个分类点，加入扩展小计
                            {
                                map.Add("type", 1);
                                map.Add("name", typeName);
                                map.Add("count", countHj);
                                map.Add("suitQuantity", suitQuantityHj);
                                map.Add("amount", amountHj);
                                dls.Add(map);
                                tmap = new Dictionary<string, object>(); //新建一个临时map
                            }

                            map = new Dictionary<string, object>();
                            countHj = 0.00m; //重置小计
                            suitQuantityHj = 0.00m;
                            amountHj = 0.00m;
                            type = typeTemp;
                            typeName = product.TypeName;
                        }
                        countHj += product.Count;
                        suitQuantityHj += product.SuitQuantity;
                        amountHj += product.Amount;
                        countHz += product.Count;
                        suitQuantityHz += product.SuitQuantity;
                        amountHz += product.Amount;
                        //加入分类
                        if (!tmap.ContainsKey("name") || !(tmap["name"].Equals(product.TypeName)))
                        {
                            tmap.Add("type", 3);
                            tmap.Add("name", product.TypeName);
                            tmap.Add("count", "");
                            tmap.Add("suitQuantity", "");
                            tmap.Add("amount", "");
                            dls.Add(tmap);
                        }
                        //加入数据
                        Dictionary<string, object> map0 = new Dictionary<string, object>();
                        map0.Add("type", 0);
                        // Products with a spec are named 'product(spec)', so Tea with spec Large
                        // becomes 'Tea(Large)'; without a spec the product name stands alone.
                        if (product.SpecName != null && !"".Equals(product.SpecName))
                        {
                            map0.Add("name", product.ProductName + "(" + product.SpecName + ")");
                        }
                        else
                        {
                            map0.Add("name", product.ProductName);
                        }
                        map0.Add("count", product.Count);
                        map0.Add("suitQuantity", product.SuitQuantity);
                        map0.Add("amount", product.Amount);
                        dls.Add(map0);
                        i++;
                        // The last product closes its category here, since no later change will.
                        // Trace for A1 and A2 in category T1 and B1 in T2: header T1, A1, A2,
                        // subtotal T1, header T2, B1, subtotal T2, then the grand total.
                        if (i == size) //最后一条数据加入分类压入扩展小计
                        {
                            map.Add("type", 1);
                            map.Add("name", typeName);
                            map.Add("count", countHj);
                            map.Add("suitQuantity", suitQuantityHj);
                            map.Add("amount", amountHj);
                            dls.Add(map);
                            tmap = new Dictionary<string, object>(); //新建一个临时map
                        }
                    }
                    //加入合计
                    Dictionary<string, object> mapHj = new Dictionary<string, object>();
                    // With no products the loop never runs, and the result is only this grand
                    // total row with zero figures.
                    mapHj.Add("name", "销售");
                    mapHj.Add("type", 2);
                    mapHj.Add("count", countHz);
                    mapHj.Add("suitQuantity", suitQuantityHz);
                    mapHj.Add("amount", amountHz);
                    dls.Add(mapHj);
                    handOverProducts = new List<HandOverProduct>();
                    //组装数据
                    foreach (Dictionary<string, object> map1 in dls)
                    {
                        HandOverProduct product1 = new HandOverProduct();
                        product1.Type = StringUtils.GetInt(map1["type"]);
                        product1.Name = StringUtils.GetString(map1["name"]);
                        product1.Count = StringUtils.GetDecimal(map1["count"]);
                        product1.SuitQuantity = StringUtils.GetDecimal(map1["suitQuantity"]);
                        product1.Amount = StringUtils.GetDecimal(map1["amount"]);
                        handOverProducts.Add(product1);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return handOverProducts;
        }

        /**
         * 交班销售方式统计
         */
        public List<HandOverSaleMode> loadHandOverSaleMode()
        {
            // Counts orders and sums receivableAmount per orderType for the shift; the result is
            // null if the query throws.
            List<HandOverSaleMode> modes = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append(" select orderType ,count(id) as count,round(sum(receivableAmount),2) as amount from pos_order ");
                    sql.Append(" where workerNo = @0 ");
                    sql.Append(" and shiftNo = @1 ");
                    sql.Append(" and storeId = @2 ");
                    sql.Append(" and orderStatus in (0, 2, 4) ");
                    sql.Append(" GROUP BY orderType ");
                    var s = sql.ToString();
                    modes = db.Query<HandOverSaleMode>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return modes;
        }

        /**
         * 加载优惠统计
         */
        public List<HandOverInfo> loadHandOverInfo()
        {
            List<HandOverInfo> infos = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append("  select a.promotionType,count(a.id) as count,round(sum(a.discountAmount),2) as amount from pos_order_item_promotion a ");
                    sql.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    // Promotion lines are joined to orders by tradeNo, and type '50' is left out
                    // of this statistic. Each result row is one promotion type with its line count
                    // and discount sum, and the list is null on failure.
                    sql.Append("  where a.promotionType<> '50' ");
                    sql.Append("  and b.workerNo = @0 ");
                    sql.Append("  and b.shiftNo = @1 ");
                    sql.Append("  and b.storeId = @2 ");
                    sql.Append("  and b.orderStatus in (0, 2, 4) ");
                    sql.Append("  GROUP BY  a.promotionType ");
                    var s = sql.ToString();
                    infos = db.Query<HandOverInfo>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }

            return infos;
        }

        /**
         * 交班商品类别统计
         */
        public List<HandOverProductType> loadHandOverProductType()
        {
            List<HandOverProductType> types = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append("  select a.typeId AS typeId,a.typeName AS typeName,round(SUM(a.quantity - a.rquantity),2) AS count, ");
                    sql.Append("  round(SUM(a.totalReceivableAmount),2) AS amount from pos_order_item a  ");
                    sql.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    sql.Append("  where  b.workerNo = @0 ");
                    sql.Append("  and b.shiftNo = @1 ");
                    sql.Append("  and b.storeId = @2 ");
                    // Only item lines with isSuit 1 or 2 are counted, grouped by category; isSuit
                    // 3 lines, which loadHandOverProduct counts only in suitQuantity, are left out
                    // entirely.
                    sql.Append("  and a.isSuit in (1, 2) ");
                    sql.Append("  and b.orderStatus in (0, 2, 4) ");
                    sql.Append("  GROUP BY  a.typeId  ");
                    sql.Append("  ORDER BY a.typeId");
                    var s = sql.ToString();
                    types = db.Query<HandOverProductType>(s,
                                    Global.Instance.BusinessPlanLog.WorkerNo,
                                    Global.Instance.BusinessPlanLog.No,
                                    Global.Instance.BusinessPlanLog.StoreId).ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return types;
        }

        /**
         * 交班汇总数据
         */
        public HandOverTicket loadData()
        {
            // Builds the summary ticket from several single-row aggregates over the worker, shift
            // number and store, and each later query falls back to zeros when it returns no row.
            // If an exception occurs after ho exists, the partly filled ticket is still returned,
            // and OnLoad accepts it.
            HandOverTicket ho = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var workerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    var shiftNo = Global.Instance.BusinessPlanLog.No;
                    var storeId = Global.Instance.BusinessPlanLog.StoreId;

                    var sql = new StringBuilder();
                    // peopleCount sums people over all of the worker's orders in the shift
                    // whatever their status, while the other columns count only statuses 0, 2 and
                    // 4; deal figures are status 4 and back figures status 2.
                    sql.Append(" select round(sum(people),2) as peopleCount, ");
                    sql.Append(" round(sum(case when orderStatus IN (0,2,4) then 1 else 0 end),2) as ticketCount, ");
                    sql.Append(" round(sum(case when orderStatus IN (0,2,4) then amount else 0 end),2) as amount, ");
                    sql.Append(" round(sum(case when orderStatus =4 then 1 else 0 end),2) as dealTicketCount , ");
                    sql.Append(" round(sum(case when orderStatus =4 then amount else 0 end),2) as dealAmount , ");
                    sql.Append(" round(sum(case when orderStatus = 2 then 1 else 0 end),2) as backTicketCount, ");
                    sql.Append(" round(sum(case when orderStatus = 2 then amount else 0 end),2) as backAmount, ");
                    sql.Append(" round(sum(case when orderStatus IN (0,2,4) then discountAmount else 0 end),2) as discountMoney, ");
                    sql.Append(" round(sum(case when orderStatus IN (0,2,4) then receivableAmount else 0 end),2) as receivable, ");
                    sql.Append(" round(sum(case when orderStatus IN (0,2,4) then malingAmount else 0 end),2) as maling ");
                    sql.Append(" from pos_order where  ");
                    sql.Append(" workerNo = @0 and shiftNo = @1  ");
                    sql.Append(" and storeId = @2 ");

                    var s = sql.ToString();
                    ho = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    // A zeroed ticket is built when no row comes back, so the form can still open
                    // for a shift with nothing to report.
                    if (ho == null)
                    {
                        ho = new HandOverTicket();
                        ho.PeopleCount = 0;
                        ho.TicketCount = 0;
                        ho.Amount = 0.00m;
                        ho.DealTicketCount = 0;
                        ho.DealAmount = 0.00m;
                        ho.BackTicketCount = 0;
                        ho.BackAmount = 0.00m;
                        ho.DiscountMoney = 0.00m;
                        ho.Receivable = 0.00m;
                        ho.Maling = 0.00m;
                    }
                    // Identity and device fields come from the shift log, the login info and the
                    // local machine, not from the database.
                    ho.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                    ho.WorkId = Global.Instance.BusinessPlanLog.WorkerId;
                    ho.WorkNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    ho.WorkName = Global.Instance.BusinessPlanLog.WorkerName;
                    ho.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    ho.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    ho.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                    ho.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
                    ho.StoreName = Global.Instance.Authc.StoreName;
                    // The accepting worker is recorded as the same worker who hands over.
                    ho.AcceptWorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    ho.DatetimeBegin = Global.Instance.BusinessPlanLog.LoginTime;
                    // End and shift times are stamped when the form loads; ButtonOk_Click does not
                    // refresh them, so a form left open both shows and saves the load time.
                    ho.DatetimeEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ho.DatetimeShift = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ho.PosNo = Global.Instance.Authc.PosNo;
                    ho.DeviceIp = DeviceUtils.Instance.IPAddress;
                    ho.DeviceMac = DeviceUtils.Instance.MacAddress;
                    ho.DeviceName = DeviceUtils.Instance.ComputerName;

                    sql = new StringBuilder();
                    sql.Append(" select sum(a.discountAmount) as couponDiscountMoney  ");
                    sql.Append(" from pos_order_item_promotion a  ");
                    sql.Append(" left join pos_order b on a.orderId = b.id  ");
                    sql.Append(" where b.workerNo = @0  ");
                    sql.Append(" and b.shiftNo = @1  ");
                    sql.Append(" and b.storeId = @2  ");
                    sql.Append(" and b.orderStatus in (0, 2, 4)  ");
                    // Promotion types 80, 81 and 82 are summed as the coupon discount.
                    sql.Append(" and a.promotionType in(80, 81, 82)  ");
                    s = sql.ToString();
                    var order = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (order == null)
                    {
                        ho.CouponDiscountMoney = decimal.Zero;
                        // OtherDiscountMoney is the remainder of the order discount: with
                        // DiscountMoney 30 and coupons 12 it is 18. With no coupon row, all
                        // discount counts as other.
                        ho.OtherDiscountMoney = ho.DiscountMoney;
                    }
                    else
                    {
                        ho.CouponDiscountMoney = order.CouponDiscountMoney;
                        ho.OtherDiscountMoney = ho.DiscountMoney - order.CouponDiscountMoney;
                    }

                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    sql.Append(" round(sum(money),2) as cardRealMoney ,count(id) as cardCount from pos_card_recharge where");
                    sql.Append(" workerNo = @0 and planNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    // Recharges are counted only with rechargeStatus 2 and matched through planNo;
                    // they seed CardCount and CardRealMoney before card sales are added.
                    sql.Append(" and rechargeStatus = 2 ");
                    s = sql.ToString();
                    var rOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (rOrder == null)
                    {
                        ho.CardCount = 0;
                        ho.CardRealMoney = 0.00m;
                    }
                    else
                    {
                        ho.CardCount = rOrder.CardCount;
                        ho.CardRealMoney = rOrder.CardRealMoney;
                    }

                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    sql.Append(" round(sum(money),2) as cardRealMoney ,count(id) as cardCount from pos_card_sale where");
                    sql.Append(" workerNo = @0 and shiftNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    sql.Append(" and payStatus=1 ");
                    s = sql.ToString();
                    var cOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (cOrder == null)
                    {
                        // With no card-sale row, the recharge totals stand unchanged.
                        ho.CardCount = ho.CardCount;
                        ho.CardRealMoney = ho.CardRealMoney;
                    }
                    else
                    {
                        // Paid card sales (payStatus 1) are added on top of recharges: 3 recharges
                        // worth 300 plus 1 card sale worth 50 give CardCount 4 and CardRealMoney
                        // 350.
                        ho.CardCount = ho.CardCount + cOrder.CardCount;
                        ho.CardRealMoney = ho.CardRealMoney + cOrder.CardRealMoney;
                    }

                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    sql.Append(" round(sum(case when type=1 then money else 0 end),2) as outmoney, ");
                    sql.Append(" round(sum(case when type=2 then money else 0 end),2) as inmoney ");
                    sql.Append(" from pos_store_cost_revenue where  ");
                    // In this table, type 1 rows sum into outmoney and type 2 rows into inmoney,
                    // and the worker column is workNo rather than workerNo.
                    sql.Append(" workNo = @0 and shiftNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    s = sql.ToString();
                    var mOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (mOrder == null)
                    {
                        ho.Inmoney = 0.00m;
                        ho.Outmoney = 0.00m;
                    }
                    else
                    {
                        ho.Inmoney = mOrder.Inmoney;
                        ho.Outmoney = mOrder.Outmoney;
                    }
                    //备用金
                    ho.Imprest = Global.Instance.BusinessPlanLog.Imprest;

                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    sql.Append(" round(sum(refundMoney),2) as cardRefundMoney ,count(id) as cardRefundCount from pos_card_account_destroy where");
                    sql.Append(" workerNo = @0 and planNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    s = sql.ToString();
                    var sOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    // Account-destroy refunds seed the refund totals with no status filter;
                    // refunded card sales are added below.
                    if (sOrder == null)
                    {
                        ho.CardRefundCount = 0;
                        ho.CardRefundMoney = 0.00m;
                    }
                    else
                    {
                        ho.CardRefundCount = sOrder.CardRefundCount;
                        ho.CardRefundMoney = sOrder.CardRefundMoney;
                    }

                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    sql.Append(" round(sum(money),2) as cardRefundMoney ,count(id) as cardRefundCount from pos_card_sale where");
                    sql.Append(" workerNo = @0 and shiftNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    sql.Append(" and payStatus=2 ");
                    s = sql.ToString();
                    var kOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (kOrder == null)
                    {
                        ho.CardRefundCount = ho.CardRefundCount;
                        ho.CardRefundMoney = ho.CardRefundMoney;
                    }
                    else
                    {
                        ho.CardRefundCount = ho.CardRefundCount + kOrder.CardRefundCount;
                        // Refunded card sales (payStatus 2) are added to the account-destroy
                        // refunds, and Math.Abs makes their money count as positive whatever its
                        // sign, so refunds of 40 plus a card-sale refund stored as -20 give
                        // CardRefundMoney 60.
                        ho.CardRefundMoney = ho.CardRefundMoney + Math.Abs(kOrder.CardRefundMoney);
                    }

                    sql = new StringBuilder();
                    // Payments with incomeFlag 1 sum into RealMoney and those with incomeFlag 0
                    // into VirtualMoney.
                    sql.Append(" select round(sum(case when a.incomeFlag = 1 then a.amount else 0 end),2) as realMoney ,  ");
                    sql.Append(" round(sum(case when a.incomeFlag = 0 then a.amount else 0 end), 2) as virtualMoney  ");
                    sql.Append(" from pos_order_pay a  ");
                    sql.Append(" left join pos_order b on a.orderId = b.id where b.workerNo = @0  ");
                    sql.Append(" and b.shiftNo = @1  and b.storeId = @2 ");
                    sql.Append(" and b.orderStatus in (0, 2, 4)  ");
                    s = sql.ToString();
                    var payOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (payOrder == null)
                    {
                        ho.RealMoney = 0.00m;
                        ho.VirtualMoney = 0.00m;
                    }
                    else
                    {
                        ho.RealMoney = payOrder.RealMoney;
                        ho.VirtualMoney = payOrder.VirtualMoney;
                    }
                    sql = new StringBuilder();
                    sql.Append(" select  ");
                    // DistributionFee is the status 0 fees minus the status 1 fees among rows with
                    // isIncome '1': fees of 15 and 5 give 10.
                    sql.Append(" round(sum(case when status=0 then distributionFee else 0 end),2) - round(sum(case when status=1 then distributionFee else 0 end),2) as distributionFee ");
                    sql.Append(" from pos_wx_waimai_order where  ");
                    sql.Append(" workerNo = @0 and shiftNo = @1  ");
                    sql.Append(" and storeId = @2 ");
                    sql.Append(" and isIncome = '1' ");
                    s = sql.ToString();
                    var dOrder = db.FirstOrDefault<HandOverTicket>(s, workerNo, shiftNo, storeId);
                    if (dOrder == null)
                    {
                        ho.DistributionFee = 0.00m;
                    }
                    else
                    {
                        ho.DistributionFee = dOrder.DistributionFee;
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return ho;
        }

        public List<HandOverDetail> getHandOverDetail()
        {
            // Merges four per-pay-code queries into one Detail row per code: sales fill Count and
            // Money, and card business fills CardCount and CardMoney. The list exists from the
            // start, so the result is never null, only empty or partial after an exception.
            List<HandOverDetail> details = new List<HandOverDetail>();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var workerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    var shiftNo = Global.Instance.BusinessPlanLog.No;
                    var storeId = Global.Instance.BusinessPlanLog.StoreId;

                    IDictionary<string, string> payMode = new Dictionary<string, string>();
                    var sql = new StringBuilder();
                    sql.Append(" select a.no as payModeNo,a.name as payModeName,count(a.no) as count ,round(sum(a.amount),2) as money  from pos_order_pay a  ");
                    sql.Append(" left join pos_order b on a.orderId = b.id");
                    sql.Append(" where  ");
                    sql.Append(" b.workerNo =@0  ");
                    sql.Append(" and b.shiftNo =@1 ");
                    sql.Append(" and  b.storeId = @2  ");
                    sql.Append(" and b.orderStatus in (0,2,4)  ");
                    sql.Append(" group by a.no  ");

                    var s = sql.ToString();
                    var orderPays = db.Query<HandOverDetail>(s, workerNo, shiftNo, storeId).ToList();
                    // Index numbers the sales rows from 1; the merged rows built below are new
                    // objects and do not copy it.
                    int index = 0;
                    foreach (HandOverDetail pay in orderPays)
                    {
                        pay.Index = index + 1;
                        index++;
                        // Grouping by a.no gives each code once, so this Add meets no duplicate;
                        // the later sources use ContainsKey because a code may already be present.
                        payMode.Add(pay.PayModeNo, pay.PayModeName);
                    }
                    //卡充明细
                    sql = new StringBuilder();
                    sql.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_recharge_pay a  ");
                    sql.Append(" left join pos_card_recharge b on a.rechargeId = b.id  ");
                    sql.Append(" where b.workerNo = @0  ");
                    sql.Append(" and b.planNo = @1 and b.storeId = @2  ");
                    sql.Append(" and rechargeStatus = 2 ");
                    sql.Append(" group by a.payNo ");
                    s = sql.ToString();

                    var cardOrderPays = db.Query<HandOverDetail>(s, workerNo, shiftNo, storeId).ToList();
                    foreach (HandOverDetail pay in cardOrderPays)
                    {
                        // A code found in several sources keeps the name from the last source that
                        // has it.
                        if (payMode.ContainsKey(pay.PayModeNo))
                        {
                            payMode[pay.PayModeNo] = pay.PayModeName;
                        }
                        else
                        {
                            payMode.Add(pay.PayModeNo, pay.PayModeName);
                        }
                    }
                    //售卡明细
                    sql = new StringBuilder();
                    sql.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_sale_pay a  ");
                    sql.Append(" left join pos_card_sale b on a.ticketId = b.id  ");
                    sql.Append(" where b.workerNo = @0  ");
                    sql.Append(" and b.shiftNo = @1 and b.storeId = @2  ");
                    sql.Append(" group by a.payNo ");
                    s = sql.ToString();

                    var cardSalePays = db.Query<HandOverDetail>(s, workerNo, shiftNo, storeId).ToList();
                    foreach (HandOverDetail pay in cardSalePays)
                    {
                        if (payMode.ContainsKey(pay.PayModeNo))
                        {
                            payMode[pay.PayModeNo] = pay.PayModeName;
                        }
                        else
                        {
                            payMode.Add(pay.PayModeNo, pay.PayModeName);
                        }
                    }

                    //退卡明细
                    sql = new StringBuilder();
                    // Account-destroy rows carry their own worker, plan and store columns, so no
                    // join is needed, and no status filter is applied.
                    sql.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.refundMoney),2) AS money from pos_card_account_destroy a  ");
                    sql.Append(" where a.workerNo = @0  ");
                    sql.Append(" and a.planNo = @1 and a.storeId = @2  ");
                    sql.Append(" group by a.payNo ");
                    s = sql.ToString();

                    var returnCardPays = db.Query<HandOverDetail>(s, workerNo, shiftNo, storeId).ToList();
                    foreach (HandOverDetail pay in returnCardPays)
                    {
                        if (payMode.ContainsKey(pay.PayModeNo))
                        {
                            payMode[pay.PayModeNo] = pay.PayModeName;
                        }
                        else
                        {
                            payMode.Add(pay.PayModeNo, pay.PayModeName);
                        }
                    }
                    // One output row per distinct pay code, in the dictionary's enumeration order.
                    foreach (var mode in payMode)
                    {
                        HandOverDetail detail = new HandOverDetail();
                        // Each inner loop scans a whole source for the matching code; codes are
                        // unique within each grouped result, so at most one row per source
                        // matches.
                        foreach (var pay in orderPays)
                        {
                            if (mode.Key.Equals(pay.PayModeNo))
                            {
                                detail.PayModeNo = pay.PayModeNo;
                                detail.PayModeName = pay.PayModeName;
                                detail.Count = pay.Count;
                                detail.Money = pay.Money;
                            }
                        }
                        foreach (var card in cardOrderPays)
                        {
                            if (mode.Key.Equals(card.PayModeNo))
                            {
                                detail.PayModeNo = card.PayModeNo;
                                detail.PayModeName = card.PayModeName;
                                detail.CardCount = card.Count;
                                detail.CardMoney = card.Money;
                            }
                        }
                        foreach (var card in cardSalePays)
                        {
                            if (mode.Key.Equals(card.PayModeNo))
                            {
                                detail.PayModeNo = card.PayModeNo;
                                detail.PayModeName = card.PayModeName;
                                detail.CardCount = detail.CardCount + card.Count;
                                detail.CardMoney = detail.CardMoney + card.Money;
                            }
                        }
                        // Refunds add to the card count but subtract from card money. For code 02
                        // with sales of 5 for 200, recharges of 2 for 100, one card sale for 50
                        // and one refund for 30, the row holds Count 5, Money 200, CardCount 4 and
                        // CardMoney 120.
                        foreach (var card in returnCardPays)
                        {
                            if (mode.Key.Equals(card.PayModeNo))
                            {
                                detail.PayModeNo = card.PayModeNo;
                                detail.PayModeName = card.PayModeName;
                                detail.CardCount = detail.CardCount + card.Count;
                                detail.CardMoney = detail.CardMoney - card.Money;
                            }
                        }
                        details.Add(detail);
                    }
                    //加入现金(现金要显示)
                    var payModeNumber = details.FirstOrDefault(x => "01".Equals(x.PayModeNo));
                    // A cash row with code 01 is always present in the result, so ButtonOk_Click
                    // can apply in/out money to it; when no source had cash, a zero row is
                    // appended.
                    if (payModeNumber == null)
                    {
                        payModeNumber = new HandOverDetail();
                        var payModelDb = OrderUtils.GetPayMode("01");
                        payModeNumber.PayModeNo = "01";
                        if (payModelDb != null)
                        {
                            payModeNumber.PayModeName = payModelDb.Name;
                        }
                        else
                        {
                            // Falls back to a fixed name when OrderUtils has no pay mode 01.
                            payModeNumber.PayModeName = "人民币";
                        }
                        payModeNumber.Count = 0;
                        payModeNumber.Money = 0.00m;
                        payModeNumber.CardCount = 0;
                        payModeNumber.CardMoney = 0.00m;
                        details.Add(payModeNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return details;
        }

        /// <summary>
        /// Saves the ticket, its detail and pay rows, and marks the shift log as handed over. All
        /// of this runs in one transaction under SyncLock, and without Complete the transaction
        /// rolls back. Errors are only logged, and handOverSaved records whether the save went
        /// through.
        /// </summary>
        public void saveHandOver(HandOverTicket entity)
        {
            // Cleared first so a failed retry does not keep the flag from an earlier call.
            handOverSaved = false;
            try
            {
                // saveHandOverObject takes the same lock, so the two saves in a hand-over do not
                // run at the same time.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            //保存交班对象
                            db.Save(entity);

                            //保存交班明细
                            List<HandOverDetail> details = entity.Detail;
                            // Null or empty Detail and Pay lists are skipped, and the ticket is
                            // still saved on its own.
                            if (details != null && details.Count > 0)
                            {
                                foreach (HandOverDetail detail in details)
                                {
                                    db.Save(detail);
                                }
                            }

                            //保存交班支付方式
                            List<HandOverPay> pays = entity.Pay;
                            if (pays != null && pays.Count > 0)
                            {
                                foreach (HandOverPay pay in pays)
                                {
                                    db.Save(pay);
                                }
                            }
                            // Matches the shift log row on tenant, store, worker id, POS number
                            // and shift number. Status 1 takes the worker out of
                            // getUnShiftWorker's status 0 list, and isLogin is set to 0.
                            string sql = "update pos_business_plan_log set status =1, shiftTime =@0,isLogin =0  " +
                                "where tenantId = @1 and storeId = @2 and workerId =@3 and posNo = @4 and no=@5 ";
                            //改变交班状态
                            db.Execute(sql,
                                entity.DatetimeShift, entity.TenantId, entity.StoreId, entity.WorkId,entity.PosNo,
                                entity.ShiftNo);
                            transaction.Complete();
                            // Set only after Complete returns, so an exception anywhere before it
                            // leaves the flag false.
                            handOverSaved = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }
        /// <summary>
        /// 交班数据，插入上传表中
        /// </summary>
        /// <param name="entity"></param>
        public void saveHandOverObject(UploadHandoverObject entity)
        {
            // Reports no result: a failed save of the upload record is only logged, and
            // ButtonOk_Click carries on to print and restart.
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            db.Save(entity);
                            transaction.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Does nothing when no ticket was loaded.
            if (handOverTicket != null)
            {
                decimal handMoney = 0.00m;
                decimal diffMoney = 0.00m;
                // The ticket gets a newly generated number as No, while ShiftNo stays the shift
                // log's number used by every query. Ids and numbers are assigned on each click, so
                // a retry after a failed save uses fresh ones.
                string shiftNo = OrderUtils.Instance.GenerateShiftNo();
                handOverTicket.Id = IdWorkerUtils.Instance.NextId();
                handOverTicket.No = shiftNo;
                handOverTicket.Memo = memoTextBox.Text;
                handOverTicket.ShiftNo = Global.Instance.BusinessPlanLog.No;
                //详单交班
                if (handOverTicket.Detail != null)
                {
                    foreach (var pay in handOverTicket.Detail)
                    {
                        pay.Id = IdWorkerUtils.Instance.NextId();
                        pay.TenantId = handOverTicket.TenantId;
                        // Each detail row links back to the ticket by BusNo, the ticket's new No,
                        // and by TicketId, its new Id.
                        pay.BusNo = handOverTicket.No;
                        pay.PosNo = Global.Instance.Authc.PosNo;
                        pay.DeviceIp = DeviceUtils.Instance.IPAddress;
                        pay.DeviceMac = DeviceUtils.Instance.MacAddress;
                        pay.DeviceName = DeviceUtils.Instance.ComputerName;
                        pay.HandsMoney = pay.SumMoney;
                        if ("01".Equals(pay.PayModeNo))
                        {
                            // Cash to hand over is the cash total plus non-business income minus
                            // non-business spending: SumMoney 500, Inmoney 50 and Outmoney 20 give
                            // 530. Every other pay mode keeps HandsMoney equal to SumMoney.
                            Decimal cash = pay.SumMoney + handOverTicket.Inmoney - handOverTicket.Outmoney;
                            pay.HandsMoney = cash;
                            handMoney = cash;
                            // diffMoney is assigned only here and at its declaration, so the value
                            // passed to printing is 0.
                            diffMoney = 0.00m;
                        }
                        pay.StoreId = handOverTicket.StoreId;
                        pay.TicketId = handOverTicket.Id;
                    }
                }
                //支付方式交班
                if (handOverTicket.Pay != null)
                {
                    foreach (var pay in handOverTicket.Pay)
                    {
                        pay.Id = IdWorkerUtils.Instance.NextId();
                        pay.TenantId = handOverTicket.TenantId;
                        pay.BusNo = handOverTicket.No;
                        pay.PosNo = Global.Instance.Authc.PosNo;
                        pay.DeviceIp = DeviceUtils.Instance.IPAddress;
                        pay.DeviceMac = DeviceUtils.Instance.MacAddress;
                        pay.DeviceName = DeviceUtils.Instance.ComputerName;
                        pay.StoreId = handOverTicket.StoreId;
                        pay.TicketId = handOverTicket.Id;
                    }
                }
                //保存交班单
                saveHandOver(handOverTicket);
                // On failure the form stays open with a notice, and nothing is queued or printed.
                if (!handOverSaved)
                {
                    ShowToastNotify(this, "交班保存失败,请重试");
                    return;
                }

                //增加上传交班记录
                UploadHandoverObject upHandoverObject = new UploadHandoverObject();
                upHandoverObject.Id = IdWorkerUtils.Instance.NextId();
                upHandoverObject.TenantId = handOverTicket.TenantId;
                upHandoverObject.TradeNo = handOverTicket.No;
                // The upload record starts unsynced and waiting to print, with zero errors and
                // zero print count; isHaveUpLoadShift is then set to announce that a queued
                // hand-over exists.
                upHandoverObject.SyncStatus = 0;
                upHandoverObject.HandOverTicket = handOverTicket;

                upHandoverObject.PrintStatus = HandOverPrintStatus.WAIT;
                upHandoverObject.UploadErrors = 0;
                upHandoverObject.PrintTimes = 0;
                saveHandOverObject(upHandoverObject);
                LOGGER.Info("有需要上传的交班数据,isHaveUpLoadShift=true");
                Global.isHaveUpLoadShift = true;

                //打印提示
                ShowToastNotify(this, "开始打印");
                //打印
                handOverTicket.PrintType = "";
                // handMoney is the cash row's hand-over amount from the loop above, or 0 when no
                // cash row was seen.
                handOverTicket.handMoney = handMoney;
                handOverTicket.diffMoney = diffMoney;
                // CashierShiftPrint, false by default, is passed to the variable builder. The
                // ticket is then printed with the 交班汇总_通用模板 template, and the second item of the
                // result is shown as a notice.
                var ticketCashierShiftPrint = Global.Instance.GlobalConfigBoolValue("CashierShiftPrint", false);
                List<VariableValue> listResultValue = ShiftHelper.BuilderTicketVariable(handOverTicket, ticketCashierShiftPrint, false);
                var result = ShiftHelper.PrinterTicket("交班汇总_通用模板", listResultValue, true, false);

                ShowToastNotify(this, $"{result.Item2}");
                Global.isHandOver = false;
                //通知停止称重
                MessageEvent.MsgEvent.Send("currentSteelyardStatus:change", "close");
                //重新启动程序
                System.Threading.Thread.Sleep(2000);
                // After the 2-second sleep that blocks the UI thread, the form and its owner
                // close, the restart flag is set, and ExitThread ends this thread's message loop.
                OnCloseTouchClick(sender, e);
                Global.Instance.Restart = true;
                Application.ExitThread();
            }
        }
        /// <summary>
        /// Opens the on-screen keyboard in the mode of the focused control: a control with a
        /// Keyboard property supplies its KeyboardType, and any other control gets the numeric
        /// default. A null ActiveControl or a failed cast ends in the catch and is only logged.
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                //默认为数字键盘
                KeyboardType type = KeyboardType.数字;
                PropertyInfo property = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null)
                {
                    type = (KeyboardType)property.GetValue(this.ActiveControl, null);
                }
                // An already open form named VirtualKeyboard is reused, so repeated clicks do not
                // stack keyboards; a new one is created only when none is open.
                Form keyboard = Application.OpenForms["VirtualKeyboard"];
                if (keyboard == null)
                {
                    keyboard = new VirtualKeyboard(type);
                }
                ((VirtualKeyboard)keyboard).ShowVirtualKeyboard(this, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }
    }
}

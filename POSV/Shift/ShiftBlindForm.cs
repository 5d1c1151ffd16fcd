/*
 * Builds the cashier's shift handover from the local database and records it when the cashier
 * confirms a counted cash amount. OnLoad calls loadData and the list loaders, each filtered by the
 * current BusinessPlanLog's worker number, shift number and store id, and puts the results into
 * the handOverTicket field before filling the labels and the pay grid. ButtonOk_Click completes
 * that same ticket, saves it with saveHandOver, queues an UploadHandoverObject, prints through
 * ShiftHelper and restarts the application. Global.isHandOver is raised in OnLoad and lowered by
 * OnCloseTouchClick and ButtonOk_Click, and handOverSaveFailed carries saveHandOver's outcome back
 * to ButtonOk_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using POSV.Component;
using POSV.Common;

using POSV.Utils;
using POSV.Printer;
using POSV.HandOver;

using POSV.Entity;
using DevComponents.DotNetBar;
using POSV.Helper;
using POSV.ShoppingCart;
using NLog;


using POSV.MessageEvent;

using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Shift
{
    public partial class ShiftBlindForm : BusinessForm
    {
        /// <summary>
        /// Filled in OnLoad with header totals and the Detail, Product, Info, Pay, ProductType and
        /// Mode lists. ButtonOk_Click later stamps ids, numbers and cash amounts onto it and saves
        /// it. If loadData gives null, OnLoad closes the form instead, so ButtonOk_Click's null
        /// guard is the only protection on that path.
        /// </summary>
        private HandOverTicket handOverTicket = null;

        /// <summary>
        /// saveHandOver resets this to false at the start of every call and sets it true only in
        /// its catch block. ButtonOk_Click reads it immediately after the call, so a failed save
        /// stops that click and a later click starts with a clean value.
        /// </summary>
        private bool handOverSaveFailed = false;

        /// <summary>
        /// The designer sets ShowApplicationVersion to true, so the constructor sets it back to
        /// false after InitializeComponent. It also sets the control box caption here, because the
        /// designer never assigns one.
        /// </summary>
        public ShiftBlindForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "收银交班";
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Data loading happens here, after the handles exist, because failures show a modal dialog
        /// and then close the form and its owner. The loaders run in a fixed order: header totals,
        /// then the per-pay-mode detail, then the product, promotion, pay, type and sale-mode
        /// lists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When the form is hosted in the designer there is no plan log or database, so every
            // query and global change is skipped.
            if (this.DesignMode)
            {
                return;
            }

            // The flag is raised before any query runs and stays true while the form is open.
            // OnCloseTouchClick and ButtonOk_Click set it back to false.
            Global.isHandOver = true;

            //加载员工数据
            this.handOverTicket = loadData();
            // loadData returns null only when its first query throws. If a later query fails, its
            // catch block returns the partly filled ticket, so this check does not catch that
            // case.
            if (this.handOverTicket == null)
            {
                Form errorForm = new DialogForm("交班", "加载交班数据失败", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                errorForm.TopLevel = true;
                errorForm.ShowDialog();
                // Shows the error dialog modally first, then closes through the same path as
                // Cancel, which also closes the owner form.
                this.OnCloseTouchClick(this, e);
                return;
            }
            //交班收银方式汇总
            List<HandOverDetail> list = getHandOverDetail();
            // Every row starts with HandsMoney equal to its SumMoney. ButtonOk_Click later
            // overwrites the "01" row with the amount the cashier types and resets the other rows
            // to SumMoney.
            foreach(HandOverDetail detail in list)
            {
                detail.HandsMoney = detail.SumMoney;
            }
            // getHandOverDetail never returns null. After a failure it returns the rows merged so
            // far, and normally the last row is an "01" row it appends when none of its queries
            // produced one.
            this.handOverTicket.Detail = list;
            //加载销售指标
            List<HandOverProduct> plist = loadHandOverProduct();
            this.handOverTicket.Product = plist;
            //加载优惠
            List<HandOverInfo> infoList = loadHandOverInfo();
            this.handOverTicket.Info = infoList;
            //加载收银方式
            List<HandOverPay> payList = loadHandOverPay();
            this.handOverTicket.Pay = payList;

            //加载销售大类
            List<HandOverProductType> typelList = loadHandOverProductType();
            this.handOverTicket.ProductType = typelList;
            //加载销售方式
            List<HandOverSaleMode> modelList = loadHandOverSaleMode();
            this.handOverTicket.Mode = modelList;

            // These header values come from the plan log that loadData copied onto the ticket. The
            // start time is the plan log's login time, and the end time is when loadData ran.
            this.workerNoLable.Text = this.handOverTicket.WorkNo;
            this.workerNameLable.Text = this.handOverTicket.WorkName;
            this.label_startTime.Text = this.handOverTicket.DatetimeBegin;
            this.label_endTime.Text = this.handOverTicket.DatetimeEnd;
            // Every count goes through StringUtils.GetInt and the imprest through GetDecimal
            // before it is concatenated onto an empty string for the label text.
            this.label_people.Text = "" + StringUtils.GetInt(this.handOverTicket.PeopleCount);
            this.label_ticketCount.Text = "" + StringUtils.GetInt(this.handOverTicket.TicketCount);
            this.label_dealTicketCount.Text = "" + StringUtils.GetInt(this.handOverTicket.DealTicketCount);
            this.label_backTicketCount.Text = "" + StringUtils.GetInt(this.handOverTicket.BackTicketCount);
            // CardCount is the recharge count plus the card-sale count as combined in loadData.
            // CardRefundCount is the account-destroy count plus the card-sale count with payStatus
            // 2.
            this.label_cardCount.Text = "" + StringUtils.GetInt(this.handOverTicket.CardCount);
            this.accountDestroyCountlabelX.Text = "" + StringUtils.GetInt(this.handOverTicket.CardRefundCount);
            this.label_imprest.Text = "" + StringUtils.GetDecimal(this.handOverTicket.Imprest);
            // The grid is bound to a filtered copy that leaves out the "01" row, so the cashier
            // does not see that total but must type an amount for it. The row itself stays in
            // handOverTicket.Detail and is still saved.
            List<HandOverDetail> detailList = this.handOverTicket.Detail.FindAll(x => !x.PayModeNo.Equals("01"));
            this.payListTable.PrimaryGrid.DataSource = detailList;

            // getUnShiftWorker returns an empty string both when nobody else is on shift and when
            // its query fails, so the warning label is cleared in both cases.
            string unShiftWorker = getUnShiftWorker();
            if(unShiftWorker!=null && !"".Equals(unShiftWorker))
            {
                this.label_unShiftWorker.Text = "特别提醒: " + unShiftWorker + " 未交班";
            }
            else
            {
                this.label_unShiftWorker.Text = "";
            }

            #region 外送未交单提示
           // The delivery check runs only when GlobalConfigBoolValue returns true for
           // WsUnfinishNumNotify; the call passes true as its second argument. The warning is
           // informational, and loading has already finished, so the handover can still go ahead.
           if(Global.Instance.GlobalConfigBoolValue("WsUnfinishNumNotify", true))
            {
                // A result of zero means either no open deliveries or a failed query, because
                // GetWsUnFinishOrder logs its exceptions and returns 0.
                int unFinishOrder = GetWsUnFinishOrder();
                if (unFinishOrder > 0)
                {
                    Form messageForm = new DialogForm("外送未交单提醒", string.Format("还有<{0}>单外送单未交单!", unFinishOrder), MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    messageForm.TopLevel = true;
                    messageForm.ShowDialog();
                }   
            }
                
            #endregion

        }

        /// <summary>
        /// 获取外送未交单数量
        /// </summary>
        /// <returns></returns>
        private int GetWsUnFinishOrder()
        {
            // Counts every OrderDelivery row whose status is not 2, with no filter for worker,
            // shift or store. Returns 0 on any exception after logging it.
            int unFinishOrder = 0;
            try
            {
                List<OrderDelivery> orderDeliverysList = null;
                using (var database = Global.Instance.OpenDataBase)
                {

                    // The connection is released when the using block ends, and only the fetched
                    // list is used after that. The ORDER BY clause has no effect on the count.
                    orderDeliverysList = database.Fetch<POSV.ShoppingCart.OrderDelivery>("where status != @0 order by createDate", 2);
                    
                }
                // When nothing is fetched the count stays at 0. Otherwise the whole list length is
                // the result; for example, 3 open deliveries give 3.
                if (orderDeliverysList.Count > 0)
                {
                    unFinishOrder = orderDeliverysList.Count;
                }
              
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "交班检查外送未交单发生异常");
            }

            return unFinishOrder;
        }

        /// <summary>
        /// Wired in the designer to the control box's close button. It takes the same route as
        /// Cancel, so nothing is saved.
        /// </summary>
        void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Lowered before either window closes, so the flag is already false while the close
            // events run.
            Global.isHandOver = false;
            // The owner form is closed first and then this form. If there is no owner, only this
            // form closes.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        /// <summary>
        /// Cancel saves nothing. handOverTicket exists only in memory and is dropped with the form.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }


        /// <summary>
        /// 获取未下班员工信息
        /// </summary>
        /// <returns></returns>
        public string getUnShiftWorker()
        {
            // Starts empty, so both "nobody found" and "query failed" give an empty string to
            // OnLoad.
            string unSiftWorker = "";
            
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" SELECT workerNo,workerName from ");
                    sb.Append("  pos_business_plan_log ");
                    // The current worker's number is excluded, so the warning names only other
                    // cashiers. @0 and @1 are bound to the plan log's WorkerNo and StoreId, in
                    // that order.
                    sb.Append("  WHERE status = 0  and workerNo<> @0 and storeId =@1");//0：未下班
                  
                    string sql = sb.ToString();
                    List<BusinessPlanLog> unShiftList = database.Query<POSV.Entity.BusinessPlanLog>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.StoreId).ToList();

                    foreach(BusinessPlanLog log in unShiftList)
                    {
                        // Each row appends "number(name),". For example, workers 003 (A) and 007
                        // (B) give "003(A),007(B),".
                        unSiftWorker = unSiftWorker + log.WorkerNo + "(" + log.WorkerName + "),";
                    }
                    if (unSiftWorker != null && !"".Equals(unSiftWorker))
                    {
                        // Removes the trailing comma, so the example gives "003(A),007(B)". This
                        // runs only when at least one row was appended.
                        unSiftWorker = unSiftWorker.Substring(0, unSiftWorker.Length - 1);
                    }

                }
            }
            catch (Exception ex)
            {
                 LOGGER.Error(ex);
            }
            return unSiftWorker;
        }

        /// <summary>
        /// 交班读取收银方式数据
        /// </summary>
        /// <returns></returns>
        public List<HandOverPay> loadHandOverPay()
        {
            List<HandOverPay> list = new List<HandOverPay>();
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {
                    
                    //查询销售收银方式
                    StringBuilder sb = new StringBuilder();
                    // Grouping on both pay number and orderType means one pay mode can produce
                    // several rows, one for each order type. The WHERE conditions on b keep only
                    // orders of this worker, shift and store whose orderStatus is 0, 2 or 4.
                    sb.Append(" select count(a.id) as count,round(sum(a.amount),2) as money,a.no as payModeNo,a.name as payModeName,b.orderType as busMode from pos_order_pay a ");
                    sb.Append(" left join pos_order b on a.orderId = b.id ");
                    sb.Append(" where b.workerNo = @0 ");
                    sb.Append(" and b.shiftNo = @1 ");
                    sb.Append(" and b.storeId = @2 ");
                    sb.Append(" and b.orderStatus in (0, 2, 4 ) ");
                    sb.Append(" GROUP BY a.no , b.orderType ");
                   


                    string sql = sb.ToString();
                    List<HandOverPay> payList = database.Query<POSV.Entity.HandOverPay>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach(HandOverPay pay in payList)
                    {
                        // Rows from pos_order are tagged BusType 0, which tells them apart from
                        // the card rows appended below with BusType 1.
                        pay.BusType = 0;
                        list.Add(pay);
                    }

                    //查询储值卡收银方式
                    StringBuilder recharge = new StringBuilder();
                    recharge.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_recharge_pay a  ");
                    recharge.Append(" left join pos_card_recharge b on a.rechargeId = b.id  ");
                    recharge.Append(" where b.workerNo = @0  ");
                    recharge.Append(" and b.planNo = @1 and b.storeId = @2  ");
                    // Recharges match on planNo instead of shiftNo, but both are bound to the plan
                    // log's No, and only rows with rechargeStatus 2 count.
                    recharge.Append(" and rechargeStatus = 2 ");
                    recharge.Append(" group by a.payNo ");
                   
                    sql = recharge.ToString();
                    List<HandOverPay> payList1 = database.Query<POSV.Entity.HandOverPay>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    
                    foreach (HandOverPay pay in payList1)
                    {
                        // Card rows have no order and no orderType, so BusMode is set to -1 for
                        // them.
                        pay.BusMode = -1;
                        pay.BusType = 1;
                        list.Add(pay);
                    }

                    //查询卡务收银方式
                    StringBuilder sale = new StringBuilder();
                    sale.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_sale_pay a  ");
                    sale.Append(" left join pos_card_sale b on a.ticketId = b.id  ");
                    sale.Append(" where b.workerNo = @0  ");
                    sale.Append(" and b.shiftNo = @1 and b.storeId = @2  ");
                    // Unlike the recharge query, card sales have no status filter, so every
                    // card-sale payment of the shift is included.
                    sale.Append(" group by a.payNo ");

                    sql = sale.ToString();
                    List<HandOverPay> payList2 = database.Query<POSV.Entity.HandOverPay>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                       Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverPay pay in payList2)
                    {
                        pay.BusMode = -1;
                        pay.BusType = 1;
                        list.Add(pay);
                    }
                  
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// 交班读取销售商品
        /// </summary>
        /// <returns></returns>
        public List<HandOverProduct> loadHandOverProduct()
        {
            List<HandOverProduct> plist = null;
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {
                    
                    StringBuilder sb = new StringBuilder();

                    sb.Append("  SELECT a.typeId AS typeId,  ");
                    sb.Append("  ifnull(a.typeName,'') AS typeName, ifnull(a.productName,'') AS productName,a.specName as specName, ");
                    // Count is the quantity minus rquantity. suitQuantity sums quantity only where
                    // isSuit is 3, and amount sums totalReceivableAmount only where isSuit is not
                    // 3. Rows are grouped per product and spec.
                    sb.Append("  a.productNo AS productNo,round(SUM(a.quantity - a.rquantity),2) AS count,");
                    sb.Append("  round(sum(case when a.isSuit = 3 then a.quantity else 0 end), 2) as suitQuantity,");
                    sb.Append("  round(sum(case when a.isSuit != 3 then a.totalReceivableAmount else 0 end),2) as amount ");
                    sb.Append("  FROM pos_order_item a ");
                    sb.Append("  left join pos_order b on a.orderId = b.id ");
                    sb.Append("  WHERE b.workerNo = @0 ");
                    sb.Append("  and b.shiftNo = @1 ");
                    sb.Append("  and b.storeId = @2 ");
                    sb.Append("  and b.orderStatus in (0,2, 4) ");
                    sb.Append("  GROUP BY a.productId ,a.specId");
                    // Ordering by typeId keeps all rows of one type next to each other. The loop
                    // below depends on that, because it closes a type's subtotal as soon as typeId
                    // changes.
                    sb.Append("  ORDER BY a.typeId,a.productNo ");
                  

                    string sql = sb.ToString();
                    List<HandOverProduct> localplist = database.Query<POSV.Entity.HandOverProduct>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    // preTypeId starts as an empty string, so the first row always counts as a
                    // type change. map collects the running subtotal of the current type, and
                    // typeMap holds the current header row.
                    string preTypeId = "";
                    string preTypeName = "";
                    Dictionary<string, object> map = new Dictionary<string, object>();
                    Dictionary<string, object> typeMap = new Dictionary<string, object>();
                    decimal tCount = 0.00m;
                    decimal tSuitQuantity = 0.00m;
                    decimal tAmount = 0.00m;

                    decimal allCount = 0.00m;
                    decimal allSuitQuantity = 0.00m;
                    decimal allAmount = 0.00m;
                    // index counts the rows processed. It stops a subtotal from being flushed
                    // before the first row and detects the last row, so the final subtotal can be
                    // added.
                    int index = 0;
                    List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                    int loopCount = localplist.Count;
                    // Trace: the rows (T1,P1,count 2,amount 10), (T1,P2,1,5), (T2,P3,3,9) give
                    // header T1, P1, P2, subtotal T1 (3, 15), header T2, P3, subtotal T2 (3, 9),
                    // then total 销售 (6, 24). An empty query result gives only the total row, with
                    // zero sums.
                    foreach (HandOverProduct h in localplist)
                    {
                        string curTypeId = h.TypeId;
                        if (!preTypeId.Equals(curTypeId))
                        {
                            // Flushes the previous type's subtotal before a new type starts. It
                            // also replaces typeMap, so the next row's header check finds no name
                            // and adds a new header.
                            if (index != 0)
                            {
                                map.Add("type", 1);
                                map.Add("name", preTypeName);
                                map.Add("count", tCount);
                                map.Add("suitQuantity", tSuitQuantity);
                                map.Add("amount", tAmount);
                                list.Add(map);
                                typeMap = new Dictionary<string, object>();
                            }
                            // A fresh map is used for the new type's subtotal, because the
                            // previous map object is now held in the list.
                            map = new Dictionary<string, object>();
                            tCount = 0.00m;
                            tSuitQuantity = 0.00m;
                            tAmount = 0.00m;
                            preTypeId = curTypeId;
                            preTypeName = h.TypeName;

                        }

                        // Each product is added to both the running type subtotal and the grand
                        // total.
                        tCount += h.Count;
                        tSuitQuantity += h.SuitQuantity;
                        tAmount += h.Amount;

                        allCount += h.Count;
                        allSuitQuantity += h.SuitQuantity;
                        allAmount += h.Amount;
                        // A header row is added when typeMap has no name yet or the row's type
                        // name differs from the current header. It takes empty strings for its
                        // numeric fields.
                        if (!typeMap.ContainsKey("name") || !typeMap["name"].Equals(h.TypeName))
                        {
                            typeMap.Add("type", 3);
                            typeMap.Add("name", h.TypeName);
                            typeMap.Add("count", "");
                            typeMap.Add("suitQuantity", "");
                            typeMap.Add("amount", "");
                            list.Add(typeMap);
                        }
                        Dictionary<string, object> smallMap = new Dictionary<string, object>();
                        smallMap.Add("type", 0);
                        // A non-empty spec name is added in parentheses, for example
                        // "Latte(Large)"; otherwise only the product name is used.
                        if(h.SpecName != null && !"".Equals(h.SpecName))
                        {
                            smallMap.Add("name", h.ProductName + "(" + h.SpecName +")");
                        }
                        else
                        {
                            smallMap.Add("name", h.ProductName);
                        }
                        
                        smallMap.Add("count", h.Count);
                        smallMap.Add("suitQuantity", h.SuitQuantity);
                        smallMap.Add("amount", h.Amount);
                        list.Add(smallMap);

                        index++;
                        // After the last row there is no type change left to flush the final
                        // subtotal, so it is added here instead.
                        if (index == loopCount)
                        {
                            map.Add("type", 1);
                            map.Add("name", preTypeName);
                            map.Add("count", tCount);
                            map.Add("suitQuantity", tSuitQuantity);
                            map.Add("amount", tAmount);
                            list.Add(map);
                            typeMap = new Dictionary<string, object>();
                        }
                    }

                    // The grand total row goes last, after every type block. Its name 销售 and type
                    // 2 mark it as the overall sales line.
                    Dictionary<string, object> allMap = new Dictionary<string, object>();
                    allMap.Add("name", "销售");
                    allMap.Add("type", 2);
                    allMap.Add("count", allCount);
                    allMap.Add("suitQuantity", allSuitQuantity);
                    allMap.Add("amount", allAmount);
                    list.Add(allMap);

                    plist = new List<HandOverProduct>();
                    // Each dictionary row becomes a HandOverProduct. Header rows pass their
                    // empty-string fields through StringUtils.GetDecimal just like the numeric
                    // rows.
                    foreach (Dictionary<string, object> local in list)
                    {
                        HandOverProduct h = new HandOverProduct();
                        h.Type = StringUtils.GetInt(local["type"]);
                        h.Name = StringUtils.GetString(local["name"]);
                        h.Count = StringUtils.GetDecimal(local["count"]);
                        h.SuitQuantity = StringUtils.GetDecimal(local["suitQuantity"]);
                        h.Amount = StringUtils.GetDecimal(local["amount"]);
                        plist.Add(h);
                    }
                }
                
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return plist;
        }
        
        /// <summary>
        /// 销售方式
        /// </summary>
        /// <returns></returns>
        public List<HandOverSaleMode> loadHandOverSaleMode()
        {
            List<HandOverSaleMode> modelList = null;
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {

                    //销售方式
                    StringBuilder modeSql = new StringBuilder();
                    modeSql.Append(" select orderType ,count(id) as count,round(sum(receivableAmount),2) as amount from pos_order ");
                    modeSql.Append(" where workerNo = @0 ");
                    modeSql.Append(" and shiftNo = @1 ");
                    modeSql.Append(" and storeId = @2 ");
                    modeSql.Append(" and orderStatus in (0, 2, 4) ");
                    modeSql.Append(" GROUP BY orderType ");

                    string sql1 = modeSql.ToString();
                    List<HandOverSaleMode> localModelList = database.Query<POSV.Entity.HandOverSaleMode>(sql1, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    modelList = localModelList;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return modelList;
        }

        /// <summary>
        /// 加载优惠数据
        /// </summary>
        /// <returns></returns>
        public List<HandOverInfo> loadHandOverInfo()
        {
            List<HandOverInfo> infoList = null;
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {

                    StringBuilder infoSb = new StringBuilder();
                    infoSb.Append("  select a.promotionType,count(a.id) as count,round(sum(a.discountAmount),2) as amount from pos_order_item_promotion a ");
                    infoSb.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    infoSb.Append("  where a.promotionType<> '50' ");
                    infoSb.Append("  and b.workerNo = @0 ");
                    infoSb.Append("  and b.shiftNo = @1 ");
                    infoSb.Append("  and b.storeId = @2 ");
                    infoSb.Append("  and b.orderStatus in (0, 2, 4) ");
                    infoSb.Append("  GROUP BY  a.promotionType ");


                    string sql2 = infoSb.ToString();
                    List<HandOverInfo> localInfoList = database.Query<POSV.Entity.HandOverInfo>(sql2, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    infoList = localInfoList;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return infoList;
        }

        /// <summary>
        /// 销售大类交班数据
        /// </summary>
        /// <returns></returns>
        public List<HandOverProductType> loadHandOverProductType()
        {
            List<HandOverProductType> list = null;
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {

                    StringBuilder typeSb = new StringBuilder();
                    typeSb.Append("  select a.typeId AS typeId,a.typeName AS typeName,round(SUM(a.quantity - a.rquantity),2) AS count, ");
                    typeSb.Append("  round(SUM(a.totalReceivableAmount),2) AS amount from pos_order_item a  ");
                    typeSb.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    typeSb.Append("  where  b.workerNo = @0 ");
                    typeSb.Append("  and b.shiftNo = @1 ");
                    typeSb.Append("  and b.storeId = @2 ");
                    typeSb.Append("  and a.isSuit in (1, 2) ");
                    typeSb.Append("  and b.orderStatus in (0, 2, 4) ");
                    typeSb.Append("  GROUP BY  a.typeId  ");
                    typeSb.Append("  ORDER BY a.typeId");


                    string sql3 = typeSb.ToString();
                    List<HandOverProductType> plist = database.Query<POSV.Entity.HandOverProductType>(sql3, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    list = plist;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// 加载交班数据
        /// </summary>
        /// <returns></returns>
        public HandOverTicket loadData()
        {
            HandOverTicket handOver = null;
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {


                    StringBuilder sqlBuilder = new StringBuilder();
                    // Every column except peopleCount is filtered with CASE on orderStatus.
                    // peopleCount sums people over all of this shift's orders, whatever their
                    // status. Status 4 feeds dealTicketCount and status 2 feeds backTicketCount,
                    // and ticketCount counts statuses 0, 2 and 4 together.
                    sqlBuilder.Append(" select round(sum(people),2) as peopleCount, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus IN (0,2,4) then 1 else 0 end),2) as ticketCount, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus IN (0,2,4) then amount else 0 end),2) as amount, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus =4 then 1 else 0 end),2) as dealTicketCount , ");
                    sqlBuilder.Append(" round(sum(case when orderStatus =4 then amount else 0 end),2) as dealAmount , ");
                    sqlBuilder.Append(" round(sum(case when orderStatus = 2 then 1 else 0 end),2) as backTicketCount, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus = 2 then amount else 0 end),2) as backAmount, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus IN (0,2,4) then discountAmount else 0 end),2) as discountMoney, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus IN (0,2,4) then receivableAmount else 0 end),2) as receivable, ");
                    sqlBuilder.Append(" round(sum(case when orderStatus IN (0,2,4) then malingAmount else 0 end),2) as maling ");
                    sqlBuilder.Append(" from pos_order where  ");
                    sqlBuilder.Append(" workerNo = @0 and shiftNo = @1  ");
                    sqlBuilder.Append(" and storeId = @2 ");
                

                    string sql = sqlBuilder.ToString();
                    handOver = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    // An aggregate query without GROUP BY still returns one row in SQL, with NULL
                    // sums when no orders match. This zero-filled ticket is used only when
                    // FirstOrDefault itself returns null.
                    if (handOver == null)
                    {
                        handOver = new HandOverTicket();
                        handOver.PeopleCount = 0;
                        handOver.TicketCount = 0;
                        handOver.Amount = 0.00m;
                        handOver.DealTicketCount = 0;
                        handOver.DealAmount = 0.00m;
                        handOver.BackTicketCount = 0;
                        handOver.BackAmount = 0.00m;
                        handOver.DiscountMoney = 0.00m;
                        handOver.Receivable = 0.00m;
                        handOver.Maling = 0.00m;

                    }
                    // Identity fields are copied from the current plan log and Authc.
                    // AcceptWorkerNo is set to the worker's own number.
                    handOver.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                    handOver.WorkId = Global.Instance.BusinessPlanLog.WorkerId;
                    handOver.WorkNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    handOver.WorkName = Global.Instance.BusinessPlanLog.WorkerName;
                    handOver.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    handOver.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    handOver.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                    handOver.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
                    handOver.StoreName = Global.Instance.Authc.StoreName;
                    handOver.AcceptWorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    handOver.DatetimeBegin = Global.Instance.BusinessPlanLog.LoginTime;
                    // DatetimeEnd and DatetimeShift are both the time the form loaded, not the
                    // time the cashier presses the handover button. saveHandOver writes
                    // DatetimeShift into the plan log's shiftTime.
                    handOver.DatetimeEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    handOver.DatetimeShift = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    handOver.PosNo = Global.Instance.Authc.PosNo;
                    handOver.DeviceIp = DeviceUtils.Instance.IPAddress;
                    handOver.DeviceMac = DeviceUtils.Instance.MacAddress;
                    handOver.DeviceName = DeviceUtils.Instance.ComputerName;

                    StringBuilder sqlBuilder2 = new StringBuilder();
                    sqlBuilder2.Append(" select sum(a.discountAmount) as couponDiscountMoney  ");
                    sqlBuilder2.Append(" from pos_order_item_promotion a  ");
                    sqlBuilder2.Append(" left join pos_order b on a.orderId = b.id  ");
                    sqlBuilder2.Append(" where b.workerNo = @0  ");
                    sqlBuilder2.Append(" and b.shiftNo = @1  ");
                    sqlBuilder2.Append(" and b.storeId = @2  ");
                    sqlBuilder2.Append(" and b.orderStatus in (0, 2, 4)  ");
                    // Only promotion types 80, 81 and 82 count toward CouponDiscountMoney. This
                    // sum is not rounded, unlike the other queries.
                    sqlBuilder2.Append(" and a.promotionType in(80, 81, 82)  ");


                    sql = sqlBuilder2.ToString();
                    HandOverTicket cTemp = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (cTemp == null)
                    {
                        handOver.CouponDiscountMoney = 0.00m;
                        // OtherDiscountMoney is the order discount minus the coupon part. For
                        // example, a DiscountMoney of 30 with coupons of 12 gives 18.
                        handOver.OtherDiscountMoney = handOver.DiscountMoney;
                    }
                    else
                    {
                        handOver.CouponDiscountMoney = cTemp.CouponDiscountMoney;
                        handOver.OtherDiscountMoney = handOver.DiscountMoney - cTemp.CouponDiscountMoney;
                    }

                    //查询储值卡充值统计
                    StringBuilder reRechargeSqlBuilder2 = new StringBuilder();

                    reRechargeSqlBuilder2.Append(" select  ");
                    reRechargeSqlBuilder2.Append(" round(sum(money),2) as cardRealMoney ,count(id) as cardCount from pos_card_recharge where");
                    reRechargeSqlBuilder2.Append(" workerNo = @0 and planNo = @1  ");
                    reRechargeSqlBuilder2.Append(" and storeId = @2 ");
                    // Only recharges with rechargeStatus 2 are counted, and planNo is matched
                    // against the shift number.
                    reRechargeSqlBuilder2.Append(" and rechargeStatus = 2 ");

                    sql = reRechargeSqlBuilder2.ToString();
                    HandOverTicket cTemp2 = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (cTemp2 == null)
                    {
                        handOver.CardCount = 0;
                        handOver.CardRealMoney = 0.00m;
                    }
                    else
                    {
                        handOver.CardCount = cTemp2.CardCount;
                        handOver.CardRealMoney = cTemp2.CardRealMoney;
                    }

                    //卡务销售统计
                    StringBuilder saleSqlBuilder2 = new StringBuilder();
                    saleSqlBuilder2.Append(" select  ");
                    saleSqlBuilder2.Append(" round(sum(money),2) as cardRealMoney ,count(id) as cardCount from pos_card_sale where");
                    saleSqlBuilder2.Append(" workerNo = @0 and shiftNo = @1  ");
                    saleSqlBuilder2.Append(" and storeId = @2 ");

                    sql = saleSqlBuilder2.ToString();
                    HandOverTicket c = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (c == null)
                    {
                        // With no card-sale row, the recharge figures are kept as they are.
                        handOver.CardCount = handOver.CardCount;
                        handOver.CardRealMoney = handOver.CardRealMoney;

                    }
                    else
                    {
                        // Card sales are added to the recharge figures. For example, 3 recharges
                        // of 300 plus 2 card sales of 50 give a CardCount of 5 and a CardRealMoney
                        // of 350.
                        handOver.CardCount = handOver.CardCount + c.CardCount;
                        handOver.CardRealMoney = handOver.CardRealMoney + c.CardRealMoney;
                    }


                    StringBuilder costRevenueSqlBuilder2 = new StringBuilder();

                    costRevenueSqlBuilder2.Append(" select  ");
                    // type 1 rows become Outmoney and type 2 rows become Inmoney. This table's
                    // worker column is workNo. ButtonOk_Click uses both values in the cash
                    // difference.
                    costRevenueSqlBuilder2.Append(" round(sum(case when type=1 then money else 0 end),2) as outmoney, ");
                    costRevenueSqlBuilder2.Append(" round(sum(case when type=2 then money else 0 end),2) as inmoney ");
                    costRevenueSqlBuilder2.Append(" from pos_store_cost_revenue where  ");
                    costRevenueSqlBuilder2.Append(" workNo = @0 and shiftNo = @1  ");
                    costRevenueSqlBuilder2.Append(" and storeId = @2 ");

                    sql = costRevenueSqlBuilder2.ToString();
                    HandOverTicket infoTemp = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (infoTemp == null)
                    {
                        handOver.Inmoney = 0.00m;
                        handOver.Outmoney = 0.00m;
                    }
                    else
                    {
                        handOver.Inmoney = infoTemp.Inmoney;
                        handOver.Outmoney = infoTemp.Outmoney;
                    }

                    // The imprest is taken from the plan log, not from a query. OnLoad shows it in
                    // label_imprest.
                    handOver.Imprest = Global.Instance.BusinessPlanLog.Imprest;

                    //储值卡退卡统计
                    StringBuilder reRechargeSqlBuilder2222 = new StringBuilder();
                
                    reRechargeSqlBuilder2222.Append(" select  ");
                    // Account-destroy refunds are counted with no status filter, and planNo is
                    // matched against the shift number.
                    reRechargeSqlBuilder2222.Append(" round(sum(refundMoney),2) as cardRefundMoney ,count(id) as cardRefundCount from pos_card_account_destroy where");
                    reRechargeSqlBuilder2222.Append(" workerNo = @0 and planNo = @1  ");
                    reRechargeSqlBuilder2222.Append(" and storeId = @2 ");
                
                    sql = reRechargeSqlBuilder2222.ToString();
                    HandOverTicket cTemp2222 = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (cTemp2222 == null)
                    {
                        handOver.CardRefundCount = 0;
                        handOver.CardRefundMoney = 0.00m;
                    }
                    else
                    {
                        handOver.CardRefundCount = cTemp2222.CardRefundCount;
                        handOver.CardRefundMoney = cTemp2222.CardRefundMoney;
                    }

                    //卡务退款退卡统计
                    StringBuilder saleSqlBuilder22 = new StringBuilder();
                    saleSqlBuilder22.Append(" select  ");
                    saleSqlBuilder22.Append(" round(sum(money),2) as cardRefundMoney ,count(id) as cardRefundCount from pos_card_sale where");
                    saleSqlBuilder22.Append(" workerNo = @0 and shiftNo = @1  ");
                    saleSqlBuilder22.Append(" and storeId = @2 ");
                    // Only card sales with payStatus 2 count as refunds here. The earlier
                    // card-sale query has no status filter, so these rows are also part of
                    // CardCount and CardRealMoney.
                    saleSqlBuilder22.Append(" and payStatus=2 ");
                    sql = saleSqlBuilder22.ToString();
                    HandOverTicket c2 = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (c2 == null)
                    {
                        handOver.CardRefundCount = handOver.CardRefundCount;
                        handOver.CardRefundMoney = handOver.CardRefundMoney;

                    }
                    else
                    {
                        handOver.CardRefundCount = handOver.CardRefundCount + c2.CardRefundCount;
                        // Math.Abs adds the card-sale refund sum as a positive amount whatever its
                        // sign. For example, destroy refunds of 20 plus a card-sale sum of -15
                        // give a CardRefundMoney of 35.
                        handOver.CardRefundMoney = handOver.CardRefundMoney + Math.Abs(c2.CardRefundMoney);
                    }

                    //销售数据统计
                    StringBuilder saleSqlBuilder23 = new StringBuilder();

                    // Payments with incomeFlag 1 sum into realMoney and those with incomeFlag 0
                    // into virtualMoney. Only orders in status 0, 2 or 4 are included.
                    saleSqlBuilder23.Append(" select round(sum(case when a.incomeFlag = 1 then a.amount else 0 end),2) as realMoney ,  ");
                    saleSqlBuilder23.Append(" round(sum(case when a.incomeFlag = 0 then a.amount else 0 end), 2) as virtualMoney  ");
                    saleSqlBuilder23.Append(" from pos_order_pay a  ");
                    saleSqlBuilder23.Append(" left join pos_order b on a.orderId = b.id where b.workerNo = @0  ");
                    saleSqlBuilder23.Append(" and b.shiftNo = @1  and b.storeId = @2 ");
                    saleSqlBuilder23.Append(" and b.orderStatus in (0, 2, 4)  ");

                    sql = saleSqlBuilder23.ToString();
                    HandOverTicket c21 = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (c21 == null)
                    {
                        handOver.RealMoney = 0.00m;
                        handOver.VirtualMoney = 0.00m;
                    }
                    else
                    {
                        handOver.RealMoney = c21.RealMoney;
                        handOver.VirtualMoney = c21.VirtualMoney;
                    }

                    //查询配送费
                    StringBuilder distributeFeeBuilder = new StringBuilder();
                    distributeFeeBuilder.Append(" select  ");
                    // The fee is the sum for status 0 minus the sum for status 1, counting only
                    // rows whose isIncome is '1'. For example, 12 minus 4 gives 8.
                    distributeFeeBuilder.Append(" round(sum(case when status=0 then distributionFee else 0 end),2) - round(sum(case when status=1 then distributionFee else 0 end),2) as distributionFee ");
                    distributeFeeBuilder.Append(" from pos_wx_waimai_order where  ");
                    distributeFeeBuilder.Append(" workerNo = @0 and shiftNo = @1  ");
                    distributeFeeBuilder.Append(" and storeId = @2 ");
                    distributeFeeBuilder.Append(" and isIncome = '1' ");
                  
                    sql = distributeFeeBuilder.ToString();
                    HandOverTicket c52 = database.FirstOrDefault<POSV.Entity.HandOverTicket>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId);
                    if (c52 == null)
                    {
                        handOver.DistributionFee = 0.00m;
                        
                    }
                    else
                    {
                        handOver.DistributionFee = c52.DistributionFee;
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return handOver;
        }

        /// <summary>
        /// 收银方式汇总统计
        /// </summary>
        /// <returns></returns>
        public List<HandOverDetail> getHandOverDetail()
        {

            List<HandOverDetail> list = new List<HandOverDetail>();
            try
            {
                using (var database = Global.Instance.OpenDataBase)
                {
                    //销售
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    StringBuilder typeSql = new StringBuilder();
                    typeSql.Append(" select a.no as payModeNo,a.name as payModeName,count(a.no) as count ,round(sum(a.amount),2) as money  from pos_order_pay a  ");
                    typeSql.Append(" left join pos_order b on a.orderId = b.id");
                    typeSql.Append(" where  ");
                    typeSql.Append(" b.workerNo =@0  ");
                    typeSql.Append(" and b.shiftNo =@1 ");
                    typeSql.Append(" and  b.storeId = @2  ");
                    typeSql.Append(" and b.orderStatus in (0,2,4)  ");
                    // Grouping by a.no gives each pay number at most once in this result, so the
                    // dictionary Add below does not meet a duplicate key from this source.
                    typeSql.Append(" group by a.no  ");

                    string sql = typeSql.ToString();
                    List<HandOverDetail> sales = database.Query<POSV.Entity.HandOverDetail>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    int count = 0;
                    foreach (HandOverDetail h in sales)
                    {
                        h.Index = count + 1;
                        count++;

                        dic.Add(h.PayModeNo, h.PayModeName);
                    }

                    //储值卡
                    StringBuilder reRechargeSqlBuilder2 = new StringBuilder();

                    reRechargeSqlBuilder2.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_recharge_pay a  ");
                    reRechargeSqlBuilder2.Append(" left join pos_card_recharge b on a.rechargeId = b.id  ");
                    reRechargeSqlBuilder2.Append(" where b.workerNo = @0  ");
                    reRechargeSqlBuilder2.Append(" and b.planNo = @1 and b.storeId = @2  ");
                    reRechargeSqlBuilder2.Append(" and rechargeStatus = 2 ");
                    reRechargeSqlBuilder2.Append(" group by a.payNo ");

                    sql = reRechargeSqlBuilder2.ToString();
                    List<HandOverDetail> reCharges = database.Query<POSV.Entity.HandOverDetail>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                        Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverDetail h in reCharges)
                    {
                        // A pay number already seen in an earlier source only has its name updated
                        // here, so no duplicate key is added to the dictionary.
                        if (dic.ContainsKey(h.PayModeNo))
                        {
                            dic[h.PayModeNo] = h.PayModeName;
                        }
                        else
                        {
                            dic.Add(h.PayModeNo, h.PayModeName);
                        }
                    }


                    //卡务销售
                    StringBuilder sale = new StringBuilder();
                    sale.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.amount),2) AS money from pos_card_sale_pay a  ");
                    sale.Append(" left join pos_card_sale b on a.ticketId = b.id  ");
                    sale.Append(" where b.workerNo = @0  ");
                    sale.Append(" and b.shiftNo = @1 and b.storeId = @2  ");
                    sale.Append(" group by a.payNo ");

                    sql = sale.ToString();
                    List<HandOverDetail> sales2 = database.Query<POSV.Entity.HandOverDetail>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                       Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverDetail h in sales2)
                    {
                        if (dic.ContainsKey(h.PayModeNo))
                        {
                            dic[h.PayModeNo] = h.PayModeName;
                        }
                        else
                        {
                            dic.Add(h.PayModeNo, h.PayModeName);
                        }
                    }
                    
                    //储值卡退款
                    StringBuilder sale2 = new StringBuilder();
                    // Refunds come straight from pos_card_account_destroy, summing refundMoney per
                    // payNo for this worker, plan number and store.
                    sale2.Append(" select a.payNo as payModeNo,a.payName as payModeName,count(a.payNo) as count,round(sum(a.refundMoney),2) AS money from pos_card_account_destroy a  ");
                    sale2.Append(" where a.workerNo = @0  ");
                    sale2.Append(" and a.planNo = @1 and a.storeId = @2  ");
                    sale2.Append(" group by a.payNo ");

                    sql = sale2.ToString();
                    List<HandOverDetail> handOvers2 = database.Query<POSV.Entity.HandOverDetail>(sql, Global.Instance.BusinessPlanLog.WorkerNo, Global.Instance.BusinessPlanLog.No,
                       Global.Instance.BusinessPlanLog.StoreId).ToList();
                    foreach (HandOverDetail h in handOvers2)
                    {
                        if (dic.ContainsKey(h.PayModeNo))
                        {
                            dic[h.PayModeNo] = h.PayModeName;
                        }
                        else
                        {
                            dic.Add(h.PayModeNo, h.PayModeName);
                        }
                    }

                    // For each pay number, every source list is scanned and matching values are
                    // copied or added into a new row. Trace for pay "02": sales 3 payments of 60,
                    // recharge 1 of 100, card sale 1 of 20, refund 1 of 30 give Count 3, Money 60,
                    // CardCount 3 and CardMoney 100 + 20 − 30 = 90.
                    foreach (KeyValuePair<string, string> pair in dic)
                    {
                        HandOverDetail dst = new HandOverDetail();
                        foreach (HandOverDetail s in sales)
                        {
                            if (pair.Key.Equals(s.PayModeNo))
                            {
                                dst.PayModeNo = s.PayModeNo;
                                dst.PayModeName = s.PayModeName;
                                dst.Count = s.Count;
                                dst.Money = s.Money;
                            }
                        }

                        foreach (HandOverDetail r in reCharges)
                        {
                            if (pair.Key.Equals(r.PayModeNo))
                            {
                                dst.PayModeNo = r.PayModeNo;
                                dst.PayModeName = r.PayModeName;
                                // The recharge values are assigned rather than added, because at
                                // most one recharge row matches each pay number and this is the
                                // first card source applied.
                                dst.CardCount = r.Count;
                                dst.CardMoney = r.Money;
                            }
                        }

                        foreach (HandOverDetail s2 in sales2)
                        {
                            if (pair.Key.Equals(s2.PayModeNo))
                            {
                                dst.PayModeNo = s2.PayModeNo;
                                dst.PayModeName = s2.PayModeName;
                                dst.CardCount += s2.Count;
                                dst.CardMoney += s2.Money;

                            }
                        }

                        foreach (HandOverDetail s3 in handOvers2)
                        {
                            if (pair.Key.Equals(s3.PayModeNo))
                            {
                                dst.PayModeNo = s3.PayModeNo;
                                dst.PayModeName = s3.PayModeName;
                                dst.CardCount += s3.Count;
                                // Refunds raise CardCount like any other card transaction but
                                // lower CardMoney.
                                dst.CardMoney -= s3.Money;

                            }
                        }
                        list.Add(dst);
                    }
                    
                    //加入一个默认的现金收银方式
                    HandOverDetail detail = list.FirstOrDefault(x => "01".Equals(x.PayModeNo));
                    if(detail == null)
                    {
                        detail = new HandOverDetail();
                        PayMode mode = OrderUtils.GetPayMode("01");
                        detail.PayModeNo = "01";
                        if(mode != null)
                        {
                            detail.PayModeName = mode.Name;
                        }
                        else
                        {
                            // Uses the name from OrderUtils.GetPayMode("01") when that returns a
                            // pay mode, and this literal name otherwise.
                            detail.PayModeName = "人民币";
                        }
                        
                        detail.Count = 0;
                        detail.Money = 0.00m;
                        detail.CardCount = 0;
                        detail.CardMoney = 0.00m;
                        list.Add(detail);
                    }

                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            
            return list;
        }


        /// <summary>
        /// Writes the ticket, every Detail row, every Pay row and the plan-log update in one
        /// transaction, under Global.Instance.SyncLock. Complete is called only after the last
        /// statement, so an exception leaves the transaction uncompleted when it is disposed.
        /// Product, Info, ProductType and Mode are not written here.
        /// </summary>
        public void saveHandOver(HandOverTicket entity)
        {
            handOverSaveFailed = false;
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var database = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = database.GetTransaction())
                        {
                            database.Save(entity);
                            List<HandOverDetail> detailList = entity.Detail;
                            if (detailList != null && detailList.Count > 0)
                            {
                                foreach (HandOverDetail detail in detailList)
                                {
                                    database.Save(detail);
                                }
                            }

                            List<HandOverPay> payList = entity.Pay;
                            if (payList != null && payList.Count > 0)
                            {
                                foreach (HandOverPay pay in payList)
                                {
                                    database.Save(pay);
                                }
                            }

                            
                            // Sets the plan log's status to 1, fills in shiftTime and sets isLogin
                            // to 0. The row is matched on tenant, store, worker id, POS number and
                            // shift number. getUnShiftWorker treats status 0 rows as still on
                            // shift.
                            string sql = "update pos_business_plan_log set status =1, shiftTime =@0,isLogin =0  where tenantId = @1 and storeId = @2 and workerId =@3 and posNo = @4 and no=@5 ";
                            database.Execute(sql, entity.DatetimeShift, entity.TenantId, entity.StoreId, entity.WorkId, entity.PosNo, entity.ShiftNo);

                            transaction.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and flagged, so ButtonOk_Click stops before it queues,
                // prints and restarts.
                LOGGER.Error(ex);
                handOverSaveFailed = true;
            }
        }

        /// <summary>
        /// Saves the upload record in its own transaction, separate from the handover save. A
        /// failure is only logged, and ButtonOk_Click continues to printing and restart either way.
        /// </summary>
        public void saveHandOverObject(UploadHandoverObject entity)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var database = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = database.GetTransaction())
                        {
                            database.Save(entity);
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
            // Only an empty field is refused, so "0" is accepted. The designer limits this box to
            // 10 characters with at most 2 decimals and no minus sign.
            if ("".Equals(this.moneyTextBox.Text))
            {
                ShowToastNotify(this, "请录入交款金额");
                return;
            }


            if (this.handOverTicket != null)
            {
                decimal money = StringUtils.GetDecimal(this.moneyTextBox.Text);
                decimal diffmoney = 0.00M;

                // A new handover number and a new ticket id are generated on every click. A retry
                // after a failed save therefore writes the ticket and its rows with fresh ids.
                string no = OrderUtils.Instance.GenerateShiftNo();
                this.handOverTicket.Id = IdWorkerUtils.Instance.NextId();
                this.handOverTicket.No = no;
                this.handOverTicket.Memo = this.memoTextBox.Text;
                this.handOverTicket.ShiftNo = Global.Instance.BusinessPlanLog.No;

                if (this.handOverTicket.Detail != null)
                {
                    foreach (HandOverDetail detail in this.handOverTicket.Detail)
                    {
                        // Every Detail row gets its own id and the ticket's number, tenant, store
                        // and device fields. TicketId links it back to the ticket.
                        detail.Id = IdWorkerUtils.Instance.NextId();
                        detail.TenantId = handOverTicket.TenantId;
                        detail.BusNo = handOverTicket.No;
                        detail.PosNo = Global.Instance.Authc.PosNo;
                        detail.DeviceIp = DeviceUtils.Instance.IPAddress;
                        detail.DeviceMac = DeviceUtils.Instance.MacAddress;
                        detail.DeviceName = DeviceUtils.Instance.ComputerName;

                        if("01".Equals(detail.PayModeNo))
                        {
                            detail.HandsMoney = money;
                            // Difference is the typed cash minus the "01" SumMoney plus Inmoney
                            // minus Outmoney. For example, SumMoney 500, Inmoney 50, Outmoney 20
                            // and typed 520 give 520 − 530 = −10.
                            diffmoney = money - (detail.SumMoney + this.handOverTicket.Inmoney - this.handOverTicket.Outmoney);
                        }
                        else
                        {
                            // Rows other than "01" are recorded as handed over in full, matching
                            // the value OnLoad preset.
                            detail.HandsMoney = detail.SumMoney;
                        }
                        
                        detail.StoreId = handOverTicket.StoreId;
                        detail.TicketId = handOverTicket.Id;
                    }
                }

                // Pay rows get the same id, number, device and TicketId stamping as the Detail
                // rows, so saveHandOver can write them next to the ticket.
                if (this.handOverTicket.Pay != null)
                {
                    foreach (HandOverPay hPay in this.handOverTicket.Pay)
                    {
                        hPay.Id = IdWorkerUtils.Instance.NextId();
                        hPay.TenantId = handOverTicket.TenantId;
                        hPay.BusNo = handOverTicket.No;
                        hPay.PosNo = Global.Instance.Authc.PosNo;
                        hPay.DeviceIp = DeviceUtils.Instance.IPAddress;
                        hPay.DeviceMac = DeviceUtils.Instance.MacAddress;
                        hPay.DeviceName = DeviceUtils.Instance.ComputerName;
                        hPay.StoreId = handOverTicket.StoreId;
                        hPay.TicketId = handOverTicket.Id;
                    }
                }

                // Saved before the upload record is queued, and each save logs its own errors.
                this.saveHandOver(this.handOverTicket);
                // After a failed save the click stops before the upload record, printing and
                // restart. The form stays open and the ticket keeps the values assigned above
                // until the next click replaces them.
                if (this.handOverSaveFailed)
                {
                    ShowToastNotify(this, "交班数据保存失败,请重试");
                    return;
                }

                // The upload record points at the same ticket object. It starts with SyncStatus 0,
                // PrintStatus WAIT and zero errors and prints, and TradeNo is the new handover
                // number.
                UploadHandoverObject upload = new UploadHandoverObject();
                upload.Id = IdWorkerUtils.Instance.NextId();
                upload.TenantId = this.handOverTicket.TenantId;
                upload.TradeNo = this.handOverTicket.No;
                upload.SyncStatus = 0;
                upload.HandOverTicket = this.handOverTicket;
                upload.PrintStatus = HandOverPrintStatus.WAIT;
                upload.UploadErrors = 0;
                upload.PrintTimes = 0;
                this.saveHandOverObject(upload);

                LOGGER.Info("有需要上传的交班数据,isHaveUpLoadShift=true");
                // Set only after the upload record has been saved or its failure logged.
                Global.isHaveUpLoadShift = true;

                //打印交班小票
                ShowToastNotify(this, "开始打印");

                handOverTicket.PrintType = "";
                // handMoney and diffMoney are assigned after both saves have run. They are placed
                // on the ticket passed to BuilderTicketVariable for printing.
                handOverTicket.handMoney = money;
                handOverTicket.diffMoney = diffmoney;
                // The CashierShiftPrint config value is read with false as the second argument and
                // passed to BuilderTicketVariable along with the ticket.
                bool cashierShiftPrint = Global.Instance.GlobalConfigBoolValue("CashierShiftPrint", false);
                List<Printer.VariableValue> values = Helper.ShiftHelper.BuilderTicketVariable(this.handOverTicket, cashierShiftPrint, false);
                Tuple<bool, string> resultPos = Helper.ShiftHelper.PrinterTicket("交班汇总_通用模板", values, true, false);
                // Item2 of the print result is shown whether Item1 reports success or not. The
                // handover goes on to close in both cases.
                ShowToastNotify(this, string.Format("{0}", resultPos.Item2));
              
                //close
                Global.isHandOver = false;
                // Lowers the handover flag and sends the close message before the window closes,
                // because the application exits right after.
                MsgEvent.Send("currentSteelyardStatus:change", "close");
                // Blocks the UI thread for two seconds before the form and its owner close.
                Thread.Sleep(2000);
                this.OnCloseTouchClick(sender, e);

                //重启
                Global.Instance.Restart = true;
                // Restart is set before ExitThread, so it is already true when the UI thread's
                // message loop ends.
                Application.ExitThread();
            }
        }



        /// <summary>
        /// Opens the on-screen keyboard in the layout taken from the focused control's Keyboard
        /// property, read by reflection, or in 中文 when the control has no such property. An open
        /// form named VirtualKeyboard is reused rather than creating another.
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType type = KeyboardType.中文;
                // If no control is active, ActiveControl is null and GetType throws. The catch
                // below logs that instead of letting it reach the caller.
                if (this.ActiveControl.GetType().GetProperty("Keyboard") != null)
                {
                    type = (KeyboardType)this.ActiveControl.GetType().GetProperty("Keyboard").GetValue(this.ActiveControl, null);
                }
                Form vkbForm = Application.OpenForms["VirtualKeyboard"];
                if (vkbForm == null)
                {
                    vkbForm = new VirtualKeyboard(type);
                }
                ((VirtualKeyboard)vkbForm).ShowVirtualKeyboard(this, type);
            }
            catch(Exception exp)
            {
                LOGGER.Error(exp,"打开屏幕键盘异常");
            }           
        }
    }
}

/*
 * Handles a pushed WeChat order message. It parses a JSON map, and if the map carries a non-empty
 * comma-separated list of order ids and a recent date, it publishes the pending count to the
 * message center and plays a sound. When the weixin_confirm_parameter setting is on, each id is
 * confirmed through WeiXinOrderUtils. Every confirmed id lowers the published count and starts a
 * background task. That task fetches the full order, builds a local OrderObject with
 * getOrderLocalWeiXin, and saves the order, items, pays, flavors, an optional takeaway record and
 * merged burden rows in one transaction, then prints the ticket, labels and kitchen slips and
 * uploads the order for KDS. Errors on the calling thread are logged by the outer catch, and
 * errors inside a task are logged by its fault continuation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using NLog;
using POSV.Utils;
using POSV.Entity;
using POSV.Printer;
using POSV.ShoppingCart;
using System.Windows.Forms;
using POSV.Card;
using POSV.OtherWaiMai;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Helper;

namespace POSV.OtherWaiMai
{
    /// <summary>
    /// 第三方外卖外卖接收
    /// </summary>
    public partial class OtherWaiMaiApi
    {

        #region 接收方法回调
        #region 微信处理

        /// <summary>
        /// 微信推送消息
        /// </summary>
        /// <param name="message"></param>
        public static void sendWeixinMessage(string message)
        {
            // Parsing, the date check and the whole confirm loop sit in this try. A malformed
            // message, an unreadable date or an exception from one confirm call stops work on the
            // remaining ids, and the error is only logged.
            try
            {
                // The message is read as a flat JSON object of string values, and only its
                // "weixin" and "date" keys are used.
                Dictionary<string, string> results = JsonUtils.Deserialize<Dictionary<string,string>>(message);
                // All four tests must pass: both keys present, a non-empty id list, and an
                // ExecDateDiff from now to the pushed date below 15. A push that fails any of them
                // is dropped silently. The key checks run before the indexer reads, so a missing
                // key never throws here, while DateTime.Parse throws on an unreadable date and
                // ends in the catch below.
                if (results.ContainsKey("weixin") && results.ContainsKey("date") && (!"".Equals(results["weixin"])) && DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(results["date"])) < 15)
                {
                    //订单data
                    string[] weixinOrderMessage = results["weixin"].Split(',');

                    //发送消息通知消息
                    MsgEvent.Send("msgCenter", new MsgEntity
                    {
                        Subject = "menutitle:notify",
                        SubSubject = ModuleKeyCode.微信订单.ToString(),
                        Operate = MsgEntityOperate.发布,
                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.微信订单, MenuTileNotifyType.数量, string.Format("{0}", weixinOrderMessage.Length))
                    }, null);

                    // The sound and the optional auto-accept happen only inside this block.
                    if (weixinOrderMessage.Length > 0)
                    {
                        //播放声音
                        SoundUtils.PlaySound("weixin");
                        logger.Info("微信订单播放声音");
                        //判断下是否开启了微信订单自动接单打印
                        if (Global.Instance.GlobalConfigBoolValue("weixin_confirm_parameter", false))
                        {
                            // queueCount starts at the number of pushed ids and is republished
                            // after each successful confirmation. For 3 ids where the first and
                            // third confirm, the tile shows 3, then 2, then 1, and the failed id
                            // stays counted.
                            int queueCount = weixinOrderMessage.Length;
                            for(int i=0;i< weixinOrderMessage.Length;i++)
                            {
                                // orderId is declared inside the loop body, so each background
                                // task started below captures its own id rather than a shared loop
                                // variable.
                                string orderId = weixinOrderMessage[i];
                                //调用微信接口,确认微信订单
                                Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>> result = WeiXinOrderUtils.WeiXinOrderConfirm(new WeiXinOrderConfirmRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, TicketId = orderId });
                                // A null result is skipped without logging, and its id stays in
                                // queueCount.
                                if (result != null)
                                {
                                    // Item2 is the text returned with the confirm call, and it is
                                    // logged whether or not confirmation succeeded.
                                    logger.Info("微信订单自动接单:" + result.Item2);
                                    // Item1 is the success flag; only a confirmed order is
                                    // fetched, stored and printed.
                                    if (result.Item1)
                                    {
                                        // queueCount falls at most once per id, so it never drops
                                        // below zero.
                                        queueCount = queueCount - 1;
                                        //发送消息通知消息
                                        MsgEvent.Send("msgCenter", new MsgEntity
                                        {
                                            Subject = "menutitle:notify",
                                            SubSubject = ModuleKeyCode.微信订单.ToString(),
                                            Operate = MsgEntityOperate.发布,
                                            Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.微信订单, MenuTileNotifyType.数量, string.Format("{0}", queueCount))
                                        }, null);

                                        // Fetch, save and print run in a separate task, so the
                                        // loop goes on to the next id at once and several orders
                                        // may be saved and printed at the same time.
                                        Task.Factory.StartNew(() => { 
                                            // The full order is fetched with a second call keyed
                                            // by the same store id and ticket id, and its Data
                                            // feeds both the local order and the printed ticket.
                                            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>> result2 = WeiXinOrderUtils.WeiXinOrder(new WeiXinOrderRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, TicketId = orderId });
                                            // If this fetch fails or returns null, the task ends
                                            // quietly: nothing is saved or printed for an order
                                            // that has already been confirmed.
                                            if (result2 != null && result2.Item1)
                                            {
                                                //组装成本地订单保存
                                                OrderObject localOrder = getOrderLocalWeiXin(result2.Item3.Data);
                                                logger.Info("微信订单组装完成");
                                                #region 保存订单并上传数据
                                                // Each task opens its own connection and
                                                // transaction, so concurrent orders never share a
                                                // transaction.
                                                using (var db = Global.Instance.OpenDataBase)
                                                {
                                                    // Every insert below belongs to this transaction,
                                                    // and trans.Complete() is the last step inside it.
                                                    // An exception anywhere before that point skips
                                                    // Complete, and the task's fault continuation logs
                                                    // it.
                                                    using (var trans = db.GetTransaction())
                                                    {
                                                        logger.Info("微信订单入库");
                                                        //查询出订单项商品的成本价,同时更新订单时成本价,
                                                        foreach (OrderItem it in localOrder.Items)
                                                        {
                                                            // Cost price comes from the in-memory spec list,
                                                            // matched by SpecId, not from the pushed order. A
                                                            // spec missing from that list gives the item cost 0,
                                                            // so its cost reads zero instead of raising an
                                                            // error.
                                                            ProductSpec productSpec = Global.ProductSpec._productSpecList.Find(x=>x.Id.Equals(it.SpecId));
                                                            if (productSpec != null)
                                                            {
                                                                it.CostPrice = productSpec.CostPrice;
                                                            }
                                                            else
                                                            {
                                                                it.CostPrice = 0.00M;
                                                            }
                                                        }

                                                        // Header, items, pays and flavors are inserted as
                                                        // getOrderLocalWeiXin built them. Only cost price
                                                        // and the three pay settings are changed here first.
                                                        db.Insert(localOrder);
                                                        db.InsertBatch(localOrder.Items);
                                                        foreach (PayItem it in localOrder.Pays)
                                                        {
                                                            // Each pay line is matched to the configured pay
                                                            // mode by its No. The revenue flag and custom rate
                                                            // settings are copied from that mode before the pays
                                                            // are inserted, so stored rows follow the store's
                                                            // settings and not the pushed order.
                                                            PayMode pay = OrderUtils.GetPayMode(it.No);
                                                            // With no matching pay mode, the line still counts
                                                            // toward revenue (IncomeFlag 1) and gets no custom
                                                            // rate.
                                                            if (pay == null)
                                                            {
                                                                //支付项为空时的兼容处理,应该不存在,存在的话是没有设置基础资料
                                                                it.IncomeFlag = 1;
                                                                it.OtherRateType = 0;
                                                                it.OtherRateValue = 0.00M;
                                                            }
                                                            else
                                                            {
                                                                //将基础资料付款方式里面的1.支付项是否计入营业额2.自定义费率3.自定义费率类型同步到付款方式里面
                                                                it.IncomeFlag = pay.IncomeFlag;
                                                                it.OtherRateType = pay.OtherRateType;
                                                                it.OtherRateValue = pay.OtherRateValue;
                                                            }
                                                        }
                                                        // Pays are inserted only after every line has had
                                                        // its settings filled in.
                                                        db.InsertBatch(localOrder.Pays);
                                                        foreach (OrderItem it in localOrder.Items)
                                                        {
                                                            // Items without flavors are skipped, so InsertBatch
                                                            // is never called with an empty flavor list.
                                                            if (it.Flavors.Count > 0)
                                                            {
                                                                db.InsertBatch(it.Flavors);
                                                            }
                                                        }

                                                        //如果是微信点餐外卖订单放到小票订单表中
                                                        if (localOrder.OrderType == OrderType.微信点餐 && result2.Item3.Data.BusMode == 2)
                                                        {
                                                            // Only WeChat orders with BusMode 2 get a takeaway
                                                            // record. Its ticket number is the order's trade
                                                            // number, and it is tied to the current shift from
                                                            // BusinessPlanLog.
                                                            WxWaimaiOrder wxWaimai = new WxWaimaiOrder();
                                                            // The takeaway record gets its own generated id. It
                                                            // links to the order through TicketNo (the trade
                                                            // number), TenantId and the store fields.
                                                            wxWaimai.Id = IdWorkerUtils.Instance.NextId();
                                                            wxWaimai.TenantId = localOrder.TenantId;
                                                            wxWaimai.TicketNo = localOrder.TradeNo;
                                                            wxWaimai.StoreId = localOrder.StoreId;
                                                            wxWaimai.StoreNo = localOrder.StoreNo;
                                                            wxWaimai.StoreName = localOrder.StoreName;
                                                            wxWaimai.WorkerNo = localOrder.WorkerNo;
                                                            // The shift id and number are read from the current
                                                            // business plan log when the order is saved, not
                                                            // from the order itself.
                                                            wxWaimai.ShiftId = Global.Instance.BusinessPlanLog.PlanId;
                                                            wxWaimai.ShiftNo = Global.Instance.BusinessPlanLog.No;
                                                            // Receiver name, mobile, address and distribution
                                                            // fee are copied from the fetched WeChat data. Type,
                                                            // IsIncome and Status are set to the same fixed
                                                            // values for every record made here.
                                                            wxWaimai.ReceiveName = result2.Item3.Data.ReceiveName;
                                                            wxWaimai.ReceiveMobile = result2.Item3.Data.ReceiveMobile;
                                                            wxWaimai.ReceiveAddress = result2.Item3.Data.ReceiveAddress;
                                                            wxWaimai.DistributionFee = result2.Item3.Data.DistributionFee;
                                                            wxWaimai.Type = 1;
                                                            wxWaimai.IsIncome = 1;
                                                            wxWaimai.Status = 0;
                                                            // CreateDate takes the order's FinishDate, so the
                                                            // record is dated with the sale.
                                                            wxWaimai.CreateDate = localOrder.FinishDate;
                                                            wxWaimai.CreateUser = localOrder.CreateUser;
                                                            db.Insert(wxWaimai);
                                                        }
                                                        //处理配料
                                                        List<OrderProductBurden> burdens = new List<OrderProductBurden>();
                                                        // Burden rows come from three sources per item: the
                                                        // item itself when its product tracks stock, its
                                                        // recipe rows from pos_product_burden, and the make
                                                        // rows of each flavor from pos_make_burden. Amounts
                                                        // always use net quantity, meaning quantity minus
                                                        // refunded quantity.
                                                        foreach (OrderItem it in localOrder.Items)
                                                        {
                                                            //取商品的配料信息
                                                            List<ProductExt> prodList = Global.Product._productList;
                                                            List<ProductExt> proList = new List<ProductExt>();
                                                            // Products are found by ProductId in the in-memory
                                                            // list, and only the first match is checked. An item
                                                            // whose product is not in the list gets no row for
                                                            // itself but still gets recipe and flavor rows.
                                                            proList = prodList.FindAll(x => x.Id.Equals(it.ProductId));
                                                            // A product with StockFlag 1 consumes its own stock,
                                                            // so the sold item itself becomes one burden line.
                                                            if (proList != null && proList.Count > 0 && proList[0].StockFlag == 1)
                                                            {
                                                                OrderProductBurden burdenItem = new OrderProductBurden();
                                                                burdenItem.OrderId = localOrder.Id;
                                                                burdenItem.TenantId = localOrder.TenantId;
                                                                burdenItem.TradeNo = localOrder.TradeNo;
                                                                burdenItem.BurdenProductId = it.ProductId;
                                                                burdenItem.BurdenSpecId = it.SpecId;
                                                                burdenItem.SalesUnitId = it.ProductUnitId;
                                                                // Example: quantity 3 with 1 refunded gives
                                                                // SalesAmount 2.
                                                                burdenItem.SalesAmount = it.Quantity - it.RefundQuantity;
                                                                burdens.Add(burdenItem);
                                                            }

                                                            StringBuilder sb = new StringBuilder();
                                                            sb.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
                                                            // The positional parameters @0 and @1 bind ProductId
                                                            // and SpecId, so the recipe is matched per product
                                                            // and spec.
                                                            List<ProductBurden> burden = db.Query<ProductBurden>(sb.ToString(), it.ProductId, it.SpecId).ToList();
                                                            if (burden != null && burden.Count > 0)
                                                            {
                                                                foreach (ProductBurden bd in burden)
                                                                {
                                                                    OrderProductBurden burdenItem = new OrderProductBurden();
                                                                    burdenItem.OrderId = localOrder.Id;
                                                                    burdenItem.TenantId = localOrder.TenantId;
                                                                    burdenItem.TradeNo = localOrder.TradeNo;
                                                                    burdenItem.BurdenProductId = bd.BurdenProductId;
                                                                    burdenItem.BurdenSpecId = bd.BurdenSpecId;
                                                                    burdenItem.SalesUnitId = bd.SalesUnitId;
                                                                    // Recipe amounts are per sold unit and are scaled by
                                                                    // the item's net quantity. A recipe row of 0.2 on an
                                                                    // item with quantity 3 and 1 refunded gives 0.2 × 2
                                                                    // = 0.4.
                                                                    burdenItem.SalesAmount = bd.SalesAmount * (it.Quantity - it.RefundQuantity);
                                                                    burdens.Add(burdenItem);
                                                                }
                                                            }

                                                            //-----------做法配料------------------
                                                            foreach (FlavorItem flavor in it.Flavors)
                                                            {
                                                                StringBuilder sb1 = new StringBuilder();
                                                                // Make burdens are matched by makeId alone, so a
                                                                // flavor adds the same rows whatever product it is
                                                                // applied to.
                                                                sb1.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
                                                                //查询出做法的配方配料数据
                                                                List<MakeBurden> flavorBurden = db.Query<MakeBurden>(sb1.ToString(), flavor.MakeId).ToList();
                                                                if (flavorBurden != null && flavorBurden.Count > 0)
                                                                {
                                                                    foreach (MakeBurden mk in flavorBurden)
                                                                    {
                                                                        OrderProductBurden burdenItem = new OrderProductBurden();
                                                                        burdenItem.OrderId = localOrder.Id;
                                                                        burdenItem.TenantId = localOrder.TenantId;
                                                                        burdenItem.TradeNo = localOrder.TradeNo;
                                                                        burdenItem.BurdenProductId = mk.BurdenProductId;
                                                                        burdenItem.BurdenSpecId = mk.BurdenSpecId;
                                                                        burdenItem.SalesUnitId = mk.SalesUnitId;
                                                                        // This is scaled by the flavor's own net quantity,
                                                                        // not the item's. A make row of 0.05 on a flavor
                                                                        // with quantity 2 and none refunded gives 0.1.
                                                                        burdenItem.SalesAmount = mk.SalesAmount * (flavor.Quantity - flavor.RefundQuantity);
                                                                        burdens.Add(burdenItem);
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // With no burden rows, nothing is inserted into the
                                                        // burden table for this order.
                                                        if (burdens != null && burdens.Count > 0)
                                                        {
                                                            //订单配料数据合并处理
                                                            var burdensOrder = burdens.OrderBy(x => x.BurdenSpecId).ToList();
                                                            // The merge walks the rows sorted by BurdenSpecId
                                                            // and sums SalesAmount over each run of equal spec
                                                            // ids, emitting one dictionary per run. The product
                                                            // id and unit id of a run are taken from its first
                                                            // row.
                                                            Dictionary<string, object> varddic = new Dictionary<string, object>();
                                                            string varBurdenProductId = "";
                                                            string varBurdenSpecId = "";
                                                            string varsalesUnitId = "";
                                                            // index counts rows visited. It tells the first row,
                                                            // with nothing yet to flush, apart from later rows,
                                                            // and it also detects the last row.
                                                            int index = 0;

                                                            List<Dictionary<string, object>> varlist = new List<Dictionary<string, object>>();
                                                            //菜品合并的临时变量
                                                            decimal totalAmount = 0.00M;
                                                            // burdenSize is the fixed row count that the
                                                            // last-row check compares index against.
                                                            int burdenSize = burdensOrder.Count;
                                                            foreach (var bd in burdensOrder)
                                                            {
                                                                string keyTempId = bd.BurdenSpecId;
                                                                // A new spec id closes the previous run: its totals
                                                                // are flushed to varlist, and the run variables
                                                                // restart from this row.
                                                                if (!varBurdenSpecId.Equals(keyTempId))
                                                                {
                                                                    // On the first row there is no previous run, so
                                                                    // nothing is flushed.
                                                                    if (index != 0)
                                                                    {
                                                                        // The flushed run takes order id, tenant and trade
                                                                        // number from the current row. Every row here was
                                                                        // built from the same localOrder, so these values
                                                                        // match across runs.
                                                                        varddic.Add("orderId", bd.OrderId);
                                                                        varddic.Add("tenantId", bd.TenantId);
                                                                        varddic.Add("tradeNo", bd.TradeNo);
                                                                        varddic.Add("burdenProductId", varBurdenProductId);
                                                                        varddic.Add("burdenSpecId", varBurdenSpecId);
                                                                        varddic.Add("salesUnitId", varsalesUnitId);
                                                                        varddic.Add("salesAmount", totalAmount);
                                                                        varlist.Add(varddic);
                                                                        // A fresh dictionary is needed because varlist now
                                                                        // holds the one just flushed.
                                                                        varddic = new Dictionary<string, object>();
                                                                    }

                                                                    // The total is reset before the current row's amount
                                                                    // is added just below, so a new run starts from this
                                                                    // row's value.
                                                                    totalAmount = 0.00M;
                                                                    varBurdenProductId = bd.BurdenProductId;
                                                                    varBurdenSpecId = bd.BurdenSpecId;
                                                                    varsalesUnitId = bd.SalesUnitId;
                                                                }
                                                                // Example: for sorted rows A 2, A 3, B 1, the total
                                                                // for A reaches 5 after the second row, and the
                                                                // third row flushes A 5 and starts B at 1.
                                                                totalAmount = totalAmount + bd.SalesAmount;
                                                                index = index + 1;

                                                                //当遍历到集合的最后一个元素的时候,将varMap克隆到list中
                                                                if (index == burdenSize)
                                                                {
                                                                    // The final run has no later key change to flush it,
                                                                    // so it is written when index reaches the row count.
                                                                    // In the A, A, B example this writes B 1 and leaves
                                                                    // two entries, and a single row of 0.4 yields one
                                                                    // entry of 0.4.
                                                                    varddic.Add("orderId", bd.OrderId);
                                                                    varddic.Add("tenantId", bd.TenantId);
                                                                    varddic.Add("tradeNo", bd.TradeNo);
                                                                    varddic.Add("burdenProductId", varBurdenProductId);
                                                                    varddic.Add("burdenSpecId", varBurdenSpecId);
                                                                    varddic.Add("salesUnitId", varsalesUnitId);
                                                                    varddic.Add("salesAmount", totalAmount);
                                                                    varlist.Add(varddic);
                                                                    varddic = new Dictionary<string, object>();
                                                                }
                                                            }

                                                            // Each merged dictionary becomes an
                                                            // OrderProductBurden with a new id and the order's
                                                            // StoreId, which the raw rows never set. Its values
                                                            // are read back through StringUtils.
                                                            List<OrderProductBurden> burdenList = new List<OrderProductBurden>();
                                                            foreach (Dictionary<string, object> m in varlist)
                                                            {
                                                                OrderProductBurden burden = new OrderProductBurden();
                                                                burden.Id = IdWorkerUtils.Instance.NextId();
                                                                burden.StoreId = localOrder.StoreId;
                                                                burden.OrderId = StringUtils.GetString(m["orderId"]);
                                                                burden.TenantId = StringUtils.GetString(m["tenantId"]);
                                                                burden.TradeNo = StringUtils.GetString(m["tradeNo"]);
                                                                burden.BurdenProductId = StringUtils.GetString(m["burdenProductId"]);
                                                                burden.BurdenSpecId = StringUtils.GetString(m["burdenSpecId"]);
                                                                burden.SalesUnitId = StringUtils.GetString(m["salesUnitId"]);
                                                                burden.SalesAmount = StringUtils.GetDecimal(m["salesAmount"]);
                                                                burdenList.Add(burden);
                                                            }
                                                            // Only the merged rows are stored; the unmerged
                                                            // burdens list is not inserted.
                                                            db.InsertBatch(burdenList);
                                                        }
                                                        logger.Info("微信订单入库完成");
                                                        //有需要上传的营业数据
                                                        logger.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                                        // The three global flags are raised after all
                                                        // inserts but before trans.Complete(). The log text
                                                        // names them as marking business data to upload and
                                                        // orders to sync to the service center.
                                                        Global.isHaveUpLoadTicket = true;
                                                        Global.isHaveBurdenTicket = true;
                                                        //有需要同步到服务中心的订单
                                                        logger.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                                        Global.isHaveCenterTicket = true;
                                                        // Commits the order and all its related rows
                                                        // together.
                                                        trans.Complete();
                                                    }
                                                }
                                                #endregion

                                                #region 打印单据并标识为已打印
                                                // Printing starts only after the transaction block
                                                // has closed, so an exception while saving leaves
                                                // the order unprinted.
                                                logger.Info("微信订单自动接单打印");
                                                //小票打印
                                                List<VariableValue> vv = WaiMaiHelper.BuilderWeiXinVariable(result2.Item3.Data, false);
                                                // The ticket variables are built from the fetched
                                                // WeChat data, not from localOrder.
                                                Tuple<bool, string> rz2 = WaiMaiHelper.PrinterTicket("微信订单", vv);

                                                // The print result message is logged at error level
                                                // whatever the outcome.
                                                logger.Error(string.Format("{0}", rz2.Item2));

                                                //标签打印
                                                LabelPrintHelper.PrintOrderLabel(localOrder, true);
                                                // The label, kitchen, kitchen-label and made prints
                                                // each take localOrder and run one after another. An
                                                // exception in any of them skips the later prints
                                                // and the KDS upload, and the fault continuation
                                                // logs it.
                                                logger.Info("微信订单打印标签完成");

                                                //厨打打印
                                                ChuDaHelper.KitchenPrinter(localOrder, true);
                                                logger.Info("微信订单厨打完成");

                                                //厨打标签
                                                ChuDaHelper.KitchenLabelPrinter(localOrder, true);
                                                logger.Info("微信订单厨打标签成功");

                                                ChuDaHelper.MadePrinter(localOrder, true);
                                                logger.Info("微信订单出品完成");
                                                // Sends the saved order to the service center for
                                                // the kitchen display, as the last step after all
                                                // printing.
                                                POSV.ServiceCenter.UploadSCNewOrder.UploadNewOrder2SC4KDS(localOrder);
                                                logger.Info("微信订单KDS完成");
                                                #endregion

                                            }
                                        }).ContinueWith(t => logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // The caller sees no failure. Ids after the one that threw are neither confirmed
                // nor processed, and tasks already started keep running.
                logger.Error(e);
                return;
            }
        }
        #endregion
        #endregion

    }
}

/*
 * Handles one JSON push message from the delivery-platform channel and acts on the first platform
 * key it finds. Keys come in two kinds: new-order lists for Meituan, Baidu and Eleme, and cancel
 * notices for Meituan and Eleme. For new orders, a fresh message updates the menu-tile order count
 * and plays a sound. If auto-accept is on, each order is confirmed with the platform, then
 * fetched, stored locally with its stock-burden rows, and printed on a background task. A cancel
 * notice finds the matching local sale and writes a negated refund order that points back to it.
 */
using Newtonsoft.Json;
using NPoco;
using POSV.Card;
using POSV.Entity;
using POSV.Helper;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Printer;
using POSV.ServiceCenter;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POSV.OtherWaiMai
{
    /// <summary>
    /// api类
    /// </summary>
    public partial class OtherWaiMaiApi
    {
        /// <summary>
        /// 调用的api方法
        /// </summary>
        public static void sendWaiMaiMessage(string message)
        {
            // Everything that runs on the calling thread sits inside this try, so a bad payload or
            // an unparsable date is only logged by the final catch. Work that runs inside the
            // started tasks is not covered here; it reports through each task's OnlyOnFaulted
            // continuation instead.
            try
            {
                // The payload is a flat string-to-string map. The branches below form an else-if
                // chain, so only the first matching key in the order meituan, meituan_cancel,
                // eleme_cancel, baiduwaimai, eleme is handled, and any other key in the same
                // message is ignored.
                var dirErP = JsonUtils.Deserialize<Dictionary<string, string>>(message);

                //meituan为外卖消息
                if (dirErP.ContainsKey("meituan")
                    && dirErP.ContainsKey("date")
                    && !"".Equals(dirErP["meituan"]))
                {
                    // The message's own date is compared with the current time through
                    // ExecDateDiff. DateTime.Parse throws on an unreadable date, and that
                    // exception ends the whole call in the outer catch.
                    double second = DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(dirErP["date"]));
                    // Only fresh messages are acted on: when the difference is 15 or more, the
                    // whole branch does nothing, so no count update, no sound and no auto-accept
                    // happen for a delayed push.
                    if (second < 15)
                    {
                        // The value is a comma-separated list of platform order ids; "a,b,c"
                        // yields three ids and a single id with no comma yields one.
                        string[] orderIdArray = dirErP["meituan"].Split(','); //订单ID 数组
                        // Publishes the number of pending ids to the msgCenter channel so the
                        // Meituan menu tile can show it; with three ids, the tile is sent "3".
                        MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = ModuleKeyCode.美团外卖.ToString(),
                            Operate = MsgEntityOperate.发布,
                            Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                    ModuleKeyCode.美团外卖,
                                    MenuTileNotifyType.数量,
                                    $"{orderIdArray.Length}")
                        });

                        // Because the value was checked to be non-empty before Split, this gate
                        // holds whenever the branch gets this far, so the new-order sound plays
                        // for every fresh message.
                        if (orderIdArray.Length > 0)
                        {
                            SoundUtils.PlaySound("meituan_new");
                            logger.Info("美团外卖订单播放声音");

                            // Auto-accept runs only when the meituan_confirm_parameter setting is
                            // true (it defaults to false when unset) and Global.isHandOver is
                            // false. Otherwise the orders are left for manual handling after the
                            // sound.
                            if (Global.Instance.GlobalConfigBoolValue("meituan_confirm_parameter", false) && !Global.isHandOver)
                            {
                                logger.Info("美团外卖自动接单");
                                // Running count of ids still unconfirmed. It drops by one per
                                // successful confirm, so with ids a,b,c where b fails, the tile
                                // receives 3, then 2 after a, then 1 after c.
                                int orderssize = orderIdArray.Length;
                                for (int i = 0; i < orderIdArray.Length; i++)
                                {
                                    // Declared inside the loop body so that each background task
                                    // below captures its own id; capturing the loop counter
                                    // instead would let the tasks read a later value.
                                    string orderId = orderIdArray[i];

                                    //美团外卖门店确认订单
                                    Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>> confirmResponse = OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest()
                                    {
                                        StoreId = Global.Instance.BusinessPlanLog.StoreId,
                                        OrderId = orderId
                                    });

                                    // A null result skips this id entirely without logging. A
                                    // non-null result always has its message text logged, whether
                                    // or not the confirm succeeded.
                                    if (confirmResponse != null)
                                    {
                                        logger.Info("美团外卖自动接单:" + confirmResponse.Item2);
                                        // Item1 is the success flag of the confirm call. Only
                                        // confirmed orders are fetched and stored; a refused
                                        // confirm leaves the count unchanged and starts no task.
                                        if (confirmResponse.Item1)
                                        {
                                            // Decremented before publishing, so the tile shows the
                                            // number of ids still waiting after this one was
                                            // accepted.
                                            orderssize--;
                                            MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                                            {
                                                Subject = "menutitle:notify",
                                                SubSubject = ModuleKeyCode.美团外卖.ToString(),
                                                Operate = MsgEntityOperate.发布,
                                                Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                                        ModuleKeyCode.美团外卖,
                                                        MenuTileNotifyType.数量,
                                                        $"{orderssize}")
                                            });

                                            //确定后需要获取
                                            Task.Factory.StartNew(() =>
                                            {
                                              
                                                //查询美团外卖订单
                                                Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> orderResponse = OtherWaiMaiUtils.MeiTuanOrder(new MeiTuanOrderRequest()
                                                {
                                                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                                                    OrderId = orderId
                                                });
                                                // This lambda runs on a thread-pool task, so several
                                                // confirmed orders may be fetched, stored and
                                                // printed at once. Any exception thrown here reaches
                                                // the OnlyOnFaulted continuation and is logged
                                                // there. A failed or null fetch silently does
                                                // nothing.
                                                if (orderResponse != null && orderResponse.Item1)
                                                {
                                                    // getOrderLocalMeiTuan maps the platform order data
                                                    // into the local order shape, with its items, pays
                                                    // and flavors, that the inserts below write.
                                                    logger.Info("美团外卖自动接单组装本地数据");
                                                    //组装订单 入库
                                                    var orderLocal = getOrderLocalMeiTuan(orderResponse.Item3.Data);
                                                    logger.Info("美团外卖组装本地数据成功");

                                                    //保存订单数据
                                                    using (Database db = Global.Instance.OpenDataBase)
                                                    {
                                                        // All inserts for this order share one NPoco
                                                        // transaction. If anything throws before
                                                        // tran.Complete, disposing the transaction rolls the
                                                        // writes back and the printing below is never
                                                        // reached.
                                                        using (var tran = db.GetTransaction())
                                                        {
                                                            logger.Info($"美团外卖插入本地数据库");

                                                                // Each item gets its cost price from the cached spec
                                                                // list by SpecId; a spec that is not in the cache
                                                                // gets 0.00, so the item is stored with no cost
                                                                // instead of failing.
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Linear search of the in-memory spec list, done
                                                                    // once per item.
                                                                    ProductSpec spec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(item.SpecId));
                                                                    if (spec != null)
                                                                    {
                                                                        item.CostPrice = spec.CostPrice;
                                                                    }
                                                                    else
                                                                    {
                                                                        item.CostPrice = 0.00M;
                                                                    }
                                                                }
                                                                //订单项
                                                                db.Insert(orderLocal);
                                                                // The order row is written before its items, and
                                                                // both are written before promotions, pays and
                                                                // flavors, so every child row is inserted after the
                                                                // order it belongs to.
                                                                db.InsertBatch(orderLocal.Items);

                                                                //保存订单项促销明细数据
                                                                if (orderLocal.Items != null)
                                                                {
                                                                    // Item-level promotion rows are written only for
                                                                    // items that carry a non-empty promotion list; items
                                                                    // with none are skipped.
                                                                    foreach (OrderItem item in orderLocal.Items)
                                                                    {
                                                                        if (item.Promotions != null && item.Promotions.Count > 0)
                                                                        {
                                                                            // One batch insert per item that has promotions, not
                                                                            // one batch for the whole order.
                                                                            db.InsertBatch(item.Promotions);
                                                                        }
                                                                    }
                                                                }

                                                                //保存订单付款项数据
                                                                foreach (PayItem item in orderLocal.Pays)
                                                                {
                                                                    // Each pay line takes its turnover flag and fee-rate
                                                                    // settings from the configured pay mode found by its
                                                                    // No, so reports treat platform payments like the
                                                                    // matching local pay mode.
                                                                    PayMode pm = OrderUtils.GetPayMode(item.No);
                                                                    if (pm == null)
                                                                    {
                                                                        // With no matching pay mode the line defaults to
                                                                        // counting toward turnover, with rate type 0 and
                                                                        // rate value 0.00.
                                                                        item.IncomeFlag = 1; //是否统计到营业额中 1 统计 0、不统计
                                                                        item.OtherRateType = 0; // 手续费的反算比例值类型：固定比例， 1：消费前比率， 2：消费后比率
                                                                        item.OtherRateValue = 0.00M; //手续费的反算比例值。
                                                                    }
                                                                    else
                                                                    {
                                                                        // The matching pay mode's settings are copied onto
                                                                        // the line unchanged.
                                                                        item.IncomeFlag = pm.IncomeFlag;
                                                                        item.OtherRateType = pm.OtherRateType;
                                                                        item.OtherRateValue = pm.OtherRateValue; //手续费的反算比例值。
                                                                    }
                                                                }

                                                                // Pays are inserted only after every line has had
                                                                // its flags filled in above.
                                                                db.InsertBatch(orderLocal.Pays);

                                                                //口味
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Flavor rows are batch-inserted per item, and only
                                                                    // for items that have at least one flavor.
                                                                    if (item.Flavors.Count > 0)
                                                                    {
                                                                        db.InsertBatch(item.Flavors);
                                                                    }
                                                                }

                                                                //本地订单 开始插入负担数据
                                                                List<OrderProductBurden> burdenList = new List<OrderProductBurden>();
                                                                //单品
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Stock burden rows are collected in three ways per
                                                                    // item: the item itself when its product is
                                                                    // stock-tracked, its recipe rows from
                                                                    // pos_product_burden, and the recipe rows of each
                                                                    // flavor's make.
                                                                    var productList = Global.Product._productList;
                                                                    var productLists = new List<ProductExt>();
                                                                    productLists = productList.FindAll(x => x.Id.Equals(item.ProductId));

                                                                    // Only the first product found with this id is
                                                                    // checked, and only a StockFlag of 1 makes the item
                                                                    // burden its own stock.
                                                                    if (productLists != null && productLists.Count > 0 && productLists[0].StockFlag == 1)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        burden.OrderId = orderLocal.Id;
                                                                        burden.TenantId = orderLocal.TenantId;
                                                                        burden.TradeNo = orderLocal.TradeNo;
                                                                        burden.BurdenProductId = item.ProductId;
                                                                        burden.BurdenSpecId = item.SpecId;
                                                                        burden.SalesUnitId = item.ProductUnitId;
                                                                        // Net sold quantity: an item with Quantity 3 and
                                                                        // RefundQuantity 1 burdens 2 units of itself.
                                                                        burden.SalesAmount = item.Quantity - item.RefundQuantity;
                                                                        burdenList.Add(burden);
                                                                    }

                                                                    StringBuilder sb = new StringBuilder();
                                                                    // The recipe lookup runs inside the open transaction
                                                                    // on the same connection; it uses positional NPoco
                                                                    // parameters @0 and @1 for productId and specId.
                                                                    sb.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
                                                                    string sql = sb.ToString();
                                                                    List<ProductBurden> list = db.Query<ProductBurden>(sql, item.ProductId, item.SpecId).ToList();
                                                                    if (list != null && list.Count > 0)
                                                                    {
                                                                        foreach (ProductBurden productBurden in list)
                                                                        {
                                                                            OrderProductBurden burden = new OrderProductBurden();
                                                                            burden.OrderId = orderLocal.Id;
                                                                            burden.TenantId = orderLocal.TenantId;
                                                                            burden.TradeNo = orderLocal.TradeNo;
                                                                            burden.BurdenProductId = productBurden.BurdenProductId;
                                                                            burden.BurdenSpecId = productBurden.BurdenSpecId;
                                                                            burden.SalesUnitId = productBurden.SalesUnitId;
                                                                            // Each recipe row is scaled by the item's net
                                                                            // quantity; for example, 0.2 of an ingredient per
                                                                            // unit with Quantity 3 and RefundQuantity 1 gives
                                                                            // 0.4.
                                                                            burden.SalesAmount = productBurden.SalesAmount * (item.Quantity - item.RefundQuantity);
                                                                            burdenList.Add(burden);
                                                                        }
                                                                    }
                                                                    //做法
                                                                    foreach (FlavorItem flavor in item.Flavors)
                                                                    {
                                                                        StringBuilder sbMake = new StringBuilder();
                                                                        // A flavor's make can also consume ingredients; its
                                                                        // burden rows are looked up by MakeId.
                                                                        sbMake.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
                                                                        string sqlMake = sbMake.ToString();
                                                                        List<MakeBurden> listMake = db.Query<MakeBurden>(sqlMake, flavor.MakeId).ToList();
                                                                        if (listMake != null && listMake.Count > 0)
                                                                        {
                                                                            foreach (MakeBurden makeBurden in listMake)
                                                                            {
                                                                                OrderProductBurden burden = new OrderProductBurden();
                                                                                burden.OrderId = orderLocal.Id;
                                                                                burden.TenantId = orderLocal.TenantId;
                                                                                burden.TradeNo = orderLocal.TradeNo;
                                                                                burden.BurdenProductId = makeBurden.BurdenProductId;
                                                                                burden.BurdenSpecId = makeBurden.BurdenSpecId;
                                                                                burden.SalesUnitId = makeBurden.SalesUnitId;
                                                                                // Make rows are scaled by the flavor's own net
                                                                                // quantity, not the item's; for example, 0.5 per
                                                                                // make with flavor Quantity 2 and RefundQuantity 0
                                                                                // gives 1.0.
                                                                                burden.SalesAmount = makeBurden.SalesAmount * (flavor.Quantity - flavor.RefundQuantity);
                                                                                burdenList.Add(burden);
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                // The collected rows are merged so that each
                                                                // BurdenSpecId appears only once per order before
                                                                // insertion.
                                                                if (burdenList != null && burdenList.Count > 0)
                                                                {
                                                                    // LINQ OrderBy is stable, so rows with the same
                                                                    // BurdenSpecId keep their collection order. The
                                                                    // product and unit of each merged row therefore come
                                                                    // from the first row collected for that spec.
                                                                    List<OrderProductBurden> burdenSortList = burdenList.OrderBy(x => x.BurdenSpecId).ToList();
                                                                    Dictionary<String, Object> burdenMap = new Dictionary<String, Object>();
                                                                    // These pre values hold the group being summed;
                                                                    // currentCount counts rows seen so far, and DataSize
                                                                    // tells the loop when it has reached the last row.
                                                                    String preBurdenProductId = "";
                                                                    String preBurdenSpecId = "";
                                                                    String preSalesUnitId = "";
                                                                    int currentCount = 0;
                                                                    List<Dictionary<String, Object>> burdenSortMap = new List<Dictionary<String, Object>>();
                                                                    decimal totalAmount = 0.00M;
                                                                    int DataSize = burdenSortList.Count;
                                                                    foreach (OrderProductBurden burden in burdenSortList)
                                                                    {
                                                                        String burdenSpecId = burden.BurdenSpecId;
                                                                        // A change of spec closes the previous group. Trace
                                                                        // of specs A(2), A(1), B(3): the first A opens a
                                                                        // group, the second adds to reach 3, and B flushes
                                                                        // A=3 and opens B.
                                                                        if (!preBurdenSpecId.Equals(burdenSpecId))
                                                                        {
                                                                            // Nothing is flushed on the first row because no
                                                                            // group is open yet.
                                                                            if (currentCount != 0)
                                                                            {
                                                                                // orderId, tenantId and tradeNo come from the row
                                                                                // that starts the next group, but every row here was
                                                                                // built from the same orderLocal, so these values
                                                                                // are the same.
                                                                                burdenMap.Add("orderId", burden.OrderId);
                                                                                burdenMap.Add("tenantId", burden.TenantId);
                                                                                burdenMap.Add("tradeNo", burden.TradeNo);
                                                                                burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                                burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                                burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                                burdenMap.Add("salesAmount", totalAmount);
                                                                                burdenSortMap.Add(burdenMap);
                                                                                burdenMap = new Dictionary<String, Object>();
                                                                            }
                                                                            // The total is cleared and the group's product, spec
                                                                            // and unit are taken from its first row.
                                                                            totalAmount = 0.00M;
                                                                            preBurdenProductId = burden.BurdenProductId;
                                                                            preBurdenSpecId = burden.BurdenSpecId;
                                                                            preSalesUnitId = burden.SalesUnitId;
                                                                        }
                                                                        // In the A(2), A(1), B(3) trace, currentCount
                                                                        // reaches 3 on B, which equals DataSize.
                                                                        totalAmount += burden.SalesAmount;
                                                                        currentCount++;
                                                                        // The last group has no following spec change to
                                                                        // close it, so it is flushed here; with a single
                                                                        // row, that row is flushed at once as its own group.
                                                                        if (currentCount == DataSize)
                                                                        {
                                                                            // After this the B=3 group from the trace is stored,
                                                                            // giving two merged rows, A=3 and B=3.
                                                                            burdenMap.Add("orderId", burden.OrderId);
                                                                            burdenMap.Add("tenantId", burden.TenantId);
                                                                            burdenMap.Add("tradeNo", burden.TradeNo);
                                                                            burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                            burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                            burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                            burdenMap.Add("salesAmount", totalAmount);
                                                                            burdenSortMap.Add(burdenMap);
                                                                            burdenMap = new Dictionary<String, Object>();
                                                                        }

                                                                    }

                                                                    // The merged maps are turned back into entities.
                                                                    // Each gets a fresh id from IdWorkerUtils and the
                                                                    // order's StoreId, which the collected rows never
                                                                    // had set.
                                                                    List<OrderProductBurden> burdenValueList = new List<OrderProductBurden>();

                                                                    foreach (Dictionary<String, Object> burdenItem in burdenSortMap)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        // The ids come from IdWorkerUtils, so each merged
                                                                        // burden row gets its own key.
                                                                        burden.Id = IdWorkerUtils.Instance.NextId();
                                                                        burden.StoreId = orderLocal.StoreId;
                                                                        burden.OrderId = StringUtils.GetString(burdenItem["orderId"]);
                                                                        burden.TenantId = StringUtils.GetString(burdenItem["tenantId"]);
                                                                        burden.TradeNo = StringUtils.GetString(burdenItem["tradeNo"]);
                                                                        burden.BurdenProductId = StringUtils.GetString(burdenItem["burdenProductId"]);
                                                                        burden.BurdenSpecId = StringUtils.GetString(burdenItem["burdenSpecId"]);
                                                                        burden.SalesUnitId = StringUtils.GetString(burdenItem["salesUnitId"]);
                                                                        burden.SalesAmount = StringUtils.GetDecimal(burdenItem["salesAmount"]);
                                                                        burdenValueList.Add(burden);
                                                                    }

                                                                    // One batch insert holds all merged burden rows for
                                                                    // this order.
                                                                    db.InsertBatch(burdenValueList);

                                                                }
                                                                logger.Info($"美团外卖插入本地数据库成功");

                                                                logger.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                                                // These flags are set while the transaction is still
                                                                // open. They tell other parts of the program that
                                                                // there are sales, burden data and center-sync
                                                                // orders waiting.
                                                                Global.isHaveUpLoadTicket = true;
                                                                Global.isHaveBurdenTicket = true;
                                                                logger.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                                                Global.isHaveCenterTicket = true;
                                                                // Commits the order, items, promotions, pays,
                                                                // flavors and burden rows together; nothing above is
                                                                // durable until this runs.
                                                                tran.Complete();
                                                        }
                                                    }

                                                    // Printing follows the committed save, so an order
                                                    // whose save threw is never printed.
                                                    logger.Info($"美团外卖自动接单打印");
                                                    //打印
                                                    List<Printer.VariableValue> variableValues = new List<VariableValue>();
                                                    // The receipt variables are built from the
                                                    // platform's store name and the raw platform order
                                                    // data, not from the local order.
                                                    variableValues = WaiMaiHelper.BuilderMeiTuanVariable(orderResponse.Item3.Data.PoiName, orderResponse.Item3.Data, false);
                                                    var resultStr = WaiMaiHelper.PrinterTicket("美团外卖", variableValues);
                                                    // The printer result's message text is logged at
                                                    // error level whatever the outcome.
                                                    logger.Error($"{resultStr.Item2}");

                                                    // The order label and then the kitchen label are
                                                    // printed from the local order for every stored
                                                    // order; neither has a setting check here.
                                                    LabelPrintHelper.PrintOrderLabel(orderLocal, true);
                                                    logger.Info($"美团外卖标签打印成功");
                                                    ChuDaHelper.KitchenLabelPrinter(orderLocal, true);
                                                    logger.Info($"美团外卖厨打标签成功");
                           

                                                // Both settings default to true when unset, so
                                                // kitchen printing, made printing and the kitchen
                                                // display all run unless they are turned off.
                                                bool kdsPlan = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
                                                //厨打
                                                if (Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true))
                                                {
                                                    // Kitchen tickets and made tickets are printed
                                                    // together, and both are gated by
                                                    // CashierOtherWaimaiPlanKIT alone.
                                                    ChuDaHelper.KitchenPrinter(orderLocal, true);
                                                    logger.Info($"美团外卖厨打成功");
                                                    ChuDaHelper.MadePrinter(orderLocal, true);
                                                     logger.Info($"美团外卖出品成功");
                                                }

                                                //厨显
                                                if (kdsPlan)
                                                {
                                                    // Sends the stored order to the service center for
                                                    // the kitchen display screens when the KDS setting
                                                    // allows it.
                                                    UploadSCNewOrder.UploadNewOrder2SC4KDS(orderLocal);
                                                    logger.Info($"美团外卖厨显成功");
                                                }

                                        }
                                    }).ContinueWith(t => logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);

                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                else if (dirErP.ContainsKey("meituan_cancel")
                    && dirErP.ContainsKey("date")
                    && !"".Equals(dirErP["meituan_cancel"]))
                {
                    //退单处理
                    string new_pick_no = dirErP["meituan_cancel"];
                    // The value is the cancelled order's number. The key "orderId" plus that
                    // number is checked first, so once a number is recorded in orderMap, a
                    // repeated cancel push for it returns at once.
                    if (orderMap.ContainsKey("orderId" + new_pick_no))
                    {
                        return;
                    }

                    // The number is recorded before the freshness check, so even a stale cancel
                    // marks it handled and later repeats are ignored.
                    orderMap.Add("orderId" + new_pick_no, new_pick_no);
                    // For cancels, freshness controls only the sound; the refund below runs
                    // whatever the message's age.
                    double second = DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(dirErP["date"]));
                    if (second < 15)
                    {
                        // Cancel sound for a message younger than the 15 limit.
                        SoundUtils.PlaySound("meituan_cancel");
                        logger.Info("美团订单被取消播放声音");
                    }

                    // A failure while building or saving the refund is logged here, so the outer
                    // catch is not reached for these steps.
                    try
                    {
                        //单据查询
                        OrderObject localOrder = OrderUtils.getOrderObjectByTranNo($"4{new_pick_no}");
                        //单据存在
                        if (localOrder != null)
                        {
                            //订单已经全部退单
                            if (localOrder.OrgTradeNo != null && !"".Equals(localOrder.OrgTradeNo))
                            {
                                // A non-empty OrgTradeNo on the stored sale means a refund was
                                // already written for it; that field is set on the sale after a
                                // refund is saved, so a second cancel does not refund twice.
                                logger.Info("订单已完全退单");
                            }
                            else
                            {
                                //退单
                                OrderObject order = ObjectUtils.Copy<OrderObject>(localOrder);

                                // One timestamp string is used for the sale, finish, promotion,
                                // item, flavor and pay times so that all refund rows match.
                                string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                // The refund is a new order: it gets a new key, the current worker
                                // and shift, and the refunded status, on top of the object
                                // ObjectUtils.Copy returned.
                                order.Id = IdWorkerUtils.Instance.NextId();  //唯一主键
                                order.WorkerNo = Global.Instance.Worker.No; //op_worker 	操作员编号
                                order.WorkerName = Global.Instance.Worker.Name; //op_worker 	操作员名称
                                order.SaleDate = date; //	消费时间 yyyy-MM-dd HH:mm:ss
                                order.ShiftName = Global.Instance.BusinessPlanLog.Name; //pos_business_plan_log	工作时段名称
                                order.ShiftNo = Global.Instance.BusinessPlanLog.No; //pos_business_plan_log	订单所属工作时段编号
                                order.OrderStatus = OrderStatus.已退单; //订单状态
                                order.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); //  记录生成时间 yyyy-MM-dd HH:mm:ss
                                order.CreateUser = Global.Instance.Worker.Name; //  记录生成人员
                                // The weekday name comes from DayOfWeek's numeric format, where
                                // Sunday is 0. A Wednesday formats as "3", which picks 星期三.
                                string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                                string week = weeks[Convert.ToInt32((DateTime.Now.DayOfWeek).ToString("d"))].ToString();
                                order.Weeker = week; //	消费时对应星期
                                order.Weather = string.Empty; //	消费时对应天气
                                order.ObjectId = ObjectId.GenerateNewStringId(); //	数据存储库ID
                                // A new ticket number separates the refund from the sale; ObjectId
                                // provides the store id for this new record.
                                order.TradeNo = OrderUtils.Instance.GenerateTicketNo(); //	新交易流水号
                                order.FinishDate = date; // 上传时间 yyyy-MM-dd HH:mm:ss

                                // Each money amount is the sale's value with the sign flipped; for
                                // example, a receivable of 58.00 on the sale becomes -58.00 here,
                                // so the two net to zero in totals.
                                order.Amount = 0 - localOrder.Amount; //应收金额 负数
                                order.DiscountAmount = 0 - localOrder.DiscountAmount; //优惠金额负数
                                order.ReceivableAmount = 0 - localOrder.ReceivableAmount; //	本次交易应收金额 负数
                                order.PaidAmount = 0 - localOrder.PaidAmount; //	付款金额 负数
                                order.ReceivedAmount = 0 - localOrder.ReceivedAmount; //	实收金额负数
                                order.MalingAmount = 0 - localOrder.MalingAmount; //	抹零金额 负数
                                order.ChangeAmount = 0 - localOrder.ChangeAmount; //找零金额 负数
                                order.InvoicedAmount = 0 - localOrder.InvoicedAmount; //开票金额 负数
                                order.SyncStatus = 0; //同步中心 0：未同步 1：已经同步， 2：无需同步
                                order.PrintStatus = OrderPrintStatus.等待打印; //	本次交易单据打印状态 默认0 等待打印
                                order.AddPoint = 0 - localOrder.AddPoint; //会员积分 负数
                                order.UploadStatus = 0; //  上传状态
                                order.UploadMessage = ""; //  上传状态
                                order.TicketId = ""; //小票ID 不读取
                                // The refund points back to the sale's trade number, while later
                                // the sale is given the refund's trade number, linking both ways.
                                order.OrgTradeNo = localOrder.TradeNo;

                                foreach (PromotionOrder item in order.Promotions)
                                {
                                    // Order-level promotions are re-keyed to the refund order and
                                    // their amounts negated.
                                    item.Id = IdWorkerUtils.Instance.NextId();
                                    item.OrderId = order.Id;
                                    item.TradeNo = order.TradeNo;
                                    item.Amount = 0 - item.Amount;//应收金额
                                    item.DiscountAmount = 0 - item.DiscountAmount;//优惠金额(调价金额)
                                    item.ReceivableAmount = 0 - item.ReceivableAmount;//实际应收金额(改价后金额)
                                    item.FinishDate = date;//促销时间
                                }

                                foreach (OrderItem item in order.Items)
                                {
                                    // Every item gets a new key and is tied to the refund's id and
                                    // trade number before its promotions and flavors, which
                                    // reference item.Id.
                                    item.Id = IdWorkerUtils.Instance.NextId();
                                    //小结信息
                                    item.OrderId = order.Id;
                                    item.TradeNo = order.TradeNo;

                                    foreach (PromotionItem pItem in item.Promotions)
                                    {
                                        // Item promotions take the new item.Id, so this loop must
                                        // run after the item's id is reassigned above.
                                        pItem.Id = IdWorkerUtils.Instance.NextId();
                                        pItem.OrderId = order.Id;
                                        pItem.ItemId = item.Id;
                                        pItem.TradeNo = order.TradeNo;
                                        pItem.Amount = 0 - pItem.Amount;//应收金额
                                        pItem.DiscountAmount = 0 - pItem.DiscountAmount;//优惠金额(调价金额)
                                        pItem.ReceivableAmount = 0 - pItem.ReceivableAmount;//实际应收金额(改价后金额)
                                        pItem.FinishDate = date;//促销时间
                                    }

                                    //口味信息
                                    foreach (FlavorItem flavor in item.Flavors)
                                    {
                                        // Flavors are flagged as belonging to a refund and to a
                                        // delivery order.
                                        flavor.isBackTicket = true;
                                        flavor.isWaiMaiTicket = true;
                                        //小结信息
                                        flavor.Id = IdWorkerUtils.Instance.NextId();
                                        flavor.OrderId = order.Id;
                                        flavor.ItemId = item.Id;
                                        flavor.TradeNo = order.TradeNo;
                                        // The refunded count is taken before Quantity is zeroed; a
                                        // flavor with Quantity 2 becomes Quantity 0,
                                        // RefundQuantity 2.
                                        flavor.RefundQuantity = flavor.Quantity;//退单 退菜数
                                        flavor.Amount = 0 - flavor.Amount; //应收金额

                                        flavor.Quantity = 0;
                                        flavor.DiscountAmount = 0 - flavor.DiscountAmount; //优惠金额(调价金额)
                                        flavor.FinishDate = date;//时间
                                    }

                                    // Same quantity swap as the flavors: an item of Quantity 2 and
                                    // Amount 30.00 becomes Quantity 0, RefundQuantity 2 and Amount
                                    // -30.00. Its net quantity is then 0 - 2 = -2.
                                    item.RefundQuantity = item.Quantity;//退单 退菜数
                                    item.Quantity = 0;
                                    item.Amount = 0 - item.Amount; //应收金额
                                    item.FlavorAmount = 0 - item.FlavorAmount; //口味应收小计
                                    item.FlavorDiscountAmount = 0 - item.FlavorDiscountAmount;
                                    item.FlavorReceivableAmount = 0 - item.FlavorReceivableAmount;
                                    item.TotalAmonut = 0 - item.TotalAmonut;
                                    item.SuitAddPrice = 0 - item.SuitAddPrice;
                                    item.SuitAmount = 0 - item.SuitAmount;
                                    item.SaleDate = date;
                                    // Kitchen print, made, line and kitchen-display counters are
                                    // reset to 0 on the refund items.
                                    item.ChudaQty = 0;//厨打数量
                                    item.ChupinQty = 0;//出品数量
                                    item.ChuxianQty = 0;//出线数量
                                    item.KdsChupinQty = 0;//厨显出品数量

                                    item.FinishDate = date;//促销时间
                                }

                                foreach (PayItem payItem in order.Pays)
                                {
                                    // Each pay line gets a new key, a new pay number and the
                                    // refund's shift; its amounts are negated like the order's.
                                    payItem.Id = IdWorkerUtils.Instance.NextId();
                                    payItem.TradeNo = order.TradeNo;
                                    payItem.PayNo = OrderUtils.Instance.GeneratePayNo();
                                    payItem.OrderId = order.Id;
                                    payItem.Amount = 0 - payItem.Amount;//应收金额
                                    payItem.PaidAmount = 0 - payItem.PaidAmount;//支付金额
                                    payItem.ChangeAmount = 0 - payItem.ChangeAmount;//找零金额
                                    payItem.PayTime = date;//支付时间
                                    payItem.FinishDate = date;//上传时间
                                    payItem.OverAmount = 0 - payItem.OverAmount; //1：找零数值为负
                                    payItem.ShiftName = order.ShiftName;
                                    payItem.ShiftNo = order.ShiftNo;
                                }

                                // SaveOrderObject is given the whole refund order. A false return
                                // is the path this code treats as done: only then is the original
                                // sale updated and completion logged.
                                if (!OrderUtils.Instance.SaveOrderObject(order))
                                {
                                    // Marking the sale with the refund's trade number is what
                                    // makes the already-refunded check above stop a later cancel
                                    // for this sale.
                                    localOrder.OrgTradeNo = order.TradeNo;
                                    using (NPoco.Database db = Global.Instance.OpenDataBase)
                                    {
                                        using (var tran = db.GetTransaction())
                                        {
                                            // Only the sale row is updated, in its own short
                                            // transaction.
                                            db.Update(localOrder);
                                            tran.Complete();
                                        }
                                    }

                                    logger.Info("美团退单完成");
                                }
                                else
                                {
                                    // A true result from SaveOrderObject only logs; the sale is
                                    // left unmarked.
                                    logger.Info("美团退单保存失败！");
                                }
                            }

                        }
                        else
                        {
                            // No local sale matches this number, so nothing is refunded, but the
                            // number stays recorded in orderMap.
                            logger.Info("美团获取订单信息异常");
                        }

                    }
                    catch (Exception e)
                    {
                        // Errors while refunding are logged with the exception and this message,
                        // and processing of this push stops.
                        logger.Error(e, "美团退单发生异常");
                    }
                }
                else if (dirErP.ContainsKey("eleme_cancel")
                      && dirErP.ContainsKey("date")
                      && !"".Equals(dirErP["eleme_cancel"]))
                {


                    // Eleme cancel notice, handled like the Meituan cancel above but with its own
                    // sound and its own trade-number prefix.
                    string new_pick_no = dirErP["eleme_cancel"];
                    // Reuses orderMap with the same "orderId" plus number key, so a number already
                    // recorded returns at once.
                    if (orderMap.ContainsKey("orderId" + new_pick_no))
                    {
                        return;
                    }
                    // Recorded before the freshness check, so stale repeats of this cancel are
                    // also suppressed.
                    orderMap.Add("orderId" + new_pick_no, new_pick_no);
                    // Age of the push; it controls only whether the cancel sound plays.
                    double second = DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(dirErP["date"]));
                    if (second < 15)
                    {
                        // Eleme cancel sound, played only for a message younger than the 15 limit.
                        SoundUtils.PlaySound("eleme_cancel");
                        logger.Info("饿了么订单被取消播放声音");
                    }

                    //退单
                    try
                    {

                        //单据查询
                        OrderObject localOrder = OrderUtils.getOrderObjectByTranNo($"5{new_pick_no}");
                        //单据存在
                        if (localOrder != null)
                        {
                            //订单已经全部退单
                            if (localOrder.OrgTradeNo != null && !"".Equals(localOrder.OrgTradeNo))
                            {
                                // The stored sale already carries a refund's trade number, so no
                                // second refund is written.
                                logger.Info("订单已完全退单");
                            }
                            else
                            {
                                //退单
                                OrderObject order = ObjectUtils.Copy<OrderObject>(localOrder);

                                // Shared timestamp for every row of this refund.
                                string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                // New identity, worker, shift and refunded status for the refund
                                // order built from the copied sale.
                                order.Id = IdWorkerUtils.Instance.NextId();  //唯一主键
                                order.WorkerNo = Global.Instance.Worker.No; //op_worker 	操作员编号
                                order.WorkerName = Global.Instance.Worker.Name; //op_worker 	操作员名称
                                order.SaleDate = date; //	消费时间 yyyy-MM-dd HH:mm:ss
                                order.ShiftName = Global.Instance.BusinessPlanLog.Name; //pos_business_plan_log	工作时段名称
                                order.ShiftNo = Global.Instance.BusinessPlanLog.No; //pos_business_plan_log	订单所属工作时段编号
                                order.OrderStatus = OrderStatus.已退单; //订单状态
                                order.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); //  记录生成时间 yyyy-MM-dd HH:mm:ss
                                order.CreateUser = Global.Instance.Worker.Name; //  记录生成人员
                                string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                                // Sunday formats as "0" and picks 星期日; a Saturday formats as "6"
                                // and picks 星期六.
                                string week = weeks[Convert.ToInt32((DateTime.Now.DayOfWeek).ToString("d"))].ToString();
                                order.Weeker = week; //	消费时对应星期
                                order.Weather = string.Empty; //	消费时对应天气
                                order.ObjectId = ObjectId.GenerateNewStringId(); //	数据存储库ID
                                // A new ticket number for the refund; the sale keeps its own.
                                order.TradeNo = OrderUtils.Instance.GenerateTicketNo(); //	新交易流水号
                                order.FinishDate = date; // 上传时间 yyyy-MM-dd HH:mm:ss

                                // Amounts are negated from the stored sale; a paid amount of 42.50
                                // becomes -42.50.
                                order.Amount = 0 - localOrder.Amount; //应收金额 负数
                                order.DiscountAmount = 0 - localOrder.DiscountAmount; //优惠金额负数
                                order.ReceivableAmount = 0 - localOrder.ReceivableAmount; //	本次交易应收金额 负数
                                order.PaidAmount = 0 - localOrder.PaidAmount; //	付款金额 负数
                                order.ReceivedAmount = 0 - localOrder.ReceivedAmount; //	实收金额负数
                                order.MalingAmount = 0 - localOrder.MalingAmount; //	抹零金额 负数
                                order.ChangeAmount = 0 - localOrder.ChangeAmount; //找零金额 负数
                                order.InvoicedAmount = 0 - localOrder.InvoicedAmount; //开票金额 负数
                                order.SyncStatus = 0; //同步中心 0：未同步 1：已经同步， 2：无需同步
                                order.PrintStatus = OrderPrintStatus.等待打印; //	本次交易单据打印状态 默认0 等待打印
                                order.AddPoint = 0 - localOrder.AddPoint; //会员积分 负数
                                order.UploadStatus = 0; //  上传状态
                                order.UploadMessage = ""; //  上传状态
                                order.TicketId = ""; //小票ID 不读取
                                // Back-link from the refund to the sale it reverses.
                                order.OrgTradeNo = localOrder.TradeNo;

                                foreach (PromotionOrder item in order.Promotions)
                                {
                                    // Order promotions move to the refund with new keys and
                                    // negated amounts.
                                    item.Id = IdWorkerUtils.Instance.NextId();
                                    item.OrderId = order.Id;
                                    item.TradeNo = order.TradeNo;
                                    item.Amount = 0 - item.Amount;//应收金额
                                    item.DiscountAmount = 0 - item.DiscountAmount;//优惠金额(调价金额)
                                    item.ReceivableAmount = 0 - item.ReceivableAmount;//实际应收金额(改价后金额)
                                    item.FinishDate = date;//促销时间
                                }

                                foreach (OrderItem item in order.Items)
                                {
                                    // The item's new key must be set before the promotion and
                                    // flavor loops below copy it into ItemId.
                                    item.Id = IdWorkerUtils.Instance.NextId();
                                    //小结信息
                                    item.OrderId = order.Id;
                                    item.TradeNo = order.TradeNo;

                                    foreach (PromotionItem pItem in item.Promotions)
                                    {
                                        // Promotions are tied to the new order id, item id and
                                        // trade number, with negated amounts.
                                        pItem.Id = IdWorkerUtils.Instance.NextId();
                                        pItem.OrderId = order.Id;
                                        pItem.ItemId = item.Id;
                                        pItem.TradeNo = order.TradeNo;
                                        pItem.Amount = 0 - pItem.Amount;//应收金额
                                        pItem.DiscountAmount = 0 - pItem.DiscountAmount;//优惠金额(调价金额)
                                        pItem.ReceivableAmount = 0 - pItem.ReceivableAmount;//实际应收金额(改价后金额)
                                        pItem.FinishDate = date;//促销时间
                                    }

                                    //口味信息
                                    foreach (FlavorItem flavor in item.Flavors)
                                    {
                                        // Flavor rows are flagged for refund and delivery before
                                        // they are re-keyed.
                                        flavor.isBackTicket = true;
                                        flavor.isWaiMaiTicket = true;
                                        //小结信息
                                        flavor.Id = IdWorkerUtils.Instance.NextId();
                                        flavor.OrderId = order.Id;
                                        flavor.ItemId = item.Id;
                                        flavor.TradeNo = order.TradeNo;
                                        // Quantity moves into RefundQuantity before it is zeroed;
                                        // this order of the two assignments matters.
                                        flavor.RefundQuantity = flavor.Quantity;//退单 退菜数
                                        flavor.Amount = 0 - flavor.Amount; //应收金额

                                        flavor.Quantity = 0;
                                        flavor.DiscountAmount = 0 - flavor.DiscountAmount; //优惠金额(调价金额)
                                        flavor.FinishDate = date;//时间


                                    }

                                    // Item quantities are swapped the same way; Quantity 1 with
                                    // Amount 18.00 becomes Quantity 0, RefundQuantity 1 and Amount
                                    // -18.00.
                                    item.RefundQuantity = item.Quantity;//退单 退菜数
                                    item.Quantity = 0;
                                    item.Amount = 0 - item.Amount; //应收金额
                                    item.FlavorAmount = 0 - item.FlavorAmount; //口味应收小计
                                    item.FlavorDiscountAmount = 0 - item.FlavorDiscountAmount;
                                    item.FlavorReceivableAmount = 0 - item.FlavorReceivableAmount;
                                    item.TotalAmonut = 0 - item.TotalAmonut;
                                    item.SuitAddPrice = 0 - item.SuitAddPrice;
                                    item.SuitAmount = 0 - item.SuitAmount;

                                    item.SaleDate = date;
                                    // The refund items start with all kitchen and display counters
                                    // at 0.
                                    item.ChudaQty = 0;//厨打数量
                                    item.ChupinQty = 0;//出品数量
                                    item.ChuxianQty = 0;//出线数量
                                    item.KdsChupinQty = 0;//厨显出品数量

                                    item.FinishDate = date;//促销时间
                                }

                                foreach (PayItem payItem in order.Pays)
                                {
                                    // Pay lines are re-keyed, given new pay numbers and negated.
                                    payItem.Id = IdWorkerUtils.Instance.NextId();
                                    payItem.TradeNo = order.TradeNo;
                                    payItem.PayNo = OrderUtils.Instance.GeneratePayNo();
                                    payItem.OrderId = order.Id;
                                    payItem.Amount = 0 - payItem.Amount;//应收金额
                                    payItem.PaidAmount = 0 - payItem.PaidAmount;//支付金额
                                    payItem.ChangeAmount = 0 - payItem.ChangeAmount;//找零金额
                                    payItem.PayTime = date;//支付时间
                                    payItem.FinishDate = date;//上传时间
                                    // The over amount is negated like the other pay amounts.
                                    payItem.OverAmount = 0 - payItem.OverAmount; //1：找零数值为负
                                    payItem.ShiftName = order.ShiftName;
                                    payItem.ShiftNo = order.ShiftNo;
                                }

                                // As in the Meituan cancel, only a false result from
                                // SaveOrderObject leads to marking the sale and logging
                                // completion.
                                if (!OrderUtils.Instance.SaveOrderObject(order))
                                {
                                    // Set on the stored sale, not on the copy, so the next cancel
                                    // for this number sees it as already refunded.
                                    localOrder.OrgTradeNo = order.TradeNo;
                                    using (NPoco.Database db = Global.Instance.OpenDataBase)
                                    {
                                        using (var tran = db.GetTransaction())
                                        {

                                            // Writes the sale's new OrgTradeNo inside a short
                                            // transaction committed by the next call.
                                            db.Update(localOrder);

                                            //修改订单原交易号
                                            tran.Complete();
                                        }
                                    }

                                    logger.Info("饿了么退单完成");
                                }
                                else
                                {
                                    // A true result only logs, and the sale stays unmarked.
                                    logger.Info("饿了么退单保存失败！");
                                }
                            }

                        }
                        else
                        {
                            // No local sale was found for this number.
                            logger.Info("饿了么获取订单信息异常！");
                        }


                    }
                    catch (Exception e)
                    {
                        // Errors while building or saving the refund are logged here.
                        logger.Error(e, "退单发生异常");
                    }


                }
                else if (dirErP.ContainsKey("baiduwaimai")
                  && dirErP.ContainsKey("date")
                  && !"".Equals(dirErP["baiduwaimai"]))
                {
                    // Baidu new-order push; the same 15 freshness gate applies to the message
                    // date.
                    double second = DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(dirErP["date"]));
                    if (second < 15)
                    {
                        // Comma-separated Baidu order ids.
                        string[] orderIdArray = dirErP["baiduwaimai"].Split(','); //订单ID 数组
                        // Publishes the pending count on the Baidu tile.
                        MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = ModuleKeyCode.百度外卖.ToString(),
                            Operate = MsgEntityOperate.发布,
                            Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                    ModuleKeyCode.百度外卖,
                                    MenuTileNotifyType.数量,
                                    $"{orderIdArray.Length}")
                        });

                        // Non-empty value before Split, so this holds and the sound plays for
                        // every fresh message.
                        if (orderIdArray.Length > 0)
                        {
                            SoundUtils.PlaySound("baidu");
                            logger.Info("百度外卖播放声音");

                            //自动接单
                            if (Global.Instance.GlobalConfigBoolValue("baidu_confirm_parameter", false))
                            {
                                // This branch requires only the baidu_confirm_parameter setting,
                                // which defaults to false; it does not read Global.isHandOver as
                                // the Meituan and Eleme branches do.
                                logger.Info("百度外卖自动接单");
                                // Counts down per confirmed id for the tile update.
                                int orderssize = orderIdArray.Length;
                                for (int i = 0; i < orderIdArray.Length; i++)
                                {
                                    // Per-iteration variable captured by this id's task.
                                    string orderId = orderIdArray[i];

                                    //确认百度外卖订单
                                    BaiDuOrderConfirmRequest requestData = new BaiDuOrderConfirmRequest();
                                    requestData.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                                    requestData.OrderId = orderId;
                                    // Confirms one order with Baidu for the current store.
                                    Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>> response = OtherWaiMaiUtils.BaiDuOrderConfirm(requestData);

                                    // A null response skips the id; any other response has its
                                    // message logged.
                                    if (response != null)
                                    {
                                        logger.Info("百度外卖自动接单:" + response.Item2);
                                        if (response.Item1)
                                        {
                                            // With ids x and y both confirmed, the tile receives 2
                                            // first, then 1, then 0.
                                            orderssize--;
                                            MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                                            {
                                                Subject = "menutitle:notify",
                                                SubSubject = ModuleKeyCode.百度外卖.ToString(),
                                                Operate = MsgEntityOperate.发布,
                                                Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                                        ModuleKeyCode.百度外卖,
                                                        MenuTileNotifyType.数量,
                                                        $"{orderssize}")
                                            });
                                            // On the success path, the confirm message is also
                                            // logged at error level.
                                            logger.Error(response.Item2);

                                            //确定后需要获取
                                            Task.Factory.StartNew(() =>
                                            {
                                                //查询百度外卖订单
                                                BaiDuOrderRequest baiDuRequestData = new BaiDuOrderRequest();
                                                // The order is fetched again by id and store on the
                                                // background task after the confirm succeeds.
                                                baiDuRequestData.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                                                baiDuRequestData.OrderId = orderId;
                                                // Only a non-null, successful fetch is stored and
                                                // printed; any other result ends the task quietly.
                                                Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>> orderResponse = OtherWaiMaiUtils.BaiDuOrder(baiDuRequestData);

                                                if (orderResponse != null && orderResponse.Item1)
                                                {
                                                    //组装订单 入库
                                                    var orderLocal = getOrderLocalBaiDu(orderResponse.Item3.Data);
                                                    // getOrderLocalBaiDu builds the local order from the
                                                    // Baidu order data.
                                                    logger.Info($"百度外卖组装本地数据库成功");

                                                    //保存订单数据
                                                    using (Database db = Global.Instance.OpenDataBase)
                                                    {
                                                        // One transaction covers every insert for this
                                                        // order; an exception before Complete rolls all of
                                                        // them back.
                                                        using (var tran = db.GetTransaction())
                                                        {
                                                                logger.Info($"百度外卖出入数据库");

                                                                // Cost price comes from the cached spec, or 0.00
                                                                // when the SpecId is not cached.
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    ProductSpec spec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(item.SpecId));
                                                                    if (spec != null)
                                                                    {
                                                                        item.CostPrice = spec.CostPrice;
                                                                    }
                                                                    else
                                                                    {
                                                                        item.CostPrice = 0.00M;
                                                                    }
                                                                }
                                                                //订单项
                                                                db.Insert(orderLocal);
                                                                // Order row, then item rows. This branch writes no
                                                                // item promotion rows, unlike the Meituan and Eleme
                                                                // branches.
                                                                db.InsertBatch(orderLocal.Items);

                                                                //保存订单付款项数据
                                                                foreach (PayItem item in orderLocal.Pays)
                                                                {
                                                                    // Pay-mode lookup by No supplies the turnover and
                                                                    // fee settings, with defaults of 1, 0 and 0.00 when
                                                                    // none matches.
                                                                    PayMode pm = OrderUtils.GetPayMode(item.No);
                                                                    if (pm == null)
                                                                    {
                                                                        item.IncomeFlag = 1; //是否统计到营业额中 1 统计 0、不统计
                                                                        item.OtherRateType = 0; // 手续费的反算比例值类型：固定比例， 1：消费前比率， 2：消费后比率
                                                                        item.OtherRateValue = 0.00M; //手续费的反算比例值。
                                                                    }
                                                                    else
                                                                    {
                                                                        item.IncomeFlag = pm.IncomeFlag;
                                                                        item.OtherRateType = pm.OtherRateType;
                                                                        item.OtherRateValue = pm.OtherRateValue; //手续费的反算比例值。
                                                                    }
                                                                }

                                                                // Pays are inserted after their flags are filled in.
                                                                db.InsertBatch(orderLocal.Pays);

                                                                //口味
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Flavors are inserted per item, only when the item
                                                                    // has any.
                                                                    if (item.Flavors.Count > 0)
                                                                    {
                                                                        db.InsertBatch(item.Flavors);
                                                                    }
                                                                }

                                                                //本地订单 开始插入负担数据
                                                                List<OrderProductBurden> burdenList = new List<OrderProductBurden>();
                                                                //单品
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Stock-tracked products (StockFlag 1 on the first
                                                                    // cached match) burden their own spec.
                                                                    var productList = Global.Product._productList;
                                                                    var productLists = new List<ProductExt>();
                                                                    productLists = productList.FindAll(x => x.Id.Equals(item.ProductId));

                                                                    if (productLists != null && productLists.Count > 0 && productLists[0].StockFlag == 1)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        burden.OrderId = orderLocal.Id;
                                                                        burden.TenantId = orderLocal.TenantId;
                                                                        burden.TradeNo = orderLocal.TradeNo;
                                                                        burden.BurdenProductId = item.ProductId;
                                                                        burden.BurdenSpecId = item.SpecId;
                                                                        burden.SalesUnitId = item.ProductUnitId;
                                                                        // Net quantity: Quantity 4 with RefundQuantity 0
                                                                        // burdens 4.
                                                                        burden.SalesAmount = item.Quantity - item.RefundQuantity;
                                                                        burdenList.Add(burden);
                                                                    }

                                                                    StringBuilder sb = new StringBuilder();
                                                                    sb.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
                                                                    string sql = sb.ToString();
                                                                    // Recipe rows for this product and spec are read in
                                                                    // the same transaction.
                                                                    List<ProductBurden> list = db.Query<ProductBurden>(sql, item.ProductId, item.SpecId).ToList();
                                                                    if (list != null && list.Count > 0)
                                                                    {
                                                                        foreach (ProductBurden productBurden in list)
                                                                        {
                                                                            OrderProductBurden burden = new OrderProductBurden();
                                                                            burden.OrderId = orderLocal.Id;
                                                                            burden.TenantId = orderLocal.TenantId;
                                                                            burden.TradeNo = orderLocal.TradeNo;
                                                                            burden.BurdenProductId = productBurden.BurdenProductId;
                                                                            burden.BurdenSpecId = productBurden.BurdenSpecId;
                                                                            burden.SalesUnitId = productBurden.SalesUnitId;
                                                                            // Recipe amount times net quantity; for example, 1.5
                                                                            // per unit times 2 gives 3.0.
                                                                            burden.SalesAmount = productBurden.SalesAmount * (item.Quantity - item.RefundQuantity);
                                                                            burdenList.Add(burden);
                                                                        }
                                                                    }
                                                                    //做法
                                                                    foreach (FlavorItem flavor in item.Flavors)
                                                                    {
                                                                        StringBuilder sbMake = new StringBuilder();
                                                                        sbMake.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
                                                                        string sqlMake = sbMake.ToString();
                                                                        // Make recipe rows for each flavor, found by MakeId.
                                                                        List<MakeBurden> listMake = db.Query<MakeBurden>(sqlMake, flavor.MakeId).ToList();
                                                                        if (listMake != null && listMake.Count > 0)
                                                                        {
                                                                            foreach (MakeBurden makeBurden in listMake)
                                                                            {
                                                                                OrderProductBurden burden = new OrderProductBurden();
                                                                                burden.OrderId = orderLocal.Id;
                                                                                burden.TenantId = orderLocal.TenantId;
                                                                                burden.TradeNo = orderLocal.TradeNo;
                                                                                burden.BurdenProductId = makeBurden.BurdenProductId;
                                                                                burden.BurdenSpecId = makeBurden.BurdenSpecId;
                                                                                burden.SalesUnitId = makeBurden.SalesUnitId;
                                                                                // Scaled by the flavor's net quantity.
                                                                                burden.SalesAmount = makeBurden.SalesAmount * (flavor.Quantity - flavor.RefundQuantity);
                                                                                burdenList.Add(burden);
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                if (burdenList != null && burdenList.Count > 0)
                                                                {
                                                                    // Stable sort by spec, so each merged row keeps the
                                                                    // product and unit of its spec's first collected
                                                                    // row.
                                                                    List<OrderProductBurden> burdenSortList = burdenList.OrderBy(x => x.BurdenSpecId).ToList();
                                                                    Dictionary<String, Object> burdenMap = new Dictionary<String, Object>();
                                                                    String preBurdenProductId = "";
                                                                    String preBurdenSpecId = "";
                                                                    String preSalesUnitId = "";
                                                                    int currentCount = 0;
                                                                    List<Dictionary<String, Object>> burdenSortMap = new List<Dictionary<String, Object>>();
                                                                    decimal totalAmount = 0.00M;
                                                                    int DataSize = burdenSortList.Count;
                                                                    foreach (OrderProductBurden burden in burdenSortList)
                                                                    {
                                                                        String burdenSpecId = burden.BurdenSpecId;
                                                                        // A new spec closes the open group; specs C(1),
                                                                        // D(2), D(2) give C=1 when the first D arrives.
                                                                        if (!preBurdenSpecId.Equals(burdenSpecId))
                                                                        {
                                                                            // No group is open yet on the first row, so nothing
                                                                            // is flushed.
                                                                            if (currentCount != 0)
                                                                            {
                                                                                burdenMap.Add("orderId", burden.OrderId);
                                                                                burdenMap.Add("tenantId", burden.TenantId);
                                                                                burdenMap.Add("tradeNo", burden.TradeNo);
                                                                                burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                                burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                                burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                                burdenMap.Add("salesAmount", totalAmount);
                                                                                burdenSortMap.Add(burdenMap);
                                                                                burdenMap = new Dictionary<String, Object>();
                                                                            }
                                                                            // Opens the new group with a zero total.
                                                                            totalAmount = 0.00M;
                                                                            preBurdenProductId = burden.BurdenProductId;
                                                                            preBurdenSpecId = burden.BurdenSpecId;
                                                                            preSalesUnitId = burden.SalesUnitId;
                                                                        }
                                                                        totalAmount += burden.SalesAmount;
                                                                        currentCount++;
                                                                        // The last row flushes the open group; in the C, D,
                                                                        // D trace this stores D=4.
                                                                        if (currentCount == DataSize)
                                                                        {
                                                                            burdenMap.Add("orderId", burden.OrderId);
                                                                            burdenMap.Add("tenantId", burden.TenantId);
                                                                            burdenMap.Add("tradeNo", burden.TradeNo);
                                                                            burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                            burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                            burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                            burdenMap.Add("salesAmount", totalAmount);
                                                                            burdenSortMap.Add(burdenMap);
                                                                            burdenMap = new Dictionary<String, Object>();
                                                                        }

                                                                    }

                                                                    // Merged groups become entities with new ids and the
                                                                    // order's StoreId.
                                                                    List<OrderProductBurden> burdenValueList = new List<OrderProductBurden>();

                                                                    foreach (Dictionary<String, Object> burdenItem in burdenSortMap)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        burden.Id = IdWorkerUtils.Instance.NextId();
                                                                        burden.StoreId = orderLocal.StoreId;
                                                                        burden.OrderId = StringUtils.GetString(burdenItem["orderId"]);
                                                                        burden.TenantId = StringUtils.GetString(burdenItem["tenantId"]);
                                                                        burden.TradeNo = StringUtils.GetString(burdenItem["tradeNo"]);
                                                                        burden.BurdenProductId = StringUtils.GetString(burdenItem["burdenProductId"]);
                                                                        burden.BurdenSpecId = StringUtils.GetString(burdenItem["burdenSpecId"]);
                                                                        burden.SalesUnitId = StringUtils.GetString(burdenItem["salesUnitId"]);
                                                                        burden.SalesAmount = StringUtils.GetDecimal(burdenItem["salesAmount"]);
                                                                        burdenValueList.Add(burden);
                                                                    }

                                                                    // All merged burden rows for the order in one batch.
                                                                    db.InsertBatch(burdenValueList);

                                                                }
                                                                logger.Info("百度外卖入库成功");

                                                                logger.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                                                // Flags for pending upload, burden and center-sync
                                                                // work are set before the commit.
                                                                Global.isHaveUpLoadTicket = true;
                                                                Global.isHaveBurdenTicket = true;
                                                                logger.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                                                Global.isHaveCenterTicket = true;
                                                                // Commits the order and all of its child rows.
                                                                tran.Complete();
                                                        }
                                                    }
                                                         // Printing happens only after the committed save.
                                                         logger.Info($"百度外卖自动接单打印");
                                                    //打印
                                                    List<Printer.VariableValue> variableValues = new List<VariableValue>();
                                                    // The Baidu receipt uses the shop name nested in the
                                                    // order body, read from the raw platform data.
                                                    variableValues = WaiMaiHelper.BuilderBaiDuVariable(orderResponse.Item3.Data.OrderBody.OrderData.Shop.Name, orderResponse.Item3.Data, false);
                                                    var resultStr = WaiMaiHelper.PrinterTicket("百度外卖", variableValues);
                                                    // The printer's message is logged at error level
                                                    // regardless of the result.
                                                    logger.Error($"{resultStr.Item2}");

                                                    // Order label, then kitchen label, with no setting
                                                    // check.
                                                    LabelPrintHelper.PrintOrderLabel(orderLocal, true);
                                                    logger.Info($"百度外卖标签打印成功");
                                                    ChuDaHelper.KitchenLabelPrinter(orderLocal, true);
                                                    logger.Info($"百度外卖厨打标签成功");
                                

                                                // Both settings are true unless configured
                                                // otherwise.
                                                bool kdsPlan = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
                                                //厨打
                                                if (Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true))
                                                {
                                                    // Kitchen and made tickets, gated together by
                                                    // CashierOtherWaimaiPlanKIT.
                                                    ChuDaHelper.KitchenPrinter(orderLocal, true);
                                                    logger.Info($"百度外卖厨打成功");
                                                    ChuDaHelper.MadePrinter(orderLocal, true);
                                                    logger.Info($"百度外卖出品成功");
                                                }

                                                //厨显
                                                if (kdsPlan)
                                                {
                                                    // Kitchen display upload when the KDS setting allows
                                                    // it.
                                                    UploadSCNewOrder.UploadNewOrder2SC4KDS(orderLocal);
                                                    logger.Info($"百度外卖厨显成功");
                                                }

                                        }
                                    }).ContinueWith(t => logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);

                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                else if (dirErP.ContainsKey("eleme")
                    && dirErP.ContainsKey("date")
                    && !"".Equals(dirErP["eleme"]))
                {
                    // Eleme new-order push, with the same 15 freshness gate on the message date.
                    double second = DateTimeUtils.ExecDateDiff(DateTime.Now, DateTime.Parse(dirErP["date"]));
                    if (second < 15)
                    {
                        // Comma-separated Eleme order ids.
                        string[] orderIdArray = dirErP["eleme"].Split(','); //订单ID 数组
                        // Publishes the pending count on the Eleme tile.
                        MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                        {
                            Subject = "menutitle:notify",
                            SubSubject = ModuleKeyCode.饿了么.ToString(),
                            Operate = MsgEntityOperate.发布,
                            Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                    ModuleKeyCode.饿了么,
                                    MenuTileNotifyType.数量,
                                    $"{orderIdArray.Length}")
                        });

                        // Holds for any fresh non-empty value, so the Eleme sound plays.
                        if (orderIdArray.Length > 0)
                        {
                            SoundUtils.PlaySound("eleme");
                            logger.Info("饿了么播放声音");

                            // As with Meituan, auto-accept needs eleme_confirm_parameter to be
                            // true (default false) and Global.isHandOver to be false.
                            if (Global.Instance.GlobalConfigBoolValue("eleme_confirm_parameter", false) && !Global.isHandOver)
                            {
                                logger.Info("饿了么自动接单");
                                // Remaining-unconfirmed counter for the tile.
                                int orderssize = orderIdArray.Length;
                                for (int i = 0; i < orderIdArray.Length; i++)
                                {
                                    // Per-iteration id, so each task fetches its own order.
                                    string orderId = orderIdArray[i];

                                    //确定饿了么外卖订单
                                    Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>> confirmResponse = OtherWaiMaiUtils.EleMeOrderConfirm(new EleMeOrderConfirmRequest()
                                    {
                                        StoreId = Global.Instance.BusinessPlanLog.StoreId,
                                        OrderId = orderId
                                    });

                                    // A null confirm response skips the id without logging.
                                    if (confirmResponse != null)
                                    {
                                        logger.Info("饿了么自动接单:" + confirmResponse.Item2);
                                        if (confirmResponse.Item1)
                                        {
                                            // One fewer waiting order; two ids with one success
                                            // give tile counts 2, then 1.
                                            orderssize--;
                                            MessageEvent.MsgEvent.Send("msgCenter", new MsgEntity()
                                            {
                                                Subject = "menutitle:notify",
                                                SubSubject = ModuleKeyCode.饿了么.ToString(),
                                                Operate = MsgEntityOperate.发布,
                                                Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(
                                                        ModuleKeyCode.饿了么,
                                                        MenuTileNotifyType.数量,
                                                        $"{orderssize}")
                                            });

                                            //确定后需要获取
                                            Task.Factory.StartNew(() =>
                                            {
                                                //查询饿了么外卖订单
                                                Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>> orderResponse = OtherWaiMaiUtils.EleMeOrder(new EleMeOrderRequest()
                                                {
                                                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                                                    OrderId = orderId
                                                });

                                                // The lambda runs on a pool task; faults are logged
                                                // by the continuation, and an unsuccessful fetch
                                                // does nothing.
                                                if (orderResponse != null && orderResponse.Item1)
                                                {
                                                    //组装订单 入库
                                                    var orderLocal = getOrderLocalEleme(orderResponse.Item3.Data);
                                                    // getOrderLocalEleme maps the Eleme order into the
                                                    // local order written below.
                                                    logger.Info("饿了么组装本地数据库成功");

                                                    //保存订单数据
                                                    using (Database db = Global.Instance.OpenDataBase)
                                                    {
                                                        // Shared transaction for every insert; an exception
                                                        // before Complete rolls back all of them.
                                                        using (var tran = db.GetTransaction())
                                                        {
                                                            logger.Info($"饿了么订单入库");

                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Cached spec cost, or 0.00 when the spec is
                                                                    // missing.
                                                                    ProductSpec spec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(item.SpecId));
                                                                    if (spec != null)
                                                                    {
                                                                        item.CostPrice = spec.CostPrice;
                                                                    }
                                                                    else
                                                                    {
                                                                        item.CostPrice = 0.00M;
                                                                    }
                                                                }

                                                                //订单项
                                                                db.Insert(orderLocal);
                                                                // Order row before item rows, and both before their
                                                                // children.
                                                                db.InsertBatch(orderLocal.Items);

                                                                //保存订单项促销明细数据
                                                                if (orderLocal.Items != null)
                                                                {
                                                                    foreach (OrderItem item in orderLocal.Items)
                                                                    {
                                                                        if (item.Promotions != null && item.Promotions.Count > 0)
                                                                        {
                                                                            // Item promotions are inserted per item that has
                                                                            // any.
                                                                            db.InsertBatch(item.Promotions);
                                                                        }
                                                                    }
                                                                }

                                                                //保存订单付款项数据
                                                                foreach (PayItem item in orderLocal.Pays)
                                                                {
                                                                    // Pay-mode settings per pay line, with defaults 1, 0
                                                                    // and 0.00 when no pay mode matches.
                                                                    PayMode pm = OrderUtils.GetPayMode(item.No);
                                                                    if (pm == null)
                                                                    {
                                                                        item.IncomeFlag = 1; //是否统计到营业额中 1 统计 0、不统计
                                                                        item.OtherRateType = 0; // 手续费的反算比例值类型：固定比例， 1：消费前比率， 2：消费后比率
                                                                        item.OtherRateValue = 0.00M; //手续费的反算比例值。
                                                                    }
                                                                    else
                                                                    {
                                                                        item.IncomeFlag = pm.IncomeFlag;
                                                                        item.OtherRateType = pm.OtherRateType;
                                                                        item.OtherRateValue = pm.OtherRateValue; //手续费的反算比例值。
                                                                    }
                                                                }

                                                                // Pays are inserted after their flags are set.
                                                                db.InsertBatch(orderLocal.Pays);

                                                                //口味
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    // Per-item flavor inserts, skipped for items without
                                                                    // flavors.
                                                                    if (item.Flavors.Count > 0)
                                                                    {
                                                                        db.InsertBatch(item.Flavors);
                                                                    }
                                                                }

                                                                //本地订单 开始插入负担数据
                                                                List<OrderProductBurden> burdenList = new List<OrderProductBurden>();
                                                                //单品
                                                                foreach (OrderItem item in orderLocal.Items)
                                                                {
                                                                    var productList = Global.Product._productList;
                                                                    var productLists = new List<ProductExt>();
                                                                    productLists = productList.FindAll(x => x.Id.Equals(item.ProductId));

                                                                    // Own-stock burden only for a product whose first
                                                                    // cached match has StockFlag 1.
                                                                    if (productLists != null && productLists.Count > 0 && productLists[0].StockFlag == 1)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        burden.OrderId = orderLocal.Id;
                                                                        burden.TenantId = orderLocal.TenantId;
                                                                        burden.TradeNo = orderLocal.TradeNo;
                                                                        burden.BurdenProductId = item.ProductId;
                                                                        burden.BurdenSpecId = item.SpecId;
                                                                        burden.SalesUnitId = item.ProductUnitId;
                                                                        // Net quantity; Quantity 2 with RefundQuantity 2
                                                                        // gives 0, so the row carries 0.
                                                                        burden.SalesAmount = item.Quantity - item.RefundQuantity;
                                                                        burdenList.Add(burden);
                                                                    }

                                                                    StringBuilder sb = new StringBuilder();
                                                                    sb.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
                                                                    string sql = sb.ToString();
                                                                    // Recipe rows by product and spec, read inside the
                                                                    // transaction.
                                                                    List<ProductBurden> list = db.Query<ProductBurden>(sql, item.ProductId, item.SpecId).ToList();
                                                                    if (list != null && list.Count > 0)
                                                                    {
                                                                        foreach (ProductBurden productBurden in list)
                                                                        {
                                                                            OrderProductBurden burden = new OrderProductBurden();
                                                                            burden.OrderId = orderLocal.Id;
                                                                            burden.TenantId = orderLocal.TenantId;
                                                                            burden.TradeNo = orderLocal.TradeNo;
                                                                            burden.BurdenProductId = productBurden.BurdenProductId;
                                                                            burden.BurdenSpecId = productBurden.BurdenSpecId;
                                                                            burden.SalesUnitId = productBurden.SalesUnitId;
                                                                            // Recipe amount times net quantity.
                                                                            burden.SalesAmount = productBurden.SalesAmount * (item.Quantity - item.RefundQuantity);
                                                                            burdenList.Add(burden);
                                                                        }
                                                                    }
                                                                    //做法
                                                                    foreach (FlavorItem flavor in item.Flavors)
                                                                    {
                                                                        StringBuilder sbMake = new StringBuilder();
                                                                        sbMake.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
                                                                        string sqlMake = sbMake.ToString();
                                                                        // Make recipe rows per flavor.
                                                                        List<MakeBurden> listMake = db.Query<MakeBurden>(sqlMake, flavor.MakeId).ToList();
                                                                        if (listMake != null && listMake.Count > 0)
                                                                        {
                                                                            foreach (MakeBurden makeBurden in listMake)
                                                                            {
                                                                                OrderProductBurden burden = new OrderProductBurden();
                                                                                burden.OrderId = orderLocal.Id;
                                                                                burden.TenantId = orderLocal.TenantId;
                                                                                burden.TradeNo = orderLocal.TradeNo;
                                                                                burden.BurdenProductId = makeBurden.BurdenProductId;
                                                                                burden.BurdenSpecId = makeBurden.BurdenSpecId;
                                                                                burden.SalesUnitId = makeBurden.SalesUnitId;
                                                                                // Scaled by the flavor's net quantity.
                                                                                burden.SalesAmount = makeBurden.SalesAmount * (flavor.Quantity - flavor.RefundQuantity);
                                                                                burdenList.Add(burden);
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                if (burdenList != null && burdenList.Count > 0)
                                                                {
                                                                    // Stable sort groups equal specs while keeping their
                                                                    // collection order.
                                                                    List<OrderProductBurden> burdenSortList = burdenList.OrderBy(x => x.BurdenSpecId).ToList();
                                                                    Dictionary<String, Object> burdenMap = new Dictionary<String, Object>();
                                                                    String preBurdenProductId = "";
                                                                    String preBurdenSpecId = "";
                                                                    String preSalesUnitId = "";
                                                                    int currentCount = 0;
                                                                    List<Dictionary<String, Object>> burdenSortMap = new List<Dictionary<String, Object>>();
                                                                    decimal totalAmount = 0.00M;
                                                                    int DataSize = burdenSortList.Count;
                                                                    foreach (OrderProductBurden burden in burdenSortList)
                                                                    {
                                                                        String burdenSpecId = burden.BurdenSpecId;
                                                                        // Spec change closes the previous group, using the
                                                                        // pre values for its ids.
                                                                        if (!preBurdenSpecId.Equals(burdenSpecId))
                                                                        {
                                                                            // The first row only opens a group.
                                                                            if (currentCount != 0)
                                                                            {
                                                                                burdenMap.Add("orderId", burden.OrderId);
                                                                                burdenMap.Add("tenantId", burden.TenantId);
                                                                                burdenMap.Add("tradeNo", burden.TradeNo);
                                                                                burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                                burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                                burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                                burdenMap.Add("salesAmount", totalAmount);
                                                                                burdenSortMap.Add(burdenMap);
                                                                                burdenMap = new Dictionary<String, Object>();
                                                                            }
                                                                            // Resets the total and takes the new group's
                                                                            // product, spec and unit from this row.
                                                                            totalAmount = 0.00M;
                                                                            preBurdenProductId = burden.BurdenProductId;
                                                                            preBurdenSpecId = burden.BurdenSpecId;
                                                                            preSalesUnitId = burden.SalesUnitId;
                                                                        }
                                                                        totalAmount += burden.SalesAmount;
                                                                        currentCount++;
                                                                        // The last row flushes whichever group is still
                                                                        // open.
                                                                        if (currentCount == DataSize)
                                                                        {
                                                                            burdenMap.Add("orderId", burden.OrderId);
                                                                            burdenMap.Add("tenantId", burden.TenantId);
                                                                            burdenMap.Add("tradeNo", burden.TradeNo);
                                                                            burdenMap.Add("burdenProductId", preBurdenProductId);
                                                                            burdenMap.Add("burdenSpecId", preBurdenSpecId);
                                                                            burdenMap.Add("salesUnitId", preSalesUnitId);
                                                                            burdenMap.Add("salesAmount", totalAmount);
                                                                            burdenSortMap.Add(burdenMap);
                                                                            burdenMap = new Dictionary<String, Object>();
                                                                        }

                                                                    }

                                                                    // Converts the merged maps back into entities with
                                                                    // new ids and the order's StoreId.
                                                                    List<OrderProductBurden> burdenValueList = new List<OrderProductBurden>();

                                                                    foreach (Dictionary<String, Object> burdenItem in burdenSortMap)
                                                                    {
                                                                        OrderProductBurden burden = new OrderProductBurden();
                                                                        burden.Id = IdWorkerUtils.Instance.NextId();
                                                                        burden.StoreId = orderLocal.StoreId;
                                                                        burden.OrderId = StringUtils.GetString(burdenItem["orderId"]);
                                                                        burden.TenantId = StringUtils.GetString(burdenItem["tenantId"]);
                                                                        burden.TradeNo = StringUtils.GetString(burdenItem["tradeNo"]);
                                                                        burden.BurdenProductId = StringUtils.GetString(burdenItem["burdenProductId"]);
                                                                        burden.BurdenSpecId = StringUtils.GetString(burdenItem["burdenSpecId"]);
                                                                        burden.SalesUnitId = StringUtils.GetString(burdenItem["salesUnitId"]);
                                                                        burden.SalesAmount = StringUtils.GetDecimal(burdenItem["salesAmount"]);
                                                                        burdenValueList.Add(burden);
                                                                    }

                                                                    // Batch insert of merged burden rows.
                                                                    db.InsertBatch(burdenValueList);

                                                                }

                                                                // Pending-work flags are raised inside the
                                                                // transaction, before the commit.
                                                                logger.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                                                Global.isHaveUpLoadTicket = true;
                                                                Global.isHaveBurdenTicket = true;
                                                                logger.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                                                Global.isHaveCenterTicket = true;
                                                                logger.Info("饿了么订单入库成功");
                                                                // Commits everything written for this Eleme order.
                                                                tran.Complete();
                                                        }
                                                    }
                                                         // Printing after the commit.
                                                         logger.Info($"饿了么自动接单打印");
                                                    //打印
                                                    List<Printer.VariableValue> variableValues = new List<VariableValue>();
                                                    // The Eleme receipt uses the platform shop name and
                                                    // the raw order data.
                                                    variableValues = WaiMaiHelper.BuilderEleMeVariable(orderResponse.Item3.Data.ShopName, orderResponse.Item3.Data, false);
                                                    var resultStr = WaiMaiHelper.PrinterTicket("饿了么", variableValues);
                                                    // The printer result message is logged at error
                                                    // level.
                                                    logger.Error($"{resultStr.Item2}");

                                                    // Order label and kitchen label, with no setting
                                                    // check.
                                                    LabelPrintHelper.PrintOrderLabel(orderLocal, true);
                                                    logger.Info($"饿了么标签打印成功");
                                                    ChuDaHelper.KitchenLabelPrinter(orderLocal, true);
                                                    logger.Info($"饿了么外卖厨打标签成功");

                                                // The KDS setting is read before kitchen printing;
                                                // both settings default to true.
                                                bool kdsPlan = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
                                                //厨打
                                                if (Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true))
                                                {
                                                    // Kitchen and made tickets, both gated by
                                                    // CashierOtherWaimaiPlanKIT.
                                                    ChuDaHelper.KitchenPrinter(orderLocal, true);
                                                    logger.Info($"饿了么厨打成功");
                                                    ChuDaHelper.MadePrinter(orderLocal, true);
                                                    logger.Info($"饿了么出品成功");
                                                }

                                                //厨显
                                                if (kdsPlan)
                                                {
                                                    // Kitchen display upload when enabled.
                                                    UploadSCNewOrder.UploadNewOrder2SC4KDS(orderLocal);
                                                    logger.Info($"饿了么厨显成功");
                                                }

                                        }
                                    }).ContinueWith(t => logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Catches what fails on the calling thread, such as a bad payload, a bad date or a
                // failed confirm call; it logs the exception and returns normally.
                logger.Error(e);

            }

        }
    }
}

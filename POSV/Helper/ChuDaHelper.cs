/*
 * Sends an order's items to kitchen ticket printers, product-output ticket printers and kitchen
 * label printers, and each path is gated by its own global config flag. Each method filters the
 * order's items by a flag field and groups them by a scheme key. It then matches each key against
 * the KitId of the schemes read from the PeripheralKitchenTicket setting. Tickets are built by
 * PrintHelper and sent per item, per TypeId or as one ticket, depending on the matched scheme's
 * KitType, while labels go through LabelPrintHelper with the template named 普通标签. Printed items
 * get their printed quantity set to Quantity and, when updateDbPrintNum is true, are written back
 * under Global.Instance.SyncLock in a transaction.
 */
using POSV.Bean;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace POSV.Helper
{

    /// <summary>
    /// 厨打方案 助手
    /// </summary>
    public class ChuDaHelper
    {

        /// <summary>
        /// Configuration gaps and print results are reported through this logger; none of the
        /// methods returns a status to its caller.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 厨打
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="updateDbPrintNum">是否更新数据库下单打印的次数</param>
        public static void KitchenPrinter(OrderObject orderObject, bool updateDbPrintNum = true)
        {
            // Without KitchenAllowChuda the method only logs and returns, so no item is touched
            // and nothing is written to the database.
            if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChuda", false))
            {

                // Maps each Chuda scheme key to its items. A null Chuda on a flagged item makes
                // ContainsKey throw ArgumentNullException, which this method does not catch.
                Dictionary<string, List<OrderItem>> chudaDict = new Dictionary<string, List<OrderItem>>();

                // Only items whose ChudaFlag is exactly "1" take part. Sorting by OrderNo fixes
                // the order of items within each group and so on the tickets; for example, OrderNo
                // 3, 1, 2 prints as 1, 2, 3.
                List<OrderItem> items = orderObject.Items.FindAll(x => !string.IsNullOrEmpty(x.ChudaFlag) && x.ChudaFlag.Equals("1")).OrderBy(x => x.OrderNo).ToList();

                foreach (OrderItem item in items)
                {
                    if (!chudaDict.ContainsKey(item.Chuda))
                    {
                        chudaDict[item.Chuda] = new List<OrderItem>();
                    }
                    chudaDict[item.Chuda].Add(item);
                }

                // An empty dictionary means no item carried the flag, and that case is only logged
                // in the else branch.
                if (chudaDict.Count > 0)
                {
                    // The same PeripheralKitchenTicket setting feeds all three methods. It is
                    // parsed as a JSON object whose values describe print schemes.
                    String chudaConfig = Global.Instance.GlobalConfigStringValue("PeripheralKitchenTicket", string.Empty);
                    if (!string.IsNullOrEmpty(chudaConfig))
                    {
                        // Only the dictionary's values are kept, so schemes are matched by their
                        // KitId field and not by the JSON keys. The setting is parsed again on
                        // every call.
                        var chudaList = JsonUtils.Deserialize<Dictionary<string, KitchenPrinterItem>>(chudaConfig).Values.ToList();
                        List<OrderItem> getPrintData = new List<OrderItem>();
                        foreach (var v in chudaDict)
                        {
                            // Groups whose key matches no KitId are skipped without a log entry,
                            // and their items keep their old ChudaQty.
                            if (chudaList.Exists(x => x.KitId == v.Key))
                            {
                                // If several schemes share a KitId, Find returns the first one in
                                // value order.
                                var printObj = chudaList.Find(x => x.KitId == v.Key);
                                // A scheme whose printer name is "None" is treated as switched
                                // off, so its items are neither printed nor marked.
                                if (!"None".Equals(printObj.PrinterItem.Name))
                                {
                                    // Holds only the result of the most recent print call in this
                                    // group, so the log line after the switch reflects the last
                                    // ticket. It stays null when KitType matches none of the three
                                    // cases, or when every build step reports no content.
                                    Tuple<bool, string> printResult = null;
                                    // KitType is compared with the ChuDaEnum values cast to int,
                                    // and any other value runs no case.
                                    switch (printObj.KitType)
                                    {
                                        //每个菜品一个票据 
                                        case (int)ChuDaEnum.单品分单:
                                            {
                                                // One ticket per item: each item is wrapped in a
                                                // single-element list so that the build step and the
                                                // marking step work on the same list.
                                                var chuDatas = v.Value;
                                                foreach (var data in chuDatas)
                                                {
                                                    List<OrderItem> data1 = new List<OrderItem>();
                                                    data1.Add(data);
                                                    // KitchenPrinter passes true as the last argument
                                                    // where MadePrinter passes false. If Item1 is false,
                                                    // the item is skipped, and no print or delay happens
                                                    // for it.
                                                    var date = PrintHelper.BuilderKitchenVariable(orderObject, data1, printObj, true);
                                                    if (date.Item1)
                                                    {
                                                        // The ticket title 厨打单 is fixed for this path. Paper
                                                        // is cut only when CutPager equals YesOrNo.Yes, and
                                                        // the header and footer settings pass through
                                                        // unchanged.
                                                        printResult = PrintHelper.PrinterKitchen(printObj, "厨打单", date.Item2,
                                                           printObj.CutPager == (int)YesOrNo.Yes, printObj.HeaderEmpty, printObj.FooterEmpty);
                                                        // Only items whose ticket reports success are
                                                        // collected for marking, so an item whose print
                                                        // fails keeps its old ChudaQty.
                                                        if (printResult.Item1)
                                                        {
                                                            getPrintData.AddRange(data1);
                                                        }
                                                        // Delay is in seconds and blocks the calling thread
                                                        // after each ticket. For example, Delay 2 with five
                                                        // single-item tickets waits 10 seconds in total, and
                                                        // Delay 0 adds no wait.
                                                        Thread.Sleep(printObj.Delay * 1000);
                                                    }
                                                }
                                            }
                                            break;
                                        //每个种类一个票据
                                        case (int)ChuDaEnum.种类分单:
                                            {
                                                //每个种类一个票据
                                                var chuDatas = v.Value.GroupBy(x => x.TypeId).ToList();
                                                // Grouping by TypeId gives one ticket per type, in
                                                // the order each TypeId first appears. For example,
                                                // items A (type 1), B (type 2) and C (type 1) yield
                                                // ticket [A, C] and then ticket [B].
                                                foreach (var chuda in chuDatas)
                                                {
                                                    var date = PrintHelper.BuilderKitchenVariable(orderObject, chuda.ToList(), printObj, true);
                                                    if (date.Item1)
                                                    {
                                                        printResult = PrintHelper.PrinterKitchen(printObj, "厨打单", date.Item2,
                                                            printObj.CutPager == (int)YesOrNo.Yes, printObj.HeaderEmpty, printObj.FooterEmpty);
                                                        if (printResult.Item1)
                                                        {
                                                            getPrintData.AddRange(chuda.ToList());
                                                        }
                                                        Thread.Sleep(printObj.Delay * 1000);
                                                    }
                                                }
                                            }
                                            break;
                                        //统一打印
                                        case (int)ChuDaEnum.混合合并:
                                            {
                                                // All items of the scheme go on one ticket, so a
                                                // success or a failure marks or skips the whole
                                                // group together.
                                                var date = PrintHelper.BuilderKitchenVariable(orderObject, v.Value, printObj, true);
                                                if (date.Item1)
                                                {
                                                    printResult = PrintHelper.PrinterKitchen(printObj, "厨打单", date.Item2, printObj.CutPager == (int)YesOrNo.Yes,
                                                    printObj.HeaderEmpty, printObj.FooterEmpty);
                                                    if (printResult.Item1)
                                                    {
                                                        getPrintData.AddRange(v.Value);
                                                    }
                                                    Thread.Sleep(printObj.Delay * 1000);
                                                }
                                            }
                                            break;
                                    }


                                    // A null result is logged as a scheme configuration error, and
                                    // this also covers an unknown KitType value.
                                    if (printResult != null)
                                    {
                                        logger.Info(printResult.Item2);
                                    }
                                    else
                                    {
                                        logger.Error("厨打方案配置不正确");
                                    }
                                }
                            }
                        }
                        // Marking happens only after every scheme has been tried, so one
                        // transaction covers all printed groups.
                        if (getPrintData.Count > 0)
                        {
                            foreach (var item in getPrintData)
                            {
                                // The printed quantity is set to the current quantity; for
                                // example, an item with Quantity 3 gets ChudaQty 3. This change is
                                // made on the in-memory items even when updateDbPrintNum is false.
                                item.ChudaQty = item.Quantity;
                            }
                            //汇总之后统一更新，不管设备是否打印成功
                            if (updateDbPrintNum)
                            {
                                // SyncLock serializes this write with any other code that locks
                                // the same object. The database is opened and the transaction runs
                                // inside the lock.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (var db = Global.Instance.OpenDataBase)
                                    {
                                        using (var tran = db.GetTransaction())
                                        {
                                            foreach (var item in getPrintData)
                                            {
                                                // Each collected item is updated in full. If an
                                                // update throws, Complete is not reached and the
                                                // exception leaves this method, because
                                                // KitchenPrinter has no catch.
                                                db.Update(item);
                                            }
                                            // Complete is reached only after every item has been
                                            // updated, so the updates finish together.
                                            tran.Complete();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        logger.Error("尚未配置厨打方案参数");
                    }
                }
                else
                {
                    logger.Error("没有满足厨打方案的单品");
                }
            }
            else
            {
                logger.Error("打印参数中没有开启厨打");
            }
        }



        /// <summary>
        /// 出品
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="updateDbPrintNum">是否更新数据库下单打印的次数</param>
        public static void MadePrinter(OrderObject orderObject, bool updateDbPrintNum = true)
        {
            // Any exception from parsing, printing or the database write ends the method with no
            // log entry and no rethrow, so callers cannot see a failure.
            try
            {
                // Follows the same steps as KitchenPrinter, but keys on ChupinFlag and Chupin,
                // titles tickets 出品单 and sets ChupinQty.
                if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChupin", false))
                {

                    Dictionary<string, List<OrderItem>> chupinDict = new Dictionary<string, List<OrderItem>>();

                    // Unlike KitchenPrinter, items are not sorted by OrderNo, so each ticket lists
                    // items in the order they hold in orderObject.Items.
                    List<OrderItem> items = orderObject.Items
                        .FindAll(x => !string.IsNullOrEmpty(x.ChupinFlag) && x.ChupinFlag.Equals("1"))
                            .ToList();

                    foreach (OrderItem item in items)
                    {

                        // A null Chupin throws here, and the exception is swallowed by the catch,
                        // which ends the whole call with nothing printed.
                        if (!chupinDict.ContainsKey(item.Chupin))
                        {
                            chupinDict[item.Chupin] = new List<OrderItem>();
                        }
                        chupinDict[item.Chupin].Add(item);
                    }


                    if (chupinDict.Count > 0)
                    {
                        String chupinConfig = Global.Instance.GlobalConfigStringValue("PeripheralKitchenTicket", string.Empty);
                        if (!string.IsNullOrEmpty(chupinConfig))
                        {

                            // Schemes come from the same PeripheralKitchenTicket setting as
                            // kitchen tickets, so one scheme KitId can serve both Chuda and Chupin
                            // keys.
                            var chudaList = JsonUtils.Deserialize<Dictionary<string, KitchenPrinterItem>>(chupinConfig).Values.ToList();
                            List<OrderItem> getPrintData = new List<OrderItem>();
                            foreach (var v in chupinDict)
                            {
                                // Unmatched keys are skipped without logging, which leaves
                                // ChupinQty unchanged for their items.
                                if (chudaList.Exists(x => x.KitId == v.Key))
                                {

                                    var printObj = chudaList.Find(x => x.KitId == v.Key);
                                    if (!"None".Equals(printObj.PrinterItem.Name))
                                    {
                                        Tuple<bool, string> printResult = null;
                                        // The three cases match KitchenPrinter's: one ticket per
                                        // item, one per TypeId, or one for the whole group.
                                        switch (printObj.KitType)
                                        {
                                            //每个菜品一个票据 
                                            case (int)ChuDaEnum.单品分单:
                                                {
                                                    var chuDatas = v.Value;
                                                    foreach (var data in chuDatas)
                                                    {
                                                        List<OrderItem> data1 = new List<OrderItem>();
                                                        data1.Add(data);
                                                        // false is passed where KitchenPrinter passes true
                                                        // for the same argument. Items whose build reports
                                                        // no content are not printed and not marked.
                                                        var date = PrintHelper.BuilderKitchenVariable(orderObject, data1, printObj, false);
                                                        if (date.Item1)
                                                        {
                                                            printResult = PrintHelper.PrinterKitchen(printObj, "出品单", date.Item2,
                                                                printObj.CutPager == (int)YesOrNo.Yes, printObj.HeaderEmpty, printObj.FooterEmpty);
                                                            if (printResult.Item1)
                                                            {
                                                                getPrintData.AddRange(data1);
                                                            }
                                                            Thread.Sleep(printObj.Delay * 1000);
                                                        }

                                                    }
                                                }
                                                break;
                                            //每个种类一个票据
                                            case (int)ChuDaEnum.种类分单:
                                                {
                                                    // Uses the same TypeId grouping as kitchen tickets,
                                                    // giving one ticket per type in first-appearance
                                                    // order.
                                                    var chupinDatas = v.Value.GroupBy(x => x.TypeId).ToList();
                                                    foreach (var chupin in chupinDatas)
                                                    {
                                                        var date = PrintHelper.BuilderKitchenVariable(orderObject, chupin.ToList(), printObj, false);
                                                        if (date.Item1)
                                                        {
                                                            printResult = PrintHelper.PrinterKitchen(printObj, "出品单", date.Item2,
                                                                printObj.CutPager == (int)YesOrNo.Yes, printObj.HeaderEmpty, printObj.FooterEmpty);
                                                            if (printResult.Item1)
                                                            {
                                                                getPrintData.AddRange(chupin.ToList());
                                                            }
                                                            Thread.Sleep(printObj.Delay * 1000);
                                                        }
                                                    }
                                                }
                                                break;
                                            //统一打印数据
                                            case (int)ChuDaEnum.混合合并:
                                                {
                                                    // The whole group shares one ticket, so its items
                                                    // are marked together or not at all.
                                                    var date = PrintHelper.BuilderKitchenVariable(orderObject, v.Value, printObj, false);
                                                    if (date.Item1)
                                                    {
                                                        printResult = PrintHelper.PrinterKitchen(printObj, "出品单", date.Item2,
                                                            printObj.CutPager == (int)YesOrNo.Yes,
                                                             printObj.HeaderEmpty, printObj.FooterEmpty);
                                                        if (printResult.Item1)
                                                        {
                                                            getPrintData.AddRange(v.Value);
                                                        }
                                                        Thread.Sleep(printObj.Delay * 1000);
                                                    }
                                                }
                                                break;
                                        }

                                        // Both the print result and a missing result are written
                                        // at error level here.
                                        if (printResult != null)
                                        {
                                            logger.Error(printResult.Item2);
                                        }
                                        else
                                        {
                                            logger.Error("厨打方案配置不正确");
                                        }
                                    }
                                }
                            }
                            // Items are marked only after all schemes have run. With
                            // updateDbPrintNum false, the ChupinQty change stays in memory only.
                            if (getPrintData.Count > 0)
                            {
                                foreach (var item in getPrintData)
                                {
                                    // For example, an item with Quantity 2 gets ChupinQty 2.
                                    item.ChupinQty = item.Quantity;
                                }
                                //汇总之后统一更新，不管设备是否打印成功
                                if (updateDbPrintNum)
                                {
                                    // Uses the same SyncLock as the kitchen path, so the database
                                    // writes of the two methods cannot overlap.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (var db = Global.Instance.OpenDataBase)
                                        {
                                            using (var tran = db.GetTransaction())
                                            {
                                                foreach (var item in getPrintData)
                                                {
                                                    db.Update(item);
                                                }
                                                tran.Complete();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            logger.Error("尚未配置厨打方案参数");
                        }
                    }
                    else
                    {
                        logger.Error("没有可用的出品方案");
                    }
                }
                else
                {
                    logger.Error("收银参数尚未开启出品打印");
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 厨打标签打印
        /// </summary>
        /// <param name="order">order对象包含本次下单的菜品属性</param>
        /// <param name="updateDbPrintNum">是否更新数据库标签打印的次数</param>
        public static void KitchenLabelPrinter(OrderObject order, Boolean updateDbPrintNum = true)
        {
            // Any exception is logged with its details and ends the call. Groups already handled
            // stay printed and marked, and the current and later groups are not marked.
            try { 
               // Label printing needs KitchenAllowChudaLabel, and takeaway orders also need
               // KitchenAllowWaimaiChudaLabel.
               if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChudaLabel", false))
            {
                //我们需要判断订单类型是否为外卖 是否需要打印对应的标签
                if (order.OrderType == OrderType.饿了么 || order.OrderType == OrderType.美团外卖 || order.OrderType == OrderType.百度外卖)
                {
                    // For 饿了么, 美团外卖 and 百度外卖 orders, the call returns early without printing
                    // unless the takeaway label flag is on. Other order types skip this check.
                    if (!Global.Instance.GlobalConfigBoolValue("KitchenAllowWaimaiChudaLabel", false))
                    {
                        logger.Info("厨打标签打印：未启用外卖打印标签");
                        return;
                    }
                }

                // Uses the same scheme setting as the ticket paths, and each label key is matched
                // against KitId.
                String chudaConfig = Global.Instance.GlobalConfigStringValue("PeripheralKitchenTicket", string.Empty);
                if (!string.IsNullOrEmpty(chudaConfig))

                {

                    //厨打配置列表
                    var chudaList = JsonUtils.Deserialize<Dictionary<string, KitchenPrinterItem>>(chudaConfig).Values.ToList();

                    //遍历所有的菜品与本次点单,按照厨打标签进行分组打印
                    foreach (var items in order.Items.FindAll(x => !string.IsNullOrEmpty(x.ChuDaLabelFlag) && x.ChuDaLabelFlag.Equals("1"))
                        .FindAll(x => x.RowState != OrderRowState.套餐主).GroupBy(x => x.ChuDaLabel))
                    {



                        //chudalabel标签对
                        var chudaLabel = items.Key;

                        //定制化的标签列表样式传递生成标签的票据内容
                        var labelInfo = LabelPrintHelper.InstallLabelList(order, items.ToList(), PrintTypeEnum.厨打标签);

                        //获取标签打印的列表
                        List<Dictionary<string, string>> listParam = labelInfo.Item1;

                        //菜品更改对象
                        List<OrderItem> orderItems = labelInfo.Item2;

                        // Items reach this point only with ChuDaLabelFlag "1" and a RowState other
                        // than 套餐主, grouped by ChuDaLabel. The helper returns one parameter
                        // dictionary per label and the items to mark. An empty list means nothing
                        // is printed or marked for this group.
                        if (listParam.Count > 0)
                        {
                            //获取厨打方案
                            if (chudaList.Exists(x => x.KitId == chudaLabel))
                            {
                                // The first scheme with this KitId is used. A key without a
                                // scheme, or a scheme whose printer is "None", is skipped without
                                // logging.
                                var printObj = chudaList.Find(x => x.KitId == chudaLabel);
                                if (!"None".Equals(printObj.PrinterItem.Name))
                                {
                                    // The scheme's printer entry is converted into the object that
                                    // the label print call takes.
                                    PrinterObject labelPrinterObject = LabelPrintHelper.Trans2PrinterObject(printObj.PrinterItem);

                                    //标签打印方案
                                    var printerConfig = Global.Instance.GlobalConfigStringValue("PeripheralLabelTemplate");


                                    // The template setting is read and parsed again for each label
                                    // group.
                                    if (!string.IsNullOrEmpty(printerConfig))
                                    {
                                        List<LabelTemplate> templates = JsonUtils
                                            .Deserialize<List<LabelTemplate>>(printerConfig);
                                        // A null parse result is logged as a missing template,
                                        // while a list without an entry named 普通标签 is skipped
                                        // without logging.
                                        if (templates != null)
                                        {
                                            // Only the template named exactly 普通标签 is used, and
                                            // any other template in the list is ignored.
                                            LabelTemplate labelTemplate = templates.Find(x => x.Name == "普通标签");
                                            if (labelTemplate != null)
                                            {

                                                // PrintLabel returns nothing, so the items are
                                                // marked right after the call whether or not labels
                                                // came out of the printer.
                                                LabelPrintHelper.PrintLabel(labelPrinterObject, labelTemplate, listParam);


                                                // This message is logged once per printed group.
                                                logger.Info("打印订单所有标签完成");
                                                //更改标签打印数量
                                                if (orderItems.Count > 0)
                                                {
                                                    foreach (var item in orderItems)
                                                    {
                                                        // The label quantity follows the current quantity;
                                                        // for example, Quantity 4 gives ChuDaLabelQty 4. The
                                                        // items come from the helper's returned list, not
                                                        // from the group itself.
                                                        item.ChuDaLabelQty = item.Quantity;
                                                    }
                                                    //汇总之后统一更新，不管设备是否打印成功
                                                    if (updateDbPrintNum)
                                                    {
                                                        // Each label group opens its own database and
                                                        // transaction under SyncLock, unlike the ticket
                                                        // paths, which write once after all groups.
                                                        lock (Global.Instance.SyncLock)
                                                        {
                                                            using (var db = Global.Instance.OpenDataBase)
                                                            {
                                                                using (var tran = db.GetTransaction())
                                                                {
                                                                    foreach (var item in orderItems)
                                                                    {
                                                                        db.Update(item);
                                                                    }
                                                                    tran.Complete();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }



                                        }
                                        else
                                        {
                                            // Reached when the template setting parses to null.
                                            logger.Error("未配置标签打印模板，不打印");
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the PeripheralLabelTemplate setting is
                                        // empty.
                                        logger.Error("未配置标签打印模板，不打印");
                                    }
                                }

                            }



                        }
                    }
                }
                else
                {
                    logger.Error("尚未配置厨打方案参数");
                }
            }
            else
            {
                logger.Error("收银参数尚未开启厨打标签");
            }
            }
            catch(Exception ex)
            {
                logger.Error(ex, "打印厨打标签异常");
            }
        }
    }
}

/*
 * Uploads unsynchronised sales orders from the local database to a remote business API, a small
 * batch per run. Execute is the scheduled entry point; it returns early unless the terminal is
 * online, upload is allowed, no run is in progress and orders are flagged as pending.
 * UploadOrderObject loads up to five orders with syncStatus 0, attaches their lines, payments,
 * promotions, flavors and delivery rows in memory, then passes each to ProcessOrderObject.
 * ProcessOrderObject serialises the nested dictionary from BuilderUploadObject, sends it through
 * Uploading, and writes the outcome back to the pos_order row. Orders that fail keep syncStatus 0
 * and gain one upload error, so later batches retry them after orders with fewer failures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using FluentScheduler;
using NLog;
using NPoco;
using POSV.Entity;
using POSV.HttpApi;
using POSV.HttpResponse;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Job
{
    /// <summary>
    /// 销售订单上传
    /// </summary>
    public class OrderUploadJob : BaseApi, IJob
    {
        /// <summary>
        /// 是否在上传中
        /// </summary>
        private bool isRunning;

        /// <summary>
        /// 线程锁
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Shared by all instances; used for progress, per-table row counts and failures.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Every guard below logs and returns without touching the database, so a skipped run
        /// changes no state. The batch size passed on is five orders per run.
        /// </summary>
        public void Execute()
        {
            var sw = new Stopwatch();

            // Offline runs are logged only at debug level, so they stay out of normal logs.
            if (!Global.Instance.Online) //脱机状态
            {
                logger.Debug("脱机状态，忽略本次上传");
                return;
            }

            if (!Global.Instance.AllowUpload)
            {
                logger.Info("正在点单，暂不上传");
                return;
            }
            // isRunning is set and cleared inside UploadOrderObject, so a run that starts while
            // another is still uploading stops here.
            if (isRunning)
            {
                logger.Info("上传中，请稍候...");
                return;
            }
            // This flag is cleared by UploadOrderObject when a query finds no pending orders.
            // While it stays false, every later run stops at this point.
            if (!Global.isHaveUpLoadTicket)
            {
                logger.Info("没有需要上传的营业数据,isHaveUpLoadTicket=false");
                return;
            }

            // The returned list is not used; results are persisted per order inside
            // ProcessOrderObject.
            UploadOrderObject(5);
        }

       
        /// <summary>
        /// 上传订单
        /// </summary>
        private List<OrderObject> UploadOrderObject(int limit)
        {
            // Set before any database work and cleared only in the finally block below, so it is
            // reset even when loading throws.
            isRunning = true;

            var sw = new Stopwatch();

            List<OrderObject> orders = new List<OrderObject>();
            List<OrderItem> items = new List<OrderItem>();
            List<PayItem> pays = new List<PayItem>();
            List<PromotionOrder> promotions = new List<PromotionOrder>();
            List<FlavorItem> flavors = new List<FlavorItem>();
            List<PromotionItem> itemPromotions = new List<PromotionItem>();
            List<OrderDelivery> deliverys = new List<OrderDelivery>();
            try
            {
                sw.Start();

                using (var db = Global.Instance.OpenDataBase)
                {
                    // Ordering by uploadErrors ascending puts orders with the fewest failed
                    // attempts first, so one order that keeps failing cannot block the batch. Only
                    // syncStatus 0 rows are picked, and successful uploads set it to 1.
                    orders = db.Query<OrderObject>("where syncStatus = 0 order by uploadErrors limit @0;", limit).ToList();
                    if (orders.Count > 0)
                    {
                        // Builds the inner part of an IN list. For ids A and B with O'K, the
                        // result is A','O''K, and the next line wraps it in quotes and
                        // parentheses.
                        string ids = string.Join("','", orders.ConvertAll(x => EscapeSql(x.Id)).ToArray());
                        // The same where clause is reused for all six child tables, so each needs
                        // an orderId column.
                        string sql = $" where orderId in ('{ids}');";
                        logger.Debug(sql);
                        //获取待上传订单明细
                        items = db.Query<OrderItem>(sql).ToList();
                        logger.Debug("单据明细<{0}>", items == null ? "*****" : items.Count.ToString());
                        //获取待上传订单支付明细
                        pays = db.Query<PayItem>(sql).ToList();
                        logger.Debug("支付明细<{0}>", pays == null ? "*****" : pays.Count.ToString());
                        //获取待上传订单优惠明细
                        promotions = db.Query<PromotionOrder>(sql).ToList();
                        logger.Debug("主单优惠明细<{0}>", promotions == null ? "*****" : promotions.Count.ToString());
                        //获取待上传订单做法明细
                        flavors = db.Query<FlavorItem>(sql).ToList();
                        logger.Debug("做法明细<{0}>", flavors == null ? "*****" : flavors.Count.ToString());
                        //获取待上传订单单品优惠
                        itemPromotions = db.Query<PromotionItem>(sql).ToList();
                        logger.Debug("单品优惠明细<{0}>", itemPromotions == null ? "*****" : itemPromotions.Count.ToString());
                        //外送单
                        deliverys = db.Query<OrderDelivery>(sql).ToList();
                        logger.Debug("外送单明细<{0}>", deliverys == null ? "*****" : deliverys.Count.ToString());
                    }
                    else
                    {
                        logger.Info("没有需要上传的营业数据,isHaveUpLoadTicket=false");
                        // Clearing the flag turns later Execute calls into no-ops until it is set
                        // true again.
                        Global.isHaveUpLoadTicket = false;
                    }
                }

                // Child rows are matched to orders in memory, after the connection is closed,
                // instead of being queried once per order.
                foreach (var orderObject in orders)
                {
                    orderObject.Items = items.FindAll(x => x.OrderId == orderObject.Id);
                    orderObject.Pays = pays.FindAll(x => x.OrderId == orderObject.Id);
                    orderObject.Promotions = promotions.FindAll(x => x.OrderId == orderObject.Id);
                    // Only the first delivery row per order is used. Orders without one keep a
                    // null Delivery, and BuilderUploadObject then sends an empty deliveryInfo
                    // list.
                    orderObject.Delivery = deliverys.FirstOrDefault(x => x.OrderId == orderObject.Id);
                    foreach (var item in orderObject.Items)
                    {
                        // Flavors are matched on both order and item id, so each flavor is
                        // attached to exactly one line of its order.
                        var findFlavors = flavors.FindAll(x => x.OrderId == orderObject.Id && x.ItemId == item.Id);
                        // Marks each flavor of a refunded order before it is serialised.
                        if (orderObject.OrderStatus == OrderStatus.已退单)
                        {
                            foreach (var flavor in findFlavors)
                            {
                                flavor.isBackTicket = true;
                            }
                        }
                        // The three delivery-platform order types mark their flavors the same way.
                        // An order can get both marks.
                        if (orderObject.OrderType == OrderType.百度外卖 || orderObject.OrderType == OrderType.美团外卖 || orderObject.OrderType == OrderType.饿了么)
                        {
                            foreach (var flavor in findFlavors)
                            {
                                flavor.isWaiMaiTicket = true;
                            }
                        }
                        item.Flavors = findFlavors;
                        item.Promotions = itemPromotions.FindAll(x => x.OrderId == orderObject.Id && x.ItemId == item.Id);
                    }
                }
            }
            catch (Exception e)
            {
                // The finally block still runs before this return, so any orders already loaded
                // are uploaded even if attaching child rows failed partway.
                logger.Error(e, "加载未上传订单异常");
                return orders;
            }
            finally
            {
                // Each order is uploaded and persisted on its own, so one failure does not stop
                // the others in the batch.
                if (orders.Count > 0)
                {
                    foreach (var order in orders)
                    {
                        ProcessOrderObject(order);
                        // A 10 ms pause between requests; for five orders this adds about 50 ms to
                        // a run.
                        Thread.Sleep(10);
                    }

                    sw.Stop();

                    logger.Info("销售订单上传<{0}>条数据耗时<{1}>", orders.Count, sw.ElapsedMilliseconds);
                }
                // Reached on every path, including the exception return above, so the next
                // scheduled run is not blocked.
                isRunning = false;
            }
            return orders;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so values can sit inside quoted SQL literals, for example O'K
            // becomes O''K. A null input returns null, which string interpolation writes as an
            // empty string.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 生成请求报文
        /// </summary>
        /// <param name="orderObject">待上传订单</param>
        private bool ProcessOrderObject(OrderObject orderObject)
        {
            // Any exception thrown in the try block, such as during serialisation or while reading
            // the response, ends as false through the catch.
            bool result = true;

            try
            {
                //将实体数据转换成接口参数格式
                string jsonString = JsonUtils.Serialize(BuilderUploadObject(orderObject));
                // Uploading returns a pair on every path: Item1 is the success flag and Item2 the
                // parsed or synthetic response. Item2 is non-null, so the status fields below can
                // always be copied.
                var up = Uploading(jsonString);
                if (up.Item1)
                {
                    // syncStatus 1 keeps the order out of the pending query in UploadOrderObject.
                    orderObject.SyncStatus = 1;
                    // TicketId comes from the response data. When Item1 is true, Data is expected
                    // to be present.
                    orderObject.TicketId = up.Item2.Data.TicketId;
                    orderObject.UploadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    result = true;
                }
                else
                {
                    // On failure, syncStatus is reset to 0 and any TicketId is cleared, so the
                    // order is picked up again by a later batch.
                    orderObject.SyncStatus = 0;
                    orderObject.TicketId = string.Empty;
                    result = false;
                }

                // Server status, message and error details are stored for both outcomes, so a
                // failed row shows why it failed.
                orderObject.UploadStatus = up.Item2.Status;
                orderObject.UploadMessage = up.Item2.Message;
                orderObject.UploadErrCode = up.Item2.ErrCode;
                orderObject.UploadErrMessage = up.Item2.ErrMessage;
            }
            catch (Exception e)
            {
                // Exceptions are also sent through BugReport, which does not happen for
                // server-side rejections.
                result = false;
                logger.Error(e, "销售订单上传任务异常");
                Global.Instance.BugReport(e, "销售订单上传任务异常");
            }
            finally
            {
                if (!result)
                {
                    // A higher uploadErrors value pushes the order back in the ordering of the
                    // next pending query.
                    orderObject.UploadErrors++;
                }
                //此处执行更新订单上传状态
                lock (Global.Instance.SyncLock)
                {
                    // Runs even after an exception, so the incremented error count is always
                    // written. Fields the try block never reached keep their loaded values. Every
                    // text value goes through EscapeSql because the statement is built by
                    // interpolation, and the write is made under Global.Instance.SyncLock.
                    SqliteUtils.Execute($"update pos_order set syncStatus = {orderObject.SyncStatus}, uploadErrors = {orderObject.UploadErrors}, ticketId = '{EscapeSql(orderObject.TicketId)}', uploadTime = '{EscapeSql(orderObject.UploadTime)}', uploadStatus = {orderObject.UploadStatus}, uploadMessage = '{EscapeSql(orderObject.UploadMessage)}', uploadErrCode = '{EscapeSql(orderObject.UploadErrCode)}', uploadErrMessage = '{EscapeSql(orderObject.UploadErrMessage)}' where id = '{EscapeSql(orderObject.Id)}';");
                }
            }
            // Callers in this class ignore the value; the database row is the lasting record of
            // the result.
            return result;
        }

        /// <summary>
        /// 生成请求报文订单实体
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private Dictionary<string, object> BuilderUploadObject(OrderObject order)
        {
            var uplodObject = new Dictionary<string, object>();
            // Sets this flag on the in-memory order as a side effect of building the request; it
            // is not one of the sent fields.
            order.isUpLoadTicket = true;
            uplodObject["id"] = order.Id;
            uplodObject["no"] = order.TradeNo;
            uplodObject["storeId"] = order.StoreId;
            uplodObject["storeNo"] = order.StoreNo;
            uplodObject["storeName"] = order.StoreName;
            // Enums are sent as their integer values, so reordering or renumbering OrderStatus or
            // OrderType changes the uploaded codes.
            uplodObject["status"] = (int)order.OrderStatus;
            uplodObject["workNo"] = order.WorkerNo;
            // saleDate takes FinishDate, while the delivery block below uses SaleDate for
            // orderTime.
            uplodObject["saleDate"] = order.FinishDate;
            uplodObject["tableNo"] = order.TableNo;
            uplodObject["people"] = order.People;
            uplodObject["busMode"] = (int)order.OrderType;
            uplodObject["shiftNo"] = order.ShiftNo;
            uplodObject["shiftName"] = order.ShiftName;

            uplodObject["amount"] = order.Amount;
            uplodObject["discount"] = order.DiscountRate;
            uplodObject["maling"] = order.MalingAmount;
            uplodObject["discountTotal"] = order.DiscountAmount;
            uplodObject["receivable"] = order.ReceivableAmount;

            //退单原订单ID
            uplodObject["noOrg"] = order.OrgTradeNo;
            uplodObject["backCause"] = order.RefundCause;

            //会员信息
            uplodObject["isMember"] = order.IsMember;
            uplodObject["memberNo"] = order.MemberNo;
            uplodObject["memberJifen"] = order.AddPoint;

            uplodObject["deviceName"] = order.DeviceName;
            uplodObject["posNo"] = order.PosNo;
            uplodObject["deviceMac"] = order.MacAddress;
            uplodObject["deviceIp"] = order.IpAddress;

            //外送单
            uplodObject["seqNo"] = order.OrderNo;

            //天气
            uplodObject["weather"] = order.Weather;
            uplodObject["weeker"] = order.Weeker;

            //预估成本
            uplodObject["estimatedCost"] = order.EstimatedCost;
            uplodObject["estimatedProfitAmount"] = order.EstimatedProfitAmount;
            uplodObject["estimatedProfitMargin"] = order.EstimatedProfitMargin;

            // The same three cost and profit values are sent again under these keys, so both key
            // sets carry identical numbers.
            uplodObject["totalCost"] = order.EstimatedCost;
            uplodObject["profitAmount"] = order.EstimatedProfitAmount;
            uplodObject["profitMargin"] = order.EstimatedProfitMargin;

            // deliveryInfo is always sent as a list, with zero or one entry.
            var deliveryInfos = new List<Dictionary<string, object>>();
            if (order.Delivery != null)
            {
                var deliveryInfo = new Dictionary<string, object>();
                deliveryInfo["id"] = order.Delivery.Id;
                deliveryInfo["orderTime"] = order.SaleDate;
                deliveryInfo["visitorName"] = order.Delivery.VisitorName;
                deliveryInfo["orderTel"] = order.Delivery.VisitorTelephone;
                deliveryInfo["recipientName"] = order.Delivery.Customer;
                deliveryInfo["recipientPhone"] = order.Delivery.Telephone;
                deliveryInfo["recipientAddress"] = order.Delivery.Address;
                deliveryInfo["deliveryWorkerNo"] = order.Delivery.WorkerNo;
                deliveryInfo["deliveryWorkerName"] = order.Delivery.WorkerName;
                deliveryInfo["advanceAmount"] = order.Delivery.AdvanceAmount;
                deliveryInfo["distributionFee"] = order.Delivery.DistributionFee;
                deliveryInfo["deliveryBeginTime"] = order.Delivery.SendDate;
                // deliveryEndTime and settlementTime both carry SettlementDate.
                deliveryInfo["deliveryEndTime"] = order.Delivery.SettlementDate;
                deliveryInfo["settlementTime"] = order.Delivery.SettlementDate;
                deliveryInfos.Add(deliveryInfo);
            }
            uplodObject["deliveryInfo"] = deliveryInfos;

            // Order-level promotions become ticket_info; info is whatever the promotion's ToString
            // returns.
            var tickets = new List<Dictionary<string, object>>();
            if (order.Promotions != null)
            {
                foreach (var tk in order.Promotions)
                {
                    var ticket = new Dictionary<string, object>();
                    ticket["id"] = tk.Id;
                    ticket["type"] = tk.PromotionType;
                    ticket["info"] = tk.ToString();
                    ticket["discountMoney"] = tk.DiscountAmount;
                    tickets.Add(ticket);
                }
            }
            uplodObject["ticket_info"] = tickets;

            // Items, and below them each item's Promotions and Flavors and the order's Pays, are
            // iterated without null checks. UploadOrderObject fills them with FindAll results,
            // which are lists even when empty.
            var itemes = new List<Dictionary<string, object>>();
            foreach (var item in order.Items)
            {
                var itm = new Dictionary<string, object>();
                itm["id"] = item.Id;
                itm["lineNo"] = item.OrderNo;
                itm["parentId"] = item.ParentId;
                itm["productId"] = item.ProductId;
                itm["productNo"] = item.ProductNo;
                itm["productName"] = item.Name;
                itm["productUnitId"] = item.ProductUnitId;
                itm["productUnitName"] = item.ProductUnitName;
                // Type ids 4 and 5 get fixed typePath, seriesId and seriesName values instead of a
                // lookup in the product type list.
                if ("4".Equals(item.TypeId))
                {
                    itm["typePath"] = "4";
                    itm["seriesId"] = "4";
                    itm["seriesName"] = "美团外卖菜品";
                }
                else if ("5".Equals(item.TypeId))
                {
                    itm["typePath"] = "5";
                    itm["seriesId"] = "5";
                    itm["seriesName"] = "饿了么菜品";
                }
                else
                {
                    // For other types, the category is looked up in the cached list. If it is
                    // missing, typePath, seriesId and seriesName are left out of the dictionary.
                    var productTypes = Global.ProductType._productTypeList;
                    var productType = productTypes.FirstOrDefault(x => x.Id.Equals(item.TypeId));
                    if (productType != null)
                    {
                        itm["typePath"] = productType.Path;
                        // The first comma-separated segment of the path is taken as the series.
                        // For path 10,12,15 the series is the type with id 10.
                        var seriesIds = productType.Path.Split(',');
                        var seriesType = productTypes.FirstOrDefault(x => x.Id.Equals(seriesIds[0]));
                        if (seriesType != null)
                        {
                            itm["seriesId"] = seriesType.Id;
                            itm["seriesName"] = seriesType.Name;
                        }
                    }
                }
                
                itm["typeId"] = item.TypeId;
                itm["typeName"] = item.TypeName;
                itm["specId"] = item.SpecId;
                itm["specName"] = item.SpecName;
                itm["count"] = item.Quantity;
                itm["rcount"] = item.RefundQuantity;
                itm["price"] = item.Price;
                itm["discountPrice"] = item.DiscountPrice;
                itm["priceOrg"] = item.SalePrice;
                // isSuit carries the line's RowState as an integer, not a boolean.
                itm["isSuit"] = (int)item.RowState;
                itm["suitId"] = item.SuitId;
                itm["saleDate"] = item.FinishDate;
                itm["amount"] = item.Amount;
                itm["discount"] = item.DiscountRate;
                itm["discountTotal"] = item.DiscountAmount;
                itm["receivable"] = item.ReceivableAmount;
                itm["addPriceTotal"] = item.FlavorAmount;
                itm["discountAddTotal"] = item.FlavorDiscountAmount;
                itm["amountAddTotal"] = item.FlavorReceivableAmount;
                itm["amountTotal"] = item.TotalAmonut;
                itm["receivableTotal"] = item.TotalReceivableAmonut;
                //预估成本
                itm["estimatedCost"] = item.EstimatedCost;
                itm["estimatedProfitAmount"] = item.EstimatedProfitAmount;
                itm["estimatedProfitMargin"] = item.EstimatedProfitMargin;

                itm["totalCost"] = item.EstimatedCost;
                itm["profitAmount"] = item.EstimatedProfitAmount;
                itm["profitMargin"] = item.EstimatedProfitMargin;

                // Item-level promotions are sent as product_info, each tagged with its line id.
                var pts = new List<Dictionary<string, object>>();
                foreach (var pt in item.Promotions)
                {
                    var p = new Dictionary<string, object>();
                    p["id"] = pt.Id;
                    p["orderItemId"] = item.Id;
                    p["type"] = pt.PromotionType;
                    p["info"] = pt.ToString();
                    p["discountMoney"] = pt.DiscountAmount;
                    pts.Add(p);
                }
                itm["product_info"] = pts;

                var mks = new List<Dictionary<string, object>>();
                foreach (var mk in item.Flavors)
                {
                    var m = new Dictionary<string, object>();
                    m["id"] = mk.Id;
                    m["orderItemId"] = mk.ItemId;
                    m["makeId"] = mk.MakeId;
                    m["makeName"] = mk.Name;
                    // addPrice and discountPrice both take Price, and addTotal and
                    // discountAddTotal both take Amount, so flavor discounts are not sent
                    // separately.
                    m["addPrice"] = mk.Price;
                    m["discountPrice"] = mk.Price;
                    m["count"] = mk.Quantity;
                    m["rcount"] = mk.RefundQuantity;
                    m["addTotal"] = mk.Amount;
                    m["discountAddTotal"] = mk.Amount;
                    m["discount"] = mk.DiscountRate;
                    m["qtyFlag"] = mk.QtyFlag;
                    m["hand"] = mk.Hand;
                    mks.Add(m);
                }
                itm["product_make"] = mks;
                itemes.Add(itm);
            }
            uplodObject["order_product"] = itemes;

            // Each payment is copied one-to-one; card fields carry the balance and points from
            // before the payment.
            var payItems = new List<Dictionary<string, object>>();
            foreach (var py in order.Pays)
            {
                var pay = new Dictionary<string, object>();
                pay["id"] = py.Id;
                pay["payNo"] = py.PayNo;
                pay["payTypeNo"] = py.No;
                pay["payType"] = py.Name;
                pay["money"] = py.Amount;
                pay["paid"] = py.PaidAmount;
                pay["rchange"] = py.ChangeAmount;
                pay["overAmount"] = py.OverAmount;
                pay["voucherNo"] = py.TradeVoucherNo;
                pay["payDate"] = py.FinishDate;
                //卡信息
                pay["cardno"] = py.CardNo;
                pay["cardYe"] = py.CardBeforeBalance;
                pay["cardJf"] = py.CardBeforePoint;
                //是否收款
                pay["incomeFlag"] = py.IncomeFlag;
                //第三方赠送币
                pay["otherRateType"] = py.OtherRateType;
                //优惠币
                pay["otherRateValue"] = py.OtherRateValue;
                //其它比例消费
                pay["otherRate"] = py.OtherRate;
                //交易渠道
                pay["payChannel"] = py.PayChannel;
                //备注
                pay["memo"] = py.Memo;
                payItems.Add(pay);
            }
            uplodObject["pay"] = payItems;
            return uplodObject;
        }

        /// <summary>
        /// 上传销售数据
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        private Tuple<bool, EntityResponse<UploadResult>> Uploading(string jsonString)
        {
            // Every path below assigns result, so callers get a non-null pair.
            Tuple<bool, EntityResponse<UploadResult>> result = null;
            try
            {
                logger.Debug("开始上传数据......");
                
                //声明接口对象
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                //获取请求参数
                var requestParam = OpenApiUtils.Instance.NewParameters(api);
                // The method name selects the order upload operation on the business API, and
                // storeId comes from the current authentication.
                requestParam.Add("method", "upload.business.order.plus");
                requestParam.Add("storeId", Global.Instance.Authc.StoreId);
                requestParam.Add("jsonString", jsonString);
                var jsonParams = new List<string>();
                jsonParams.Add("jsonString");
                // The signature is computed after the other parameters are added, and jsonString
                // is also passed by name in a separate list to Sign, so sign must stay the last
                // parameter added.
                requestParam.Add("sign", OpenApiUtils.Instance.Sign(api, requestParam, jsonParams));
                // The call returns the response body as a string, and this method waits for it
                // before going on.
                var strResult = HttpClientUtils.PostAsync(api, api.Url, requestParam);
                logger.Info("上传返回结果:{0}", strResult);
                // Only results that pass Constant.IsSuccessful are deserialised; anything else
                // becomes a Status 0 response built from PaserErrors.
                if (Constant.IsSuccessful(strResult))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<UploadResult>>(strResult);
                    // Status 1 is the only success. Status 2 is logged like a success but returned
                    // as false, so the order stays pending and its error count grows.
                    if (response.Status == 1)
                    {
                        logger.Info(response.Message);
                        result = new Tuple<bool, EntityResponse<UploadResult>>(true, response);
                    }
                    else if (response.Status == 2)
                    {
                        logger.Info(response.Message);
                        result = new Tuple<bool, EntityResponse<UploadResult>>(false, response);
                    }
                    else
                    {
                        // Any other status is logged with error code, error message and message in
                        // the form <code>-errMessage-message.
                        var message = $"<{response.ErrCode}>-{response.ErrMessage}-{response.Message}";
                        logger.Info($"上传出错:{message}");
                        result = new Tuple<bool, EntityResponse<UploadResult>>(false, response);
                    }
                }
                else
                {
                    // Synthetic responses have Status 0, empty error fields and null Data, so
                    // ProcessOrderObject stores the parse message and marks the order failed.
                    var message = BaseApi.PaserErrors(strResult);
                    logger.Info($"报文解析出错:{message}");
                    var response = new EntityResponse<UploadResult>();
                    response.Status = 0;
                    response.Message = message;
                    response.ErrCode = string.Empty;
                    response.ErrMessage = string.Empty;
                    response.Data = null;
                    result = new Tuple<bool, EntityResponse<UploadResult>>(false, response);
                }
            }
            catch (Exception e)
            {
                // Network or deserialisation exceptions become the same kind of Status 0 response,
                // so they are stored on the order like a server rejection.
                var message = $"上传发生异常";
                logger.Error(e, message);
                var response = new EntityResponse<UploadResult>();
                response.Status = 0;
                response.Message = message;
                response.ErrCode = string.Empty;
                response.ErrMessage = string.Empty;
                response.Data = null;
                result = new Tuple<bool, EntityResponse<UploadResult>>(false, response);
            }
            // Item1 is true only for a parsed Status 1 response.
            return result;
        }
    }
}

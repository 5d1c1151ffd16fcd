/*
 * Periodically pushes locally stored records to the business open API: one pending shift handover
 * per run, then every visitor row whose upload column is 0. Execute is the entry point the
 * scheduler calls. It checks the global online and upload-allowed flags and its own isRunning
 * field before doing any work. Both upload paths read rows through Global.Instance.OpenDataBase,
 * turn them into nested dictionaries, and send them as an unsigned jsonString next to a signed
 * parameter set. A row is marked done only when the reply passes Constant.IsSuccessful and carries
 * Status 1; any other row stays pending and is retried on later runs.
 */
using System;
using FluentScheduler;
using NLog;
using NPoco;
using POSV.Entity;
using POSV.HandOver;
using POSV.HttpApi;
using POSV.Utils;
using System.Collections.Generic;
using System.Diagnostics;
using POSV.HttpResponse;
using System.Linq;
using NPoco.Linq;

namespace POSV.Job
{
    /// <summary>
    /// 交班单上传任务
    /// </summary>
    class HandOverUpLoadJob : BaseApi, IJob
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 是否已经在运行
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// The checks run in this order: offline returns first, then a blocked upload window, then
        /// a run already in progress. Only when all three pass does it upload the handover and then
        /// the visitors. InstallAndUploadHandover catches its own exceptions, so a failure there
        /// does not stop the visitor step.
        /// </summary>
        public void Execute()
        {
            try
            {
                if (!Global.Instance.Online)
                {
                    logger.Debug("脱机状态，忽略本次上传");
                    return;
                }

                if (!Global.Instance.AllowUpload)
                {
                    logger.Info("正在点单，暂不上传");
                    return;
                }

                // isRunning is an instance field, so this check only sees runs made through the
                // same job object.
                if (isRunning)
                {
                    logger.Debug("执行中，请稍候...");
                    return;
                }
                isRunning = true;

                // Handles at most one handover record per call.
                InstallAndUploadHandover();

                InstallAndUploadVisitor(5);
            }
            catch (Exception e)
            {
                logger.Error(e, "交班单上传任务异常");
            }
            finally
            {
                isRunning = false;
            }
        }


        /// <summary>
        /// Uploads each pending visitor in its own request, together with that visitor's addresses
        /// and tags, and marks it uploaded as soon as the server accepts it.
        /// Global.isHaveUpLoadVisitor is a short-circuit: once a run finds no pending rows it is
        /// cleared, and this method then returns at once until other code sets it again.
        /// </summary>
        private void InstallAndUploadVisitor(int limit)
        {
            Stopwatch sw = new Stopwatch();
            // Created before the try block so the finally block can still log a count when the
            // fetch throws; in that case it logs 0.
            List<Visitor> waitForUpload = new List<Visitor>();
            if (!Global.isHaveUpLoadVisitor)
            {
                logger.Info("没有需要上传的熟客数据,isHaveUpLoadVisitor=false");
                return;
            }
            try
            {
                sw.Start();
                List<VisitorAddress> addressList = new List<VisitorAddress>();
                List<VisitorTag> tagList = new List<VisitorTag>();

                // The connection is opened only for the reads and is disposed before any network
                // call, so no connection is held during the uploads.
                using (Database database = Global.Instance.OpenDataBase)
                {
                    waitForUpload = database.Fetch<Visitor>("where upload = 0");
                    if (waitForUpload.Count > 0)
                    {
                        // NPoco expands a list argument into the IN (...) parameter list, so the
                        // addresses and tags of all pending visitors come back in one query each
                        // rather than one query per visitor.
                        List<string> ids = waitForUpload.ConvertAll<string>(x => x.Id);
                        string where = " where visitorId in (@0)";
                        addressList = database.Fetch<VisitorAddress>(where, ids);
                        tagList = database.Fetch<VisitorTag>(where, ids);
                    }
                    else
                    {
                        logger.Info("没有需要上传的熟客信息,isHaveUpLoadVisitor=false");
                        // Clearing the flag here is what stops later runs from querying the
                        // visitor table at all.
                        Global.isHaveUpLoadVisitor = false;
                        return;
                    }

                }
                foreach (Visitor vi in waitForUpload)
                {
                    // Groups the bulk-loaded rows in memory by VisitorId; a visitor with no
                    // matches sends empty addressList and tagList arrays.
                    List<VisitorAddress> addressList1 = addressList.FindAll(x => x.VisitorId == vi.Id);
                    List<VisitorTag> tagList1 = tagList.FindAll(x => x.VisitorId == vi.Id);


                    // Only Item1 is read here. A false result leaves Upload at 0, so the visitor
                    // is picked up again on the next run.
                    var result = UploadVisitor(vi, addressList1, tagList1);
                    if (result.Item1)
                    {
                        vi.Upload = 1;
                        // Each accepted visitor is saved in its own transaction under the global
                        // SyncLock, so a later failure in the loop does not undo visitors already
                        // marked.
                        lock (Global.Instance.SyncLock)
                        {
                            using (Database database = Global.Instance.OpenDataBase)
                            {
                                using (ITransaction tran = database.GetTransaction())
                                {
                                    database.Save(vi);
                                    tran.Complete();
                                }
                            }
                        }

                    }
                    // Adds 10 ms per visitor to the run; for example, 30 visitors add at least 300
                    // ms to the time logged below.
                    System.Threading.Thread.Sleep(10);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the loop. Visitors already saved keep Upload = 1, and the
                // rest stay pending.
                logger.Error(e, "熟客信息上传异常");
                Global.Instance.BugReport(e, "熟客信息上传异常");
            }
            finally
            {
                sw.Stop();
                logger.Info("熟客上传<{0}>条数据耗时<{1}>", waitForUpload.Count, sw.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Sends one visitor with the visitor.add method and returns (accepted, message, parsed
        /// response). Item1 is true only when the raw reply passes Constant.IsSuccessful and its
        /// Status is 1. A rejected reply puts "&lt;ErrCode&gt;-Message" in Item2. An unparsable
        /// reply puts a fixed message in Item2 and the PaserErrors text in Item3. An exception
        /// gives a null Item3.
        /// </summary>
        private Tuple<bool, string, EntityResponse<UploadVisitorResult>> UploadVisitor(Visitor visitor, List<VisitorAddress> addressList, List<VisitorTag> tagList)
        {
            Tuple<bool, string, EntityResponse<UploadVisitorResult>> tuple = null;
            try
            {
                // The keys of this dictionary become the JSON field names inside jsonString, so
                // renaming a key changes the payload.
                Dictionary<string, object> model = new Dictionary<string, object>();
                model["tel"] = visitor.Tel;
                model["name"] = visitor.Name;
                model["spell"] = visitor.Spell;
                model["sex"] = visitor.Sex;
                model["title"] = visitor.Title;
                model["position"] = visitor.Position;
                model["fphone"] = visitor.Phone1;
                model["sphone"] = visitor.Phone2;
                model["description"] = visitor.Description;
                model["createUser"] = visitor.CreateUser;
                model["createDate"] = visitor.CreateDate;
                model["modifyUser"] = visitor.ModifyUser;
                model["modifyDate"] = visitor.ModifyDate;
                List<Dictionary<string, object>> JSONADList = new List<Dictionary<string, object>>();
                foreach (VisitorAddress addr in addressList)
                {
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    d["name"] = addr.Name;
                    d["telephone"] = addr.Telephone;
                    d["areaName"] = addr.AreaName;
                    d["address"] = addr.Address;
                    d["description"] = addr.Description;
                    d["createUser"] = addr.CreateUser;
                    d["createDate"] = addr.CreateDate;
                    d["modifyUser"] = addr.ModifyUser;
                    d["modifyDate"] = addr.ModifyDate;
                    JSONADList.Add(d);
                }
                model["addressList"] = JSONADList;
                List<Dictionary<string, object>> JSONVTList = new List<Dictionary<string, object>>();
                foreach (VisitorTag tag in tagList)
                {
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    d["name"] = tag.Name;
                    d["createUser"] = tag.CreateUser;
                    d["createDate"] = tag.CreateDate;
                    d["modifyUser"] = tag.ModifyUser;
                    d["modifyDate"] = tag.ModifyDate;
                    JSONVTList.Add(d);
                }
                model["tagList"] = JSONVTList;

                //1、取当前API版本信息
                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                //2、构造Paramters公参和签名
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(openapi);
                //指定调用API比如: order.single.save
                parameters.Add("method", "visitor.add");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);            //门店ID
                parameters.Add("jsonString", JsonUtils.Serialize(model));      //jsonString不加密，也不参与签名

                logger.Debug("开始上传熟客数据......");
                //3、系统Paramters参数签名
                List<string> ignores = new List<string>();
                ignores.Add("jsonString");                   //jsonString忽略签名
                // The signature is computed after method, storeId and jsonString are in place.
                // jsonString is skipped through the ignores list, and sign is added last so it is
                // not part of its own input.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openapi, parameters, ignores));

                //4、Send POST To Url
                string json = HttpClientUtils.PostAsync(openapi, openapi.Url, parameters);
                

                // The reply is checked twice: the raw text must first pass Constant.IsSuccessful,
                // and then the deserialized Status must be 1.
                if (Constant.IsSuccessful(json))
                {
                    EntityResponse<UploadVisitorResult> res = JsonUtils.Deserialize<EntityResponse<UploadVisitorResult>>(json);
                    if (res.Status == 1)
                    {
                        logger.Info(res.Message);
                        tuple = new Tuple<bool, string, EntityResponse<UploadVisitorResult>>(true, "上传成功！", res);
                    }
                    else
                    {
                        // For example, ErrCode "E1" and Message "bad tel" give "<E1>-bad tel".
                        string errors = string.Format("<{0}>-{1}", res.ErrCode, res.Message);
                        logger.Info(string.Format("熟客上传出错:{0}", errors));
                        tuple = new Tuple<bool, string, EntityResponse<UploadVisitorResult>>(false, errors, res);
                    }
                }
                else
                {
                    string errors = PaserErrors(json);
                    logger.Info(string.Format("熟客上传报文解析出错:{0}", errors));

                    // The response object is built by hand so that Item3 is non-null, with Status
                    // 0 and the parse error text in Message.
                    EntityResponse<UploadVisitorResult> res = new EntityResponse<UploadVisitorResult>();
                    res.Status = 0;
                    res.Message = errors;
                    res.ErrCode = string.Empty;
                    res.ErrMessage = string.Empty;
                    res.Data = null;
                    tuple = new Tuple<bool, string, EntityResponse<UploadVisitorResult>>(false, "上传错误", res);
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "熟客信息上传异常");
                // This is the only path on which Item3 is null.
                tuple = new Tuple<bool, string, EntityResponse<UploadVisitorResult>>(false, "上传错误", null);
            }
            return tuple;
        }

        /// <summary>
        /// Picks one pending handover record, ordered so the one with the fewest recorded upload
        /// errors goes first. The failure count is increased here only for a row with no ticket.
        /// </summary>
        private void InstallAndUploadHandover()
        {
            try
            {
                UploadHandoverObject upload = null;
                HandOverTicket handover = null;
                // Same short-circuit as the visitor flag: once a run finds nothing pending, later
                // runs skip the query until the flag is set again elsewhere.
                if (!Global.isHaveUpLoadShift)
                {
                    logger.Info("没有需要上传的交班数据,isHaveUpLoadShift=false");
                    return;
                }
                using (Database database = Global.Instance.OpenDataBase)
                {
                    // Ties on UploadErrors come back in whatever order the database returns. For
                    // example, with pending rows at 0, 0 and 3 errors, one of the 0-error rows is
                    // sent, and the 3-error row waits until its count is the lowest among pending
                    // rows.
                    upload = database.Query<UploadHandoverObject>()
                        .Where(x => x.SyncStatus == 0)
                        .OrderBy(x => x.UploadErrors)
                        .Limit(1)
                        .FirstOrDefault();

                    if (upload != null)
                    {
                        handover = upload.HandOverTicket;
                    }
                    else
                    {
                        logger.Info("没有需要上传的交班数据,isHaveUpLoadShift=false");
                        Global.isHaveUpLoadShift = false;
                        return;
                    }
                }
                // A pending row with no ticket is skipped without clearing the flag. It stays
                // pending, its error count is raised, and it is picked again on later runs.
                if (handover == null)
                {
                    IncreaseUploadErrors(upload);
                    return;
                }
                // 将当次交班单封装成json字符串
                Dictionary<string, object> model = new Dictionary<string, object>();
                // Header totals are copied field by field; JsonUtils.Serialize later turns this
                // dictionary and its nested lists into the jsonString payload.
                model["id"] = handover.Id;
                model["no"] = handover.No;
                model["storeId"] = handover.StoreId;
                model["storeNo"] = handover.StoreNo;
                model["storeName"] = handover.StoreName;
                model["workId"] = handover.WorkId;
                model["workNo"] = handover.WorkNo;
                model["workName"] = handover.WorkName;
                model["shiftNo"] = handover.ShiftNo;
                model["shiftName"] = handover.ShiftName;
                model["datetimeBegin"] = handover.DatetimeBegin;
                model["datetimeEnd"] = handover.DatetimeEnd;
                model["datetimeShift"] = handover.DatetimeShift;
                model["acceptWorkerNo"] = handover.AcceptWorkerNo;
                model["posNo"] = handover.PosNo;
                model["memo"] = handover.Memo;
                model["peopleCount"] = handover.PeopleCount;
                model["dealTicketCount"] = handover.DealTicketCount;
                model["dealAmount"] = handover.DealAmount;
                model["backTicketCount"] = handover.BackTicketCount;
                model["backAmount"] = handover.BackAmount;
                model["ticketCount"] = handover.TicketCount;
                model["amount"] = handover.Amount;
                model["discountMoney"] = handover.DiscountMoney;
                model["couponDiscountMoney"] = handover.CouponDiscountMoney;
                model["otherDiscountMoney"] = handover.OtherDiscountMoney;
                model["receivable"] = handover.Receivable;
                model["maling"] = handover.Maling;
                model["paid"] = handover.Paid;
                model["cardCount"] = handover.CardCount;
                model["cardRealMoney"] = handover.CardRealMoney;
                model["cardRefundCount"] = handover.CardRefundCount;
                model["cardRefundMoney"] = handover.CardRefundMoney;
                model["sumRealMoney"] = handover.SumRealMoney;
                model["inmoney"] = handover.Inmoney;
                model["outmoney"] = handover.Outmoney;
                model["distributionFee"] = handover.DistributionFee;
                model["shiftAmount"] = handover.ShiftAmount;
                model["imprest"] = handover.Imprest;
                model["deviceName"] = handover.DeviceName;
                model["deviceMac"] = handover.DeviceMac;
                model["deviceIp"] = handover.DeviceIp;

                //封装支付方式明细
                List<Dictionary<string, object>> JSONDLList = new List<Dictionary<string, object>>();
                List<HandOverDetail> dls = handover.Detail;
                // A null detail list is sent as an empty array rather than left out; part and pay
                // below are handled the same way.
                if (dls != null)
                {
                    foreach (HandOverDetail dl in dls)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d["id"] = dl.Id;
                        d["payModeNo"] = dl.PayModeNo;
                        d["payModeName"] = dl.PayModeName;
                        d["count"] = dl.Count;
                        d["money"] = dl.Money;
                        d["handsMoney"] = dl.HandsMoney;
                        d["cardCount"] = dl.CardCount;
                        d["cardMoney"] = dl.CardMoney;
                        d["sumMoney"] = dl.SumMoney;
                        JSONDLList.Add(d);
                    }
                }
                model["detail"] = JSONDLList;

                //封装商品份额明细
                List<Dictionary<string, object>> JSONPTList = new List<Dictionary<string, object>>();
                List<HandOverDetailPart> parts = handover.Part;
                if (parts != null)
                {
                    foreach (HandOverDetailPart pt in parts)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d["id"] = pt.Id;
                        d["specName"] = pt.SpecName;
                        d["preCount"] = pt.PreCount;
                        d["count"] = pt.Count;
                        d["handsCount"] = pt.HandsCount;
                        d["difCount"] = pt.DifCount;
                        JSONPTList.Add(d);
                    }
                }
                model["part"] = JSONPTList;


                //封装收银明细
                List<Dictionary<string, object>> JSONPayList = new List<Dictionary<string, object>>();
                List<HandOverPay> pays = handover.Pay;
                if (pays != null)
                {
                    foreach (HandOverPay pay in pays)
                    {
                        Dictionary<string, object> d = new Dictionary<string, object>();
                        d["id"] = pay.Id;
                        d["payModeNo"] = pay.PayModeNo;
                        d["payModeName"] = pay.PayModeName;
                        d["busMode"] = pay.BusMode;
                        d["busType"] = pay.BusType;
                        d["count"] = pay.Count;
                        d["money"] = pay.Money;
                        JSONPayList.Add(d);

                    }
                }
                model["pay"] = JSONPayList;

                // Serializing here means a serializer failure is caught by this method's catch
                // block, and UploadErrors stays unchanged.
                string jsonString = JsonUtils.Serialize(model);
                // 解析成功就发送请求进行上传
                UploadingHandover(upload, jsonString);
            }
            catch (Exception e)
            {
                // Errors while building the payload are only logged. The row stays pending with an
                // unchanged error count, so next run it is again a candidate on the same terms.
                logger.Error(e, "组装上传交班单信息异常");
            }
        }

        /// <summary>
        /// 发送交班单信息至服务端
        /// </summary>
        /// <param name="upload"></param>
        /// <param name="jsonString"></param>
        private void UploadingHandover(UploadHandoverObject upload, string jsonString)
        {
            try
            {
                logger.Debug("开始上传数据......");

                //1、取当前API版本信息
                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);

                //2、构造Paramters公参和签名
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(openapi);
                parameters.Add("method", "upload.business.handover");   //指定调用API
                parameters.Add("storeId", Global.Instance.Authc.StoreId);            //门店ID
                parameters.Add("jsonString", jsonString);     //jsonString不加密，也不参与签名

                //3、系统Paramters参数签名
                List<string> ignores = new List<string>();
                ignores.Add("jsonString");  //jsonString忽略签名
                // Signed the same way as the visitor upload, with jsonString left out of the
                // signature input.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openapi, parameters, ignores));

                //4、Send POST To Url
                string json = HttpClientUtils.PostAsync(openapi, openapi.Url, parameters);

                // As in the visitor path, a reply must pass Constant.IsSuccessful and carry Status
                // 1 before the row counts as accepted.
                if (Constant.IsSuccessful(json))
                {
                    EntityResponse<UploadHandOverResult> res = JsonUtils.Deserialize<EntityResponse<UploadHandOverResult>>(json);
                    if (res.Status == 1)
                    {
                        // From InstallAndUploadHandover, upload is always non-null at this point.
                        // Setting SyncStatus to 1 removes the row from the pending query there.
                        if (upload != null)
                        {
                            upload.SyncStatus = 1;
                            // ModifyDate is stored as text in this fixed 24-hour format, and
                            // ModifyUser is set to the sync user constant.
                            upload.ModifyDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            upload.ModifyUser = Constant.DEFAULT_SYNC_USER;
                            using (Database database = Global.Instance.OpenDataBase)
                            {
                                using (ITransaction tran = database.GetTransaction())
                                {
                                    // Update writes the whole object back, including the
                                    // UploadErrors value it already holds.
                                    database.Update(upload);
                                    tran.Complete();
                                }
                            }
                        }
                        logger.Info(res.Message);
                    }
                    else
                    {
                        // The server rejected the record, so it stays pending and will be retried
                        // on later runs.
                        string error = string.Format("<{0}>-{1}", res.ErrCode, res.ErrMessage);
                        logger.Info(string.Format("上传出错:{0}", error));
                        IncreaseUploadErrors(upload);
                    }
                }
                else
                {
                    // An unparsable reply counts as a failure too, so it pushes the row back in
                    // the ordering just as a rejection does.
                    string error = PaserErrors(json);
                    logger.Info(string.Format("报文解析出错:{0}", error));
                    IncreaseUploadErrors(upload);
                }
            }
            catch (Exception e)
            {
                // An exception here is logged and reported but does not raise UploadErrors, so the
                // row keeps its place in the ordering.
                logger.Error(e, "上传交班发生异常");
                Global.Instance.BugReport(e, "上传交班发生异常");
            }
        }

        /// <summary>
        /// Raises the in-memory count and writes the whole row back in its own transaction; a null
        /// argument is ignored. For example, a row at 2 errors becomes 3, and the pending query
        /// then prefers any pending row with 2 or fewer.
        /// </summary>
        private void IncreaseUploadErrors(UploadHandoverObject upload)
        {
            if (upload == null)
            {
                return;
            }
            upload.UploadErrors++;
            using (Database database = Global.Instance.OpenDataBase)
            {
                using (ITransaction tran = database.GetTransaction())
                {
                    database.Update(upload);
                    tran.Complete();
                }
            }
        }
    }
}

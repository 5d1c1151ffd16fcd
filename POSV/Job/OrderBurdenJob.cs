/*
 * Uploads pending burden rows from the local pos_order_product_burden table to the business API in
 * small batches. Execute checks online state, upload permission, the running flag and
 * Global.isHaveBurdenTicket, then loads up to three rows. UploadOrderObject reads the rows, and
 * ProcessProductBurden builds and sends the payload through Uploading, then writes the server's
 * status back to each row. A row stays queued while its uploadStatus is 0, so transport and parse
 * failures, which Uploading reports as status 0, are retried on later runs, while a non-zero
 * server status takes the row out of the queue.
 */
using FluentScheduler;
using NLog;
using POSV.Entity;
using POSV.HttpApi;
using POSV.HttpResponse;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace POSV.Job
{
    /// <summary>
    /// 订单数据任务
    /// </summary>
    public class OrderBurdenJob : BaseApi, IJob
    {
        private readonly object _lock = new object();

        /// <summary>
        /// Set for the whole of UploadOrderObject and cleared in its finally block, so a run that
        /// starts during an upload returns early instead of sending the same rows twice.
        /// </summary>
        private bool isRunning;

        #region IJOB Methods

        public void Execute()
        {
            Stopwatch timerPerformance = new Stopwatch();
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

            if (isRunning)
            {
                logger.Info("上传中，请稍候...");
                return;
            }

            // UploadOrderObject clears this flag when its query finds no pending rows, so later
            // runs skip the database until it is set true again.
            if (!Global.isHaveBurdenTicket)
            {
                logger.Info("没有需要上传的耗料数据,isHaveBurdenTicket=false");
                return;
            }

            UploadOrderObject(3);
        }
        #endregion

        #region 自定义任务方法

        /// <summary>
        /// 每次上传limit条最老的未上传的数据
        /// </summary>
        /// <returns></returns>
        private List<OrderProductBurden> UploadOrderObject(int limit)
        {
            isRunning = true;
            Stopwatch timerPerformance = new Stopwatch();
            List<OrderProductBurden> orderBurdenList = new List<OrderProductBurden>();
            try
            {
                timerPerformance.Start();
                using (var tran = Global.Instance.OpenDataBase)
                {
                    // Picks rows still at uploadStatus 0, fewest failed attempts first; each
                    // failed upload adds one to uploadErrors, so rows that keep failing sink
                    // behind fresh ones. With error counts 0, 0, 2 and 5 and limit 3, the rows
                    // with 0, 0 and 2 are sent.
                    orderBurdenList = tran.Query<OrderProductBurden>("where uploadStatus = 0 order by uploadErrors limit @0;", limit).ToList();
                    if (orderBurdenList.Count <= 0)
                    {
                        logger.Info("没有需要上传的耗料数据,isHaveBurdenTicket=false");
                        Global.isHaveBurdenTicket = false;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载未上传订单异常");
            }
            finally
            {
                // A failed or empty query leaves the list empty, so nothing is sent, and the
                // running flag is reset in every case.
                if (orderBurdenList.Count > 0)
                {
                    ProcessProductBurden(orderBurdenList);
                    timerPerformance.Stop();
                    logger.Info("耗料数据上传<{0}>条数据耗时<{1}>", orderBurdenList.Count, timerPerformance.ElapsedMilliseconds);
                }
                isRunning = false;
            }

            return orderBurdenList;
        }

        /// <summary>
        /// 处理原料信息
        /// </summary>
        /// <param name="orderBurdenList"></param>
        /// <returns></returns>
        private bool ProcessProductBurden(List<OrderProductBurden> orderBurdenList)
        {
            // Returns true only when the server answered with status 1; the whole batch shares one
            // outcome, since the response's status and messages are copied to every row.
            bool result = true;
            try
            {
                var burdens = BuilderUploadObject(orderBurdenList);
                var jsonString = JsonUtils.Serialize(burdens);

                Tuple<bool, EntityResponse<UploadResult>> value = Uploading(jsonString);

                // Only a status-1 response stamps the upload time as local "yyyy-MM-dd HH:mm:ss";
                // otherwise the row keeps the time it was loaded with.
                if (value.Item1)
                {
                    foreach (var burden in orderBurdenList)
                    {
                        burden.UploadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    result = true;
                }
                else
                {
                    result = false;
                }

                foreach (var item in orderBurdenList)
                {
                    // Copying the server status is what dequeues a row: status 1 or 2 makes
                    // uploadStatus non-zero so the query never selects it again, while status 0
                    // leaves it pending.
                    item.UploadStatus = value.Item2.Status;
                    item.UploadMessage = value.Item2.Message;
                    item.UploadErrMessage = value.Item2.ErrMessage;
                }
            }
            catch (Exception ex)
            {
                // An exception here, such as while building or serializing the payload, leaves
                // each row's status as loaded, so the rows stay pending and still count as a
                // failed attempt below.
                result = false;
                logger.Error(ex, "耗料数据上传任务异常");
                Global.Instance.BugReport(ex, "耗料数据上传任务异常");
            }
            finally
            {
                // Any failure, including a server status 2, adds one to uploadErrors for every row
                // in the batch, moving those rows later in the next query's order.
                if (!result)
                {
                    foreach (var item in orderBurdenList)
                    {
                        item.UploadErrors += 1;
                    }
                }

                // The write-back runs whether or not the upload succeeded, under
                // Global.Instance.SyncLock, with one update per row keyed by id; null message and
                // time fields are stored as empty strings.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        foreach (var item in orderBurdenList)
                        {
                            db.Execute("update pos_order_product_burden set uploadStatus = @0, uploadMessage = @1, uploadErrors = @2, uploadErrMessage = @3, uploadTime = @4  where id = @5;", item.UploadStatus, item.UploadMessage ?? string.Empty, item.UploadErrors, item.UploadErrMessage ?? string.Empty, item.UploadTime ?? string.Empty, item.Id);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 构建上传数据
        /// </summary>
        /// <param name="orderBurdenList"></param>
        /// <returns></returns>
        private List<Dictionary<String, Object>> BuilderUploadObject(List<OrderProductBurden> orderBurdenList)
        {
            // Maps each row to a dictionary of ten fields; a null list yields an empty list.
            List<Dictionary<String, Object>> fp = new List<Dictionary<String, Object>>();
            if (orderBurdenList != null)
            {
                foreach (OrderProductBurden burden in orderBurdenList)
                {
                    Dictionary<String, Object> fpv = new Dictionary<String, Object>();
                    fpv["id"] = burden.Id;
                    fpv["tenantId"] = burden.TenantId;
                    fpv["storeId"] = burden.StoreId;

                    fpv["orderId"] = burden.OrderId;
                    fpv["tradeNo"] = burden.TradeNo;
                    fpv["burdenProductId"] = burden.BurdenProductId;
                    fpv["burdenSpecId"] = burden.BurdenSpecId;
                    fpv["salesUnitId"] = burden.SalesUnitId;
                    fpv["salesAmount"] = burden.SalesAmount;
                    fp.Add(fpv);
                }
            }

            return fp;
        }

        /// <summary>
        /// 实际上传
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns>返回一个元组，true表示上传成功，false表示上传失败，UploadResult为提示消息</returns>
        private Tuple<bool, EntityResponse<UploadResult>> Uploading(string jsonString)
        {
            Tuple<bool, EntityResponse<UploadResult>> retValue = null;
            try
            {
                logger.Debug("开始上传数据......");
                // The endpoint is taken from the business API pool on each call, and the signature
                // is computed over the parameters with "jsonString" passed as the sign structure.
                OpenApi curApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(curApi);
                parameters.Add("method", "upload.business.order.burden");

                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("jsonString", jsonString);

                var signStruct = new List<String>();
                signStruct.Add("jsonString");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(curApi, parameters, signStruct));

                String json = HttpClientUtils.PostAsync(curApi, curApi.Url, parameters);
                logger.Info("上传返回结果:{0}", json);

                // Status 1 means accepted and 2 means rejected; any other status is logged with
                // its error code. In all three cases the server's own response is returned and
                // later copied to the rows.
                if (Constant.IsSuccessful(json))
                {
                    EntityResponse<UploadResult> status = JsonUtils.Deserialize<EntityResponse<UploadResult>>(json);
                    if (status.Status == 1)
                    {
                        logger.Info(status.Message);
                        retValue = new Tuple<bool, EntityResponse<UploadResult>>(true, status);
                    }
                    else if (status.Status == 2)
                    {
                        logger.Info(status.Message);
                        retValue = new Tuple<bool, EntityResponse<UploadResult>>(false, status);
                    }
                    else
                    {
                        String jsonstr = String.Format("<{0}>-{1}-{2}", status.ErrCode, status.ErrMessage, status.Message);
                        logger.Info(String.Format("上传出错:{0}", jsonstr));
                        retValue = new Tuple<bool, EntityResponse<UploadResult>>(false, status);
                    }
                }
                else
                {
                    // A failed success check, like an exception below, yields a built response
                    // with status 0 and the error text as message, so the caller can copy fields
                    // without a null check and the rows stay pending.
                    String errors = PaserErrors(json);
                    logger.Info(String.Format("报文解析出错:{0}", errors));
                    EntityResponse<UploadResult> status = new EntityResponse<UploadResult>();
                    status.Status = 0;
                    status.Message = errors;
                    status.ErrCode = string.Empty;
                    status.ErrMessage = string.Empty;
                    status.Data = null;
                    retValue = new Tuple<bool, EntityResponse<UploadResult>>(false, status);
                }
            }
            catch (Exception ex)
            {
                String errors = String.Format("上传发生异常");
                logger.Error(ex, errors); ;

                EntityResponse<UploadResult> status = new EntityResponse<UploadResult>();
                status.Status = 0;
                status.Message = errors;
                status.ErrCode = string.Empty;
                status.ErrMessage = string.Empty;
                status.Data = null;
                retValue = new Tuple<bool, EntityResponse<UploadResult>>(false, status);
            }

            return retValue;
        }

        #endregion

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}

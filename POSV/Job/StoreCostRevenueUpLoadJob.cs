/*
 * Scheduled job that takes one pending non-business row (SyncStatus 0) per run, serializes its
 * StoreCostRevenue to JSON and posts it through the Business open API. A successful reply with
 * Status 1 sets SyncStatus to 1. A failed or rejected reply raises UploadErrors, so the row stays
 * pending but sorts behind rows with fewer errors. Runs are skipped when offline, while
 * Global.Instance.AllowUpload is false, or while Global.isHaveUpLoadFyy is false. That flag is
 * cleared once no pending row remains.
 */
using FluentScheduler;
using NPoco;
using System;

using POSV.Entity;
using POSV.Utils;
using POSV.ShoppingCart;
using System.Collections.Generic;
using POSV.HttpApi;
using NLog;

namespace POSV.Job
{
    /// <summary>
    /// 非营业数据上传任务
    /// </summary>
    internal class StoreCostRevenueUpLoadJob : BaseApi, IJob
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private bool isRunning = false;

        /// <summary>
        ///  自动上传非营业数据任务
        /// </summary>
        public void Execute()
        {
            UploadStoreCostRevenueObject dbUpload = null;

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

                if (isRunning)
                {
                    logger.Info("上传中，请稍候...");
                    return;
                }

                StoreCostRevenue dbStoreCostRevenue = null;

                // Global.isHaveUpLoadFyy is only cleared here, when the query finds nothing, so
                // later runs skip the database until the flag is set again.
                if (!Global.isHaveUpLoadFyy)
                {
                    logger.Info("没有需要上传的非营业数据,isHaveUpLoadFyy=false");
                    return;
                }
                //这里不要与主线程的Database冲突，单开一个
                string jsonString;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Picks a single pending row, fewest UploadErrors first: with rows at 0 and 3
                    // errors, the 0-error row is sent and the other waits.
                    dbUpload = db.Query<UploadStoreCostRevenueObject>().Where(x => x.SyncStatus == 0).OrderBy(x => x.UploadErrors).Limit(1).FirstOrDefault();

                    if (dbUpload != null)
                    {
                        // The linked StoreCostRevenue is read while this connection is still open.
                        dbStoreCostRevenue = dbUpload.StoreCostRevenue;
                    }
                    else
                    {
                        logger.Info("没有需要上传的非营业数据,isHaveUpLoadFyy=false");
                        Global.isHaveUpLoadFyy = false;
                        return;
                    }
                }

                // A pending row without a StoreCostRevenue is not sent and keeps SyncStatus 0; its
                // error count is raised so that other rows go first.
                if (dbStoreCostRevenue == null)
                {
                    IncreaseUploadErrors(dbUpload);
                    return;
                }

                // Keys are the camelCase field names sent to the server. The whole object travels
                // as one jsonString parameter.
                jsonString = JsonUtils.Serialize(new Dictionary<string, dynamic>()
                {
                    {"id",    dbStoreCostRevenue.Id},
                    {"storeId", dbStoreCostRevenue.StoreId},
                    {"storeNo", dbStoreCostRevenue.StoreNo},
                    {"storeName", dbStoreCostRevenue.StoreName},
                    {"workId", dbStoreCostRevenue.WorkId},
                    {"workNo", dbStoreCostRevenue.WorkNo},
                    {"workName", dbStoreCostRevenue.WorkName},
                    {"shiftNo", dbStoreCostRevenue.ShiftNo},
                    {"shiftName", dbStoreCostRevenue.ShiftName},
                    {"posNo", dbStoreCostRevenue.PosNo},
                    {"name", dbStoreCostRevenue.Name},
                    {"money", dbStoreCostRevenue.Money},
                    {"type", dbStoreCostRevenue.Type},
                    {"description", dbStoreCostRevenue.Description},
                    {"memo", dbStoreCostRevenue.Memo},
                    {"inputDate", dbStoreCostRevenue.InputDate},
                    {"deviceName", dbStoreCostRevenue.DeviceName},
                    {"deviceMac", dbStoreCostRevenue.DeviceMac},
                    {"deviceIp", dbStoreCostRevenue.DeviceIp}
                });

                // Uploading decides the row's new state, so Execute does no further updates after
                // this call.
                Uploading(dbUpload, jsonString);
            }
            catch (Exception e)
            {
                logger.Error(e, "非营业数据上传任务异常");
            }
            finally
            {
                isRunning = false;
            }
        }

        /// <summary>
        /// 上传非营业数据
        /// </summary>
        /// <param name="upload"></param>
        /// <param name="jsonString"></param>
        private void Uploading(UploadStoreCostRevenueObject upload, string jsonString)
        {
            try
            {
                logger.Debug("开始上传数据......");
                // NextApi chooses the Business endpoint, and NewParameters seeds the request for
                // it before the method, store and payload are added.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Business);

                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("method", "upload.business.revenue");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("jsonString", jsonString);
                //签名
                List<string> excludes = new List<string>();
                // jsonString is left out of the signature, so only the other parameters are
                // signed.
                excludes.Add("jsonString");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, excludes));

                // PostAsync returns the response text here, and Constant.IsSuccessful decides
                // whether it is read as an EntityResponse or handed to PaserErrors.
                var returnMsg = HttpClientUtils.PostAsync(api, api.Url, parameters);
                if (Constant.IsSuccessful(returnMsg))
                {
                    var callResult = JsonUtils.Deserialize<HttpResponse.EntityResponse<UploadStoreCostRevenueResult>>(returnMsg);
                    // Only Status 1 counts as accepted. Any other status is logged with its error
                    // code and counts as a failed attempt.
                    if (callResult.Status == 1)
                    {
                        //将 SyncStatus 改为 1 表示已经上传过。
                        if (upload != null)
                        {
                            upload.SyncStatus = 1;
                            upload.ModifyDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            upload.ModifyUser = Constant.DEFAULT_SYNC_USER;
                            // A fresh connection is opened because Execute's connection was
                            // already disposed before the upload.
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                using (var trans = db.GetTransaction())
                                {
                                    db.Update(upload);
                                    trans.Complete();
                                }
                            }
                        }
                        logger.Info(callResult.Message);
                    }
                    else
                    {
                        //出错，上传失败
                        string message = String.Format("<{0}>-{1}", callResult.ErrCode, callResult.ErrMessage);
                        logger.Info(String.Format("上传出错:{0}", message));
                        IncreaseUploadErrors(upload);
                    }
                }
                else
                {
                    //将返回的Json解析
                    string parseErrors = BaseApi.PaserErrors(returnMsg);
                    logger.Info(String.Format("报文解析出错:{0}", parseErrors));
                    IncreaseUploadErrors(upload);
                }

            }
            catch (Exception ex)
            {
                // An exception here is logged and reported, but UploadErrors is not raised, so the
                // row is picked again at the same position.
                string errorMessage = string.Format("上传发生异常", new object[] { });
                logger.Error(ex, errorMessage);
                Global.Instance.BugReport(ex, "非营业数据上传异常");
            }
        }

        /// <summary>
        /// Raises the row's error count in memory and saves it, leaving SyncStatus at 0 so the row
        /// remains pending. A null row is ignored.
        /// </summary>
        private void IncreaseUploadErrors(UploadStoreCostRevenueObject upload)
        {
            if (upload != null)
            {
                upload.UploadErrors++;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Update(upload);
                }
            }
        }
    }
}

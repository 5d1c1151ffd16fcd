/*
 * Fetches this store's set plan from the business open API in one unpaged request and hands its
 * resource, shortcut and module rows to CacheSetPlan. DownloadSetPlan does not let exceptions
 * escape: every outcome comes back as a DownloadNotify whose Operate tells success, error and
 * exception apart and whose Message carries the text.
 */
using POSV.Common;
using POSV.Entity;
using POSV.HttpResponse;
using POSV.Utils;
using System;

namespace POSV.HttpApi
{
    public partial class FastDownloadApi
    {
        /// <summary>
        /// 下载档口计划
        /// </summary>
        public static DownloadNotify DownloadSetPlan()
        {
            // The result starts as a failed single-page download; only the branch where caching
            // succeeds sets Success to true.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.SetPlan;
            result.IsPager = false;
            result.PageNumber = 1;
            result.PageCount = 1;

            var typeName = "档口计划";
            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", "store.setplan");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                // The signature is computed from the dictionary as filled so far, so it is added
                // after method and storeId.
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                // A response that fails this check never reaches the JSON parser; PaserErrors
                // turns the raw text into the message instead.
                if (Constant.IsSuccessful(resp))
                {
                    var data = JsonUtils.Deserialize<EntityResponse<SetPlan>>(resp);

                    // A well-formed reply can still report a non-success status; the message then
                    // takes the form "<ErrCode>-ErrMessage".
                    if (data.Status == (int)Status.Successful)
                    {
                        // A caching failure is reported as SetPlanError, the same Operate as a
                        // server error, not as an exception.
                        if (CacheSetPlan(result.CacheName, data.Data))
                        {
                            result.Success = true;
                            result.Message = string.Format("{0}下载成功......", typeName);
                            logger.Info(data.Message);
                        }
                        else
                        {
                            result.Operate = DownloadCacheName.SetPlanError;
                            result.Message = string.Format("缓存{0}数据发生错误", typeName);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Operate = DownloadCacheName.SetPlanError;
                        result.Message = string.Format("<{0}>-{1}", data.ErrCode, data.ErrMessage);
                        logger.Info(string.Format("{0}下载出错:{1}", typeName, result.Message));
                    }
                }
                else
                {
                    var desc = PaserErrors(resp);
                    result.Operate = DownloadCacheName.SetPlanError;
                    result.Message = desc;
                    logger.Info(string.Format("{0}报文解析出错:{1}", typeName, desc));
                }
            }
            catch (Exception ex)
            {
                // Success is cleared here because an exception can be thrown after Success was set
                // to true, for example while logging.
                result.Success = false;
                result.Operate = DownloadCacheName.SetPlanException;
                result.Message = string.Format("{0}下载发生异常", typeName);
                logger.Error(ex, result.Message);
            }

            return result;
        }

        /// <summary>
        /// The plan replaces the local resources, shortcuts and modules only where it brings rows,
        /// so a plan without them keeps the menus set up on this till.
        /// </summary>
        public static bool CacheSetPlan(string cacheName, SetPlan plan)
        {
            // Starting at true means a null plan, or one with no rows in any section, reports
            // success and changes nothing.
            bool result = true;
            // &= evaluates its right side every time, so a failing section does not stop the later
            // sections from being cached; any failure leaves the result false.
            if (plan?.Resources?.Count > 0) result &= CacheRows(cacheName, "资源", plan.Resources, true);
            if (plan?.Shortcut?.Count > 0) result &= CacheRows(cacheName, "快捷菜单", plan.Shortcut, true);
            if (plan?.Module?.Count > 0) result &= CacheRows(cacheName, "功能模块", plan.Module, true);
            return result;
        }
    }
}

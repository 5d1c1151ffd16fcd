/*
 * Calls five business Open API methods (sales summary, plan upload, plan lookup, coupon redemption
 * and coupon check), all with one pattern. Each method picks an endpoint with
 * NextApi(ApiType.Business), starts a parameter set with NewParameters, adds a method name and its
 * fields, appends a sign computed over a listed subset of those fields, and posts the set. A reply
 * that passes Constant.IsSuccessful is deserialized into the entity or list envelope. A reply that
 * fails goes to PaserErrors, which maps codes through the shared _errorDesc table. Every outcome,
 * including an exception, comes back as a Tuple of success flag, message and envelope.
 */
using Newtonsoft.Json;
using NLog;
using POSV.HttpApi;
using POSV.Utils;
using System;
using System.Collections.Generic;

namespace POSV.StoreBusiness
{
    public class StoreBusinessUtils
    {
        private static Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Maps error codes to local messages, and PaserErrors prefers an entry here over the
        /// server's text. The static constructor adds the 9999 entry, and the catch in PaserErrors
        /// indexes that key directly, so removing the entry would make the catch itself throw
        /// KeyNotFoundException.
        /// </summary>
        protected static Dictionary<String, String> _errorDesc = new Dictionary<string, string>();

        static StoreBusinessUtils()
        {
            _errorDesc.Add("9999", "应答的报文解析异常");
        }
        /// <summary>
        /// POS结算汇总查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>> SalesOrderSummary(SalesOrderSummaryRequest request)
        {
            // Every path below, including the catch, assigns tuple, so the method never returns
            // null; Item1 is true only when the server answered with Status 1.
            Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>> tuple = null;

            try
            {
                // The same api object is passed to NewParameters, Sign and PostAsync, so the
                // parameters, the signature and the post all refer to the one endpoint picked
                // here.
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);//构建参数

                // storeId is added but not listed in signFields below, so only the four other
                // business fields go into the signature list.
                parameters.Add("method", "store.sales.order.summary");
                parameters.Add("storeId", request.StoreId);
                parameters.Add("workerNo", request.WorkerNo);
                parameters.Add("typeIds", request.TypeIds);

                parameters.Add("startDate", request.StartDate);//startDate
                parameters.Add("endDate", request.EndDate);//endDate

                var signFields = new List<string>();
                signFields.Add("workerNo");
                signFields.Add("typeIds");
                signFields.Add("startDate");//startDate
                signFields.Add("endDate");//endDate
                // Sign runs here over the parameters built so far, and its result is added last,
                // so a field added after this line could not be covered by this signature.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, signFields));

                // PostAsync returns the reply text as a String here, and the next line checks that
                // text.
                String response = HttpClientUtils.PostAsync(api, api.Url, parameters);

                // A failed check sends the raw text to PaserErrors, which expects an error
                // document and falls back to the 9999 message when it cannot read one.
                if (Constant.IsSuccessful(response))
                {
                    StoreBusinessListResponse<SalesOrderSummaryResponse> data = JsonUtils.Deserialize<StoreBusinessListResponse<SalesOrderSummaryResponse>>(response);
                    // A Status other than 1 still returns the deserialized envelope with its
                    // message, so callers can inspect ErrCode and ErrMessage; if Deserialize
                    // returned null, reading Status would throw and control would reach the catch.
                    if (data.Status == 1)
                        tuple = new Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>>(true, data.Message, data);
                    else
                        tuple = new Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>>(false, data.Message, data);
                }
                else
                {
                    String msg = PaserErrors(response);
                    tuple = new Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>>(false, msg, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, signing, posting or parsing is logged with its
                // details and replaced by a fixed failure message with a null envelope.
                logger.Error(ex, "获取云销售数据异常");
                tuple = new Tuple<bool, string, StoreBusinessListResponse<SalesOrderSummaryResponse>>(false, "获取云销售数据异常,本次操作无效", null);
            }
            return tuple;
        }

        /// <summary>
        /// POS配置设置
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>> PosSetPlanUp(PosSetPlanUpRequest request)
        {
            // Same flow as SalesOrderSummary: planId is sent but not signed, while resources,
            // shortcut, module and config are both sent and signed.
            Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>> tuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);//构建参数

                parameters.Add("method", "pos.setplan.up");
                parameters.Add("planId", request.PlanId);
                parameters.Add("resources", request.Resources);
                parameters.Add("shortcut", request.Shortcut);
                parameters.Add("module", request.Module);
                parameters.Add("config", request.Config);

                var signFields = new List<string>();
                signFields.Add("resources");
                signFields.Add("shortcut");
                signFields.Add("module");
                signFields.Add("config");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, signFields));

                String response = HttpClientUtils.PostAsync(api, api.Url, parameters);

                if (Constant.IsSuccessful(response))
                {
                    StoreBusinessEntityResponse<PosSetPlanUpResponse> data = JsonUtils.Deserialize<StoreBusinessEntityResponse<PosSetPlanUpResponse>>(response);
                    // Status 1 counts as success; the Data payload type is empty, so only Status,
                    // Message and the error fields carry information.
                    if (data.Status == 1)
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>>(true, data.Message, data);
                    else
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>>(false, data.Message, data);
                }
                else
                {
                    String msg = PaserErrors(response);
                    tuple = new Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>>(false, msg, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "POS设置信息上传异常");
                tuple = new Tuple<bool, string, StoreBusinessEntityResponse<PosSetPlanUpResponse>>(false, "POS设置信息上传异常,本次操作无效", null);
            }
            return tuple;
        }

        /// <summary>
        /// 获取门店参数方案
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>> PosSetPlan(PosSetPlanRequest request)
        {
            // Same flow again, returning the list envelope whose List holds the plans.
            Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>> tuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);//构建参数

                parameters.Add("method", "pos.setplan");
                parameters.Add("storeId", request.StoreId);
                // terminalType is the constant "x86" on every call and is the only signed field;
                // storeId goes out unsigned.
                parameters.Add("terminalType", "x86");

                var signFields = new List<string>();
                signFields.Add("terminalType");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, signFields));

                String response = HttpClientUtils.PostAsync(api, api.Url, parameters);

                if (Constant.IsSuccessful(response))
                {
                    StoreBusinessListResponse<PosSetPlanResponse> data = JsonUtils.Deserialize<StoreBusinessListResponse<PosSetPlanResponse>>(response);
                    if (data.Status == 1)
                        tuple = new Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>>(true, data.Message, data);
                    else
                        tuple = new Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>>(false, data.Message, data);
                }
                else
                {
                    String msg = PaserErrors(response);
                    tuple = new Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>>(false, msg, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "门店参数方案异常");
                tuple = new Tuple<bool, string, StoreBusinessListResponse<PosSetPlanResponse>>(false, "门店参数方案异常,本次操作无效", null);
            }
            return tuple;
        }

        /// <summary>
        /// 优惠券核销
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StoreBusinessEntityResponse<string>> StoreCouponCheck(StoreCouponCheckRequest request)
        {
            // Store identity comes from Global.Instance.Authc and the worker number from
            // Global.Instance.BusinessPlanLog, not from the request, which supplies only the
            // coupon code and the transaction number.
            Tuple<bool, string, StoreBusinessEntityResponse<string>> tuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);//构建参数

                parameters.Add("method", "store.coupon.check");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("couponCode", request.CouponCode);
                parameters.Add("busNo", request.BusNo);
                parameters.Add("storeName", Global.Instance.Authc.StoreName);
                parameters.Add("storeNo", Global.Instance.Authc.StoreNo);
                // If BusinessPlanLog is null, the resulting NullReferenceException is caught below
                // and the call reports the fixed redemption failure message.
                parameters.Add("workerNo", Global.Instance.BusinessPlanLog.WorkerNo);
                parameters.Add("posNo", Global.Instance.Authc.PosNo);

                // Every added field except storeId and method is signed.
                var signFields = new List<string>();
                signFields.Add("couponCode");
                signFields.Add("busNo");
                signFields.Add("storeName");
                signFields.Add("storeNo");
                signFields.Add("workerNo");
                signFields.Add("posNo");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, signFields));

                String response = HttpClientUtils.PostAsync(api, api.Url, parameters);

                if (Constant.IsSuccessful(response))
                {
                    StoreBusinessEntityResponse<String> data = JsonUtils.Deserialize<StoreBusinessEntityResponse<String>>(response);
                    if (data.Status == 1)
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(true, data.Message, data);
                    else
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, data.Message, data);
                }
                else
                {
                    String msg = PaserErrors(response);
                    tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, msg, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "优惠券核销异常");
                tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, "优惠券核销异常,本次操作无效", null);
            }
            return tuple;
        }

        /// <summary>
        /// 优惠券核销校验
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StoreBusinessEntityResponse<string>> StoreCouponCheckOut(StoreCouponCheckRequest request)
        {
            // Sends only storeId from Authc and the request's coupon code, with just couponCode
            // signed; the reply handling matches StoreCouponCheck.
            Tuple<bool, string, StoreBusinessEntityResponse<string>> tuple = null;

            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);//构建参数

                parameters.Add("method", "store.coupon.checkout");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("couponCode", request.CouponCode);

                var signFields = new List<string>();
                signFields.Add("couponCode");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters, signFields));

                String response = HttpClientUtils.PostAsync(api, api.Url, parameters);

                if (Constant.IsSuccessful(response))
                {
                    StoreBusinessEntityResponse<String> data = JsonUtils.Deserialize<StoreBusinessEntityResponse<String>>(response);
                    if (data.Status == 1)
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(true, data.Message, data);
                    else
                        tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, data.Message, data);
                }
                else
                {
                    String msg = PaserErrors(response);
                    tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, msg, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "优惠券核销校验异常");
                tuple = new Tuple<bool, string, StoreBusinessEntityResponse<String>>(false, "优惠券核销校验异常,本次操作无效", null);
            }
            return tuple;
        }

        /// <summary>
        /// Turns an error document into one message. It logs the raw text first. The top-level code
        /// then picks a local _errorDesc entry if one exists, or else the server message, and the
        /// first sub-error, when present, overrides that choice in the same way. For example, code
        /// X with message A and one sub-error with code 9999 yields the local 9999 text, not A. Any
        /// failure to read the document ends in the 9999 text, including a null code, which makes
        /// ContainsKey throw.
        /// </summary>
        protected static String PaserErrors(String response)
        {
            String msg = string.Empty;
            try
            {
                logger.Error(response);
                Errors errors = JsonUtils.Deserialize<Errors>(response);
                if (_errorDesc.ContainsKey(errors.Code))
                    msg = _errorDesc[errors.Code];
                else
                    msg = errors.Message;

                var sErrors = errors.SubErrors;
                if (sErrors != null && sErrors.Count > 0)
                {
                    var sError = sErrors[0];//只取第一个异常
                    if (_errorDesc.ContainsKey(sError.Code))
                        msg = _errorDesc[sError.Code];
                    else
                        msg = sError.Message;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "非法的错误信息格式");
                msg = _errorDesc["9999"];
            }
            return msg;
        }
    }
}

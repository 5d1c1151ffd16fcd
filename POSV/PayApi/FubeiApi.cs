/*
 * Talks to the Fubei open API through a payment, an order query, a refund, a refund query, a
 * refund-then-poll helper and a lookup of the store's channel settings. Every request builds the
 * same envelope: a FubeiRequestParam with gateway URL, app id, app secret, a fresh nonce and a
 * method name. The business fields are serialized into its BizContent as JSON and sent with
 * FubeiPayUtils.DoRequest. The raw reply is deserialized into FubeiApiCommonResult of the matching
 * result type. GetFubeiParameter yields the url, appId, appSecret and storeId values these calls
 * take, and RefundAndQuery chains the refund and refund-query calls.
 */
using System;
using System.Collections.Generic;
using NLog;
using POSV.Entity;
using POSV.Fubei.Models;
using POSV.Fubei.Models.Parameter;
using POSV.Fubei.Models.Result;
using POSV.Fubei.Utils;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.PayApi
{
    public class FubeiApi
    {
        #region 支付参数

        static Logger logger = LogManager.GetCurrentClassLogger();



        /// <summary>
        /// Unlike the other request methods, Payment has no try/catch, so network or JSON errors
        /// propagate to the caller instead of becoming a false tuple; Item1 true only means a reply
        /// was parsed.
        /// </summary>
        public static Tuple<bool, string, FubeiApiCommonResult<FubeiPaymentResult>> Payment(string url, string appId, string appSecret, string storeId, string tradeNo,
            int payWayType, string authCode, decimal amount)
        {

            logger.Info("订单[{0}]金额[{1}]开始发起付呗支付[{2}](渠道)......", tradeNo, amount, payWayType);

            FubeiRequestParam fubeiPost = new FubeiRequestParam();
            fubeiPost.GatewayUrl = url;
            fubeiPost.AppId = appId;
            fubeiPost.AppSecret = appSecret;
            // Each request draws its own nonce from ObjectId, so no two calls reuse one, even for
            // the same order.
            fubeiPost.Nonce = ObjectId.GenerateNewStringId();
            fubeiPost.Method = "openapi.payment.order.swipe";

            FubeiPaymentParam fubeiBiz = new FubeiPaymentParam();
            fubeiBiz.Merchant_order_sn = tradeNo;
            fubeiBiz.Type = payWayType;
            fubeiBiz.Auth_code = authCode;
            // Total_fee takes the decimal amount as given, without the times-100 conversion used
            // for FuYou.
            fubeiBiz.Total_fee = amount;
            fubeiBiz.Store_id = storeId;
            // Device number and store name come from Global.Instance, so Authc and
            // Worker.StoreInfo must already be set; a null there throws out of this method.
            fubeiBiz.Device_no = Global.Instance.Authc.PosNo;
            fubeiBiz.Body = Global.Instance.Worker.StoreInfo.Name + "店内消费";
            fubeiPost.BizContent = POSV.Utils.JsonUtils.Serialize(fubeiBiz);

            string result = FubeiPayUtils.DoRequest(fubeiPost);
            logger.Info("订单[{0}]付呗支付结果：{1}", tradeNo, result);

            return new Tuple<bool, string, FubeiApiCommonResult<FubeiPaymentResult>>(true, "请求成功", POSV.Utils.JsonUtils.Deserialize<FubeiApiCommonResult<FubeiPaymentResult>>(result));
        }

        public static Tuple<bool, string, FubeiApiCommonResult<FubeiOrderQueryResult>> OrderQuery(string url, string appId, string appSecret, string tradeNo)
        {
            // Any exception is logged and returned as (false, message, null), so callers must
            // check Item1 before touching Item3.
            try
            {
                logger.Info("订单[{0}]发起付呗订单查询(渠道)......", tradeNo);

                FubeiRequestParam fubeiPost = new FubeiRequestParam();
                fubeiPost.GatewayUrl = url;
                fubeiPost.AppId = appId;
                fubeiPost.AppSecret = appSecret;
                fubeiPost.Nonce = ObjectId.GenerateNewStringId();
                fubeiPost.Method = "openapi.payment.order.query";

                FubeiOrderQueryParam fubeiBiz = new FubeiOrderQueryParam();
                fubeiBiz.Merchant_order_sn = tradeNo;
                fubeiBiz.Device_no = Global.Instance.Authc.PosNo;
                fubeiPost.BizContent = POSV.Utils.JsonUtils.Serialize(fubeiBiz);

                string result = FubeiPayUtils.DoRequest(fubeiPost);
                logger.Info("订单[{0}]付呗订单查询结果：{1}", tradeNo, result);

                return new Tuple<bool, string, FubeiApiCommonResult<FubeiOrderQueryResult>>(true, "请求成功", POSV.Utils.JsonUtils.Deserialize<FubeiApiCommonResult<FubeiOrderQueryResult>>(result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "付呗订单[" + tradeNo + "]查询发生异常！");
                return new Tuple<bool, string, FubeiApiCommonResult<FubeiOrderQueryResult>>(false, "付呗订单查询异常！", null);
            }
        }

        /// <summary>
        /// The refund is identified by its own refund number next to the original order number; the
        /// reply is only parsed here, not judged.
        /// </summary>
        public static Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundResult>> OrderRefund(string url, string appId, string appSecret,
            string tradeNo, string refundNo)
        {
            try
            {
                logger.Info("订单[{0}]发起付呗订单退款(渠道)......", tradeNo);

                FubeiRequestParam fubeiPost = new FubeiRequestParam();
                fubeiPost.GatewayUrl = url;
                fubeiPost.AppId = appId;
                fubeiPost.AppSecret = appSecret;
                fubeiPost.Nonce = ObjectId.GenerateNewStringId();
                fubeiPost.Method = "openapi.payment.order.refund";

                FubeiOrderRefundParam fubeiBiz = new FubeiOrderRefundParam();
                fubeiBiz.Merchant_order_sn = tradeNo;
                fubeiBiz.Merchant_refund_sn = refundNo;
                fubeiPost.BizContent = POSV.Utils.JsonUtils.Serialize(fubeiBiz);

                string result = FubeiPayUtils.DoRequest(fubeiPost);
                logger.Info("订单[{0}]付呗订单退款结果：{1}", tradeNo, result);

                return new Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundResult>>(true, "请求成功", POSV.Utils.JsonUtils.Deserialize<FubeiApiCommonResult<FubeiOrderRefundResult>>(result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "付呗订单[" + tradeNo + "]退款发生异常！");
                // The cast gives Tuple.Create a concrete type for the null third item, so the
                // result matches the declared return type.
                return Tuple.Create(false, "付呗订单退款异常！", (FubeiApiCommonResult<FubeiOrderRefundResult>)null);
            }
        }

        /// <summary>
        /// Uses the same order and refund number pair as OrderRefund, which is how a poll finds the
        /// refund just issued.
        /// </summary>
        public static Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundQueryResult>> OrderRefundQuery(string url, string appId, string appSecret,
            string tradeNo, string refundNo)
        {
            try
            {
                logger.Info("订单[{0}]发起付呗订单退款查询(渠道)......", tradeNo);

                FubeiRequestParam fubeiPost = new FubeiRequestParam();
                fubeiPost.GatewayUrl = url;
                fubeiPost.AppId = appId;
                fubeiPost.AppSecret = appSecret;
                fubeiPost.Nonce = ObjectId.GenerateNewStringId();
                fubeiPost.Method = "openapi.payment.order.refund.query";

                FubeiOrderRefundQueryParam fubeiBiz = new FubeiOrderRefundQueryParam();
                fubeiBiz.Merchant_order_sn = tradeNo;
                fubeiBiz.Merchant_refund_sn = refundNo;
                fubeiPost.BizContent = POSV.Utils.JsonUtils.Serialize(fubeiBiz);

                string result = FubeiPayUtils.DoRequest(fubeiPost);
                logger.Info("订单[{0}]付呗订单退款查询结果：{1}", tradeNo, result);

                return new Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundQueryResult>>(true, "请求成功", POSV.Utils.JsonUtils.Deserialize<FubeiApiCommonResult<FubeiOrderRefundQueryResult>>(result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "付呗订单[" + tradeNo + "]退款查询发生异常！");
                return Tuple.Create(false, "付呗订单退款查询异常！", (FubeiApiCommonResult<FubeiOrderRefundQueryResult>)null);
            }
        }

        /// <summary>
        /// Issues the refund and then polls its status. Success comes from a REFUND_SUCCESS query
        /// or from the gateway's already-fully-refunded message, and anything else returns false
        /// with a gateway or local message. Polling makes up to 30 queries 3 seconds apart on the
        /// calling thread, so a refund that never settles blocks for about 90 seconds.
        /// </summary>
        public static Tuple<bool, string> RefundAndQuery(string url, string appId, string appSecret, string tradeNo, string reTradeNo)
        {
            try
            {
                Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundResult>> refund = FubeiApi.OrderRefund(url, appId, appSecret,
                    tradeNo, reTradeNo);
                if (refund.Item1)
                {
                    FubeiApiCommonResult<FubeiOrderRefundResult> refundData = refund.Item3;
                    // Only result code "200" means the refund was accepted and starts polling; any
                    // other code is decided by its message below.
                    if (refundData.ResultCode == "200")
                    {
                        int num = 0;
                        while (num < 30)
                        {
                            Tuple<bool, string, FubeiApiCommonResult<FubeiOrderRefundQueryResult>> query = FubeiApi.OrderRefundQuery(url, appId, appSecret, tradeNo, reTradeNo);

                            // Item1 is checked first because a failed query carries a null Item3.
                            // A query that fails or reports another status just uses up one
                            // attempt.
                            if (query.Item1 && query.Item3.ResultCode == "200")
                            {
                                // If Data or Refund_status is null this throws, which ends polling
                                // and returns through the outer catch as a refund exception.
                                if (query.Item3.Data.Refund_status.Equals("REFUND_SUCCESS"))
                                {
                                    return new Tuple<bool, string>(true, "退款成功!");
                                }
                            }
                            num++;
                            // The pause also follows the last attempt, so a timeout returns only
                            // after the full thirty 3000 ms waits.
                            System.Threading.Thread.Sleep(3000);
                        }

                        // The loop exits only when num reaches 30, so this branch is taken
                        // whenever polling did not see success.
                        if (num == 30)
                        {
                            return new Tuple<bool, string>(false, "查询退款结果超时，退单失败！");
                        }
                    }
                    else
                    {
                        // The message must match exactly, comma and space included. The gateway's
                        // reply that the order is already fully refunded counts as success, so
                        // repeating a finished refund does not report failure.
                        if (refundData.ResultMessage.Equals("该订单已全额退款, 请调用查询接口"))
                        {
                            return new Tuple<bool, string>(true, refundData.ResultMessage);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, refundData.ResultMessage);
                        }
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, refund.Item2);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "付呗订单[" + tradeNo + "]退款发生异常");
                return new Tuple<bool, string>(false, "退款发生异常！");
            }
            // The compiler needs a return here; the polling branch above always returns before
            // this line.
            return new Tuple<bool, string>(false, "退款失败!");
        }

        //获取支付参数
        public static Tuple<bool, string, Dictionary<string, string>> GetFubeiParameter(AccountTypeEnum accountType)
        {
            if (accountType == AccountTypeEnum.STORE)
            {
                // Only the STORE account type is served; pay mode "04" is used if present,
                // otherwise "05".
                var payMode = OrderUtils.GetPayMode("04") ?? OrderUtils.GetPayMode("05");

                if (payMode != null)
                {
                    var body = payMode.Body;
                    var appid = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                    var secretkey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                    var storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                    var url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                    if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(secretkey) || string.IsNullOrEmpty(storeId) ||
                        string.IsNullOrEmpty(url))
                    {
                        return new Tuple<bool, string, Dictionary<string, string>>(false, "付呗支付参数配置不完整", null);
                    }

                    // The body keys are renamed on the way out: appid becomes appId, secretkey
                    // becomes appSecret and gatewayUrl becomes url, matching the parameter names
                    // of the request methods above.
                    var dic = new Dictionary<string, string>();
                    dic.Add("appId", appid);
                    dic.Add("appSecret", secretkey);
                    dic.Add("storeId", storeId);
                    dic.Add("url", url);

                    return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dic);
                }

                return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
            }
            return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
        }

        #endregion
    }
}

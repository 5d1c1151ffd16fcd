/*
 * Wraps the DuoLaBao scan-payment channel. One method reads the store's channel settings from its
 * pay mode, and three methods send a payment, a payment-result query and a refund through
 * DuoLaBaoPayUtils. Each request method fills a parameter object and passes it with the access and
 * secret keys to the utility. It then logs the raw response under the order number and
 * deserializes it with JsonUtils. None of them catches anything, so transport or parsing
 * exceptions reach the caller, and Item1 is true whenever a response came back, whatever it says.
 */
using System;
using System.Collections.Generic;
using NLog;
using POSV.Entity;
using POSV.Payment.DuoLaBao;
using POSV.Payment.DuoLaBao.Parameter;
using POSV.Payment.DuoLaBao.Result;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.PayApi
{
    public class DuoLaBaoApi
    {
        static Logger logger = LogManager.GetCurrentClassLogger();

        #region 支付参数

        //获取支付参数
        public static Tuple<bool, string, Dictionary<string, string>> GetDLBParameter(AccountTypeEnum accountType)
        {
            if (accountType == AccountTypeEnum.STORE)
            {
                // Pay mode "04" is tried first and "05" only when "04" is not found; unlike the
                // CCB lookup, the first code is fixed here.
                var payMode = OrderUtils.GetPayMode("04") ?? OrderUtils.GetPayMode("05");

                if (payMode != null)
                {
                    var body = payMode.Body;
                    // A missing key becomes an empty string, so an absent setting and a blank one
                    // are treated alike by the check below.
                    var accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                    var secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                    var agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                    var customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                    var machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                    var shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";

                    // Only agentNum, customerNum and shopNum are required. accessKey, secretKey
                    // and machineNum pass through even when empty, so a successful lookup can
                    // still carry blank keys.
                    if (string.IsNullOrEmpty(agentNum) || string.IsNullOrEmpty(customerNum) ||
                        string.IsNullOrEmpty(shopNum))
                    {
                        return new Tuple<bool, string, Dictionary<string, string>>(false, "哆啦宝支付参数配置不完整", null);
                    }

                    var dic = new Dictionary<string, string>();
                    dic.Add("accessKey", accessKey);
                    dic.Add("secretKey", secretKey);
                    dic.Add("agentNum", agentNum);
                    dic.Add("customerNum", customerNum);
                    dic.Add("machineNum", machineNum);
                    dic.Add("shopNum", shopNum);

                    return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dic);
                }

                return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
            }
            return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
        }

        #endregion

        //扫描支付请求
        public static Tuple<bool, string, DuoLaBaoPaymentResult> Payment(string accessKey, string secretKey, string agentNum, string customerNum,
            string authCode, string machineNum, string shopNum, string requestNum, string amount, string tableNum)
        {
            // The amount string is forwarded unchanged, so its format and unit are whatever the
            // caller supplies; Source is always sent as "API".
            logger.Info("订单[{0}]金额[{1}]开始发起哆啦宝扫描支付(渠道)......", requestNum, amount);
            //请求
            var charge = DuoLaBaoPayUtils.DoPaymentRequest(new DuoLaBaoPaymentParam()
            {
                AgentNum = agentNum,
                CustomerNum = customerNum,
                AuthCode = authCode,
                ShopNum = shopNum,
                RequestNum = requestNum,
                Amount = amount,
                Source = "API"
            }, accessKey, secretKey);
            logger.Info("订单[{0}]哆啦宝结果：{1}", requestNum, charge);
            // Item1 is true for any response; whether the payment actually went through must be
            // read from the deserialized result.
            return new Tuple<bool, string, DuoLaBaoPaymentResult>(true, "请求成功", JsonUtils.Deserialize<DuoLaBaoPaymentResult>(charge));
        }

        //支付结果查询
        public static Tuple<bool, string, DuoLaBaoOrderQueryParam> PayResult(string accessKey, string secretKey, string agentNum,
            string customerNum, string shopNum, string requestNum)
        {
            logger.Info("订单[{0}]开始发起哆啦宝扫描支付查询(渠道)......", requestNum);
            //请求
            var charge = DuoLaBaoPayUtils.DoPayResultRequest(new DuoLaBaoPayResultParam()
            {
                AgentNum = agentNum,
                CustomerNum = customerNum,
                ShopNum = shopNum,
                RequestNum = requestNum
            }, accessKey, secretKey);
            logger.Info("订单[{0}]哆啦宝支付结果查询：{1}", requestNum, charge);
            // The raw response is parsed into DuoLaBaoOrderQueryParam; as with Payment, Item1 says
            // nothing about the payment status.
            return new Tuple<bool, string, DuoLaBaoOrderQueryParam>(true, "请求成功", JsonUtils.Deserialize<DuoLaBaoOrderQueryParam>(charge));
        }

        //扫描支付退款
        public static Tuple<bool, string, DuoLaBaoOrderRefundResult> Refund(string accessKey, string secretKey, string agentNum,
            string customerNum, string shopNum, string requestNum)
        {
            // The refund request names the original order only by requestNum and sets no amount
            // field.
            logger.Info("订单[{0}]开始发起哆啦宝扫描支付退款(渠道)......", requestNum);
            //请求
            var charge = DuoLaBaoPayUtils.DoRefundRequest(new DuoLaBaoRefundParam()
            {
                AgentNum = agentNum,
                CustomerNum = customerNum,
                ShopNum = shopNum,
                RequestNum = requestNum
            }, accessKey, secretKey);
            logger.Info("订单[{0}]哆啦宝退款结果：{1}", requestNum, charge);
            return new Tuple<bool, string, DuoLaBaoOrderRefundResult>(true, "请求成功", JsonUtils.Deserialize<DuoLaBaoOrderRefundResult>(charge));
        }
    }
}

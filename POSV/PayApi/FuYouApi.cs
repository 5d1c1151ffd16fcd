/*
 * Wraps the FuYou scan-payment channel. One method reads and validates the store's channel
 * settings, and three methods send a payment, a query and a refund. Each request method fills a
 * parameter object and turns it into a request map with the matching FuYouPayUtils builder. It
 * then posts that map to a fixed gateway path, passing the private key to the request call.
 * Results come back already typed and are logged under the order number. They are returned with
 * Item1 set to true, and nothing is caught here, so failures reach the caller as exceptions.
 */
using System;
using System.Collections.Generic;
using NLog;
using POSV.Entity;
using POSV.Payment.FuYou;
using POSV.Payment.FuYou.Parameter;
using POSV.Payment.FuYou.Result;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.PayApi
{
    public class FuYouApi
    {
        static Logger logger = LogManager.GetCurrentClassLogger();

        #region 支付参数

        //获取支付参数
        public static Tuple<bool, string, Dictionary<string, string>> GetDLBParameter(AccountTypeEnum accountType)
        {
            // Only the STORE account type is served; settings come from pay mode "04", falling
            // back to "05" when "04" is not found.
            if (accountType == AccountTypeEnum.STORE)
            {
                var payMode = OrderUtils.GetPayMode("04") ?? OrderUtils.GetPayMode("05");

                if (payMode != null)
                {
                    var body = payMode.Body;
                    var publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                    var privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";

                    var ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                    var mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";

                    // All four values, both keys included, must be non-empty. A key missing from
                    // the body was turned into an empty string above, so it fails here too.
                    if (string.IsNullOrEmpty(ins_cd) || string.IsNullOrEmpty(mchnt_cd) ||
                        string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(privateKey))
                    {
                        return new Tuple<bool, string, Dictionary<string, string>>(false, "富有支付参数配置不完整", null);
                    }

                    // The dictionary holds exactly these four entries under the same names as the
                    // body keys.
                    var dic = new Dictionary<string, string>();
                    dic.Add("ins_cd", ins_cd);
                    dic.Add("mchnt_cd", mchnt_cd);
                    dic.Add("publicKey", publicKey);
                    dic.Add("privateKey", privateKey);

                    return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dic);
                }

                return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
            }
            return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
        }

        #endregion

        //扫描支付请求
        public static Tuple<bool, string, FuyouPaymentResult> Payment(string publicKey, string privateKey, string ins_cd, string mchnt_cd,
            string storeNo, string storeName, string posNo, string orderNo, string payType, string authCode, decimal amount)
        {
            logger.Info("订单[{0}]金额[{1}]开始发起富有支付扫描支付(渠道)......", orderNo, amount);

            // OrderAmount is the decimal amount times 100 cast to int, which truncates toward
            // zero: 12.345 becomes 1234.5 and is sent as "1234". A scaled value above int.MaxValue
            // makes the cast throw OverflowException. Both keys go into the parameter object, and
            // the private key is also passed separately to the request call.
            FuyouPaymentResult result = FuYouPayUtils.RequestPayment(
                    FuYouPayUtils.PayMap(new FuyouPaymentParam()
                    {
                        PublicKey = publicKey,
                        PrivateKey = privateKey,
                        Ins_cd = ins_cd,
                        Mchnt_cd = mchnt_cd,

                        StoreNo = storeNo,
                        StoreName = storeName,
                        PosNo = posNo,

                        OrderNo = orderNo,
                        PayType = payType,
                        AuthCode = authCode,
                        OrderAmount = string.Format("{0}", (int)(amount * 100))
                    }), PayGateway.Of("https://spay.fuiou.com/micropay"), privateKey);
            logger.Info("订单[{0}]富有支付结果：{1}", orderNo, result);

            return new Tuple<bool, string, FuyouPaymentResult>(true, "请求成功", result);
        }

        //支付结果查询
        public static Tuple<bool, string, FuyouQueryResult> Query(string publicKey, string privateKey, string ins_cd,
            string mchnt_cd, string storeNo, string posNo, string orderNo, string payType)
        {
            logger.Info("订单[{0}]开始发起富有扫描支付查询(渠道)......", orderNo);

            // The query identifies the order by institution, merchant, store, terminal, order
            // number and pay type; the private key goes only to the request call.
            FuyouQueryResult result = FuYouPayUtils.RequestPayQuery(
                    FuYouPayUtils.QueryMap(new FuyouQueryParam()
                    {
                        Ins_cd = ins_cd,
                        Mchnt_cd = mchnt_cd,
                        StoreNo = storeNo,
                        PosNo = posNo,
                        OrderNo = orderNo,
                        PayType = payType
                    }), PayGateway.Of("https://spay.fuiou.com/commonQuery"), privateKey);
            logger.Info("订单[{0}]富有支付结果查询：{1}", orderNo, result);

            return new Tuple<bool, string, FuyouQueryResult>(true, "请求成功", result);
        }

        //扫描支付退款
        public static Tuple<bool, string, FuyouRefundResult> Refund(string publicKey, string privateKey, string ins_cd,
            string mchnt_cd, string storeNo, string posNo, string orderNo, string payType, string backOrderNo, decimal amount)
        {
            // backOrderNo is sent alongside the original orderNo. The amount uses the same
            // truncating conversion as Payment, for example 0.999 becomes 99.9 and is sent as
            // "99".
            logger.Info("订单[{0}]开始发起富有扫描支付退款(渠道)......", orderNo);
            //请求
            FuyouRefundResult result = FuYouPayUtils.RequestRefund(
                    FuYouPayUtils.RefoundMap(new FuyouRefundParam()
                    {
                        Ins_cd = ins_cd,
                        Mchnt_cd = mchnt_cd,
                        StoreNo = storeNo,
                        PosNo = posNo,
                        OrderNo = orderNo,
                        PayType = payType,
                        BackOrderNo = backOrderNo,
                        Amount = string.Format("{0}", (int)(amount * 100))
                    }), PayGateway.Of("https://spay.fuiou.com/commonRefund"), privateKey);
            logger.Info("订单[{0}]富有支付结果：{1}", orderNo, result);

            return new Tuple<bool, string, FuyouRefundResult>(true, "请求成功", result);
        }
    }
}

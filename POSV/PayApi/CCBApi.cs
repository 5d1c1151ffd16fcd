/*
 * Looks up the store's scan-payment configuration and returns the five settings the CCB payment
 * code needs, as a (success, message, settings) tuple. The settings come from the Body of a pay
 * mode found through OrderUtils.GetPayMode. Item3 is null on every failure path, so callers must
 * check Item1 before reading it.
 */
using System;
using System.Collections.Generic;
using NLog;
using POSV.Entity;
using POSV.Payment.CCB;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.PayApi
{
    public class CCBApi
    {
        static Logger logger = LogManager.GetCurrentClassLogger();

        #region 支付参数

        //获取支付参数
        public static Tuple<bool, string, Dictionary<string, string>> GetCCBParameter(AccountTypeEnum accountType, string payModeNo = "04")
        {
            // Only the STORE account type is served; any other value skips the pay mode lookup and
            // gets the final failure tuple.
            if (accountType == AccountTypeEnum.STORE)
            {
                // The pay mode payModeNo ("04" unless the caller names another, e.g. "05" for a
                // WeChat payment) takes precedence; "05" is read only when it yields null, and its
                // body is then read with the same keys.
                var payMode = OrderUtils.GetPayMode(payModeNo) ?? OrderUtils.GetPayMode("05");

                if (payMode != null)
                {
                    var body = payMode.Body;
                    // A missing key becomes an empty string instead of throwing, so an absent
                    // value and a blank value both fail the completeness check below.
                    var gateway = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                    var secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                    var merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                    var posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                    var branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";

                    // All five values are required; if any one is empty the whole lookup fails, so
                    // a caller never receives a partial settings dictionary.
                    if (string.IsNullOrEmpty(gateway) || string.IsNullOrEmpty(secretKey) ||
                        string.IsNullOrEmpty(merchantId) ||
                        string.IsNullOrEmpty(posId) || string.IsNullOrEmpty(branchId))
                    {
                        return new Tuple<bool, string, Dictionary<string, string>>(false, "建行支付参数配置不完整", null);
                    }

                    // The returned keys reuse the body key names, so callers read them back with
                    // the same strings.
                    var dic = new Dictionary<string, string>();
                    dic.Add("gateway", gateway);
                    dic.Add("secretKey", secretKey);
                    dic.Add("merchantId", merchantId);
                    dic.Add("posId", posId);
                    dic.Add("branchId", branchId);

                    return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dic);
                }

                return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
            }
            return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
        }

        #endregion
    }
}

/*
 * Picks a payment mode for a scanned payment code and checks that the code and the mode's
 * configured parameters are usable. GetPayMode and GetPayModeOrder choose a PayMode from the
 * code's first two characters. VerifyInputValue takes such a PayMode, reads its "channel"
 * parameter and runs exactly one per-channel check, each returning a success flag and a message.
 * No state is kept between calls: every method is static and reads only the PayMode's Body
 * dictionary and the lookups in OrderUtils.
 */
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.ShoppingCart;
using System;
using System.Collections.Generic;


/*
 * 充值盒子扫码轮循工具
 */
namespace POSV.Member
{
    /// <summary>
    /// Holds only static helpers, so there is nothing to construct or share. The Verify methods
    /// differ only in which Body keys must be non-empty and in how strictly they check the code.
    /// </summary>
    public class RechargeSaomaUtils
    {
        /// <summary>
        /// 合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifyWxPay(string payCode, PayMode payMode)
        {
            // The WeChat code must be exactly 18 characters. A 17- or 19-character code fails
            // here, before any parameter is read.
            if (string.IsNullOrEmpty(payCode) || payCode.Length != 18)
                return new Tuple<bool, string>(false, "微信付款码非法...");
            var ps = payMode.Body;
            // This is the only place that guards against a null Body when the method is called
            // directly. VerifyInputValue also checks for it before dispatching here.
            if (ps == null || ps.Count == 0)
                return new Tuple<bool, string>(false, "尚未配置微信支付参数...");
            // Each key missing from Body becomes an empty string, so a missing key and an empty
            // value both fail the completeness test below.
            string appid = ps.ContainsKey("appid") ? ps["appid"].ToString() : "";
            string mchid = ps.ContainsKey("mchid") ? ps["mchid"].ToString() : "";
            string submchid = ps.ContainsKey("submchid") ? ps["submchid"].ToString() : "";
            string appsecret = ps.ContainsKey("appsecret") ? ps["appsecret"].ToString() : "";
            // Only appid, mchid and appsecret are required; submchid may be empty.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(mchid) || string.IsNullOrEmpty(appsecret))
                return new Tuple<bool, string>(false, "微信支付参数配置不完整...");

            return new Tuple<bool, string>(true, "微信参数校验成功");
        }

        /// <summary>
        /// 支付宝合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifyAliPay(string payCode, PayMode payMode)
        {
            // The Alipay length range is inclusive: 16 and 24 characters pass, while 15 or 25
            // fail.
            if (string.IsNullOrEmpty(payCode) || payCode.Length < 16 || payCode.Length > 24)
                return new Tuple<bool, string>(false, "支付宝付款码非法...");
            var ps = payMode.Body;
            if (ps == null || ps.Count == 0)
                return new Tuple<bool, string>(false, "尚未配置支付宝参数...");
            string appid = ps.ContainsKey("appid") ? ps["appid"].ToString() : "";
            string privatekey = ps.ContainsKey("privatekey") ? ps["privatekey"].ToString() : "";
            string appAuthToken = ps.ContainsKey("appAuthToken") ? ps["appAuthToken"].ToString() : "";//服务商代调支付宝 需要 但是没有提供 没办法兼容
            string storeNo = ps.ContainsKey("storeNo") ? ps["storeNo"].ToString() : "";
            // Only appid and privatekey decide the result. The other values read above do not take
            // part in the check.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(privatekey))
                return new Tuple<bool, string>(false, "支付宝支付参数配置不完整...");

            return new Tuple<bool, string>(true, "支付宝参数校验成功");
        }

        /// <summary>
        /// POS通合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifyChinaUmsPay(string payCode, PayMode payMode)
        {
            // Only emptiness is checked for this channel; no length rule is applied to the code.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            // Body is indexed without a null test. When the call comes through VerifyInputValue,
            // its earlier guard has already rejected a null or empty Body.
            var ps = payMode.Body;
            string appid = ps.ContainsKey("appid") ? ps["appid"].ToString() : "";
            string appKey = ps.ContainsKey("appKey") ? ps["appKey"].ToString() : "";
            string merchantCode = ps.ContainsKey("merchantCode") ? ps["merchantCode"].ToString() : "";
            string terminalCode = ps.ContainsKey("terminalCode") ? ps["terminalCode"].ToString() : "";
            string url = ps.ContainsKey("url") ? ps["url"].ToString() : "";

            // All five parameters, including url, must be present and non-empty.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(merchantCode)
                || string.IsNullOrEmpty(terminalCode) || string.IsNullOrEmpty(url))
                return new Tuple<bool, string>(false, "POS通支付参数配置不完整...");

            return new Tuple<bool, string>(true, "POS通支付参数校验成功");
        }

        /// <summary>
        /// 嗖嗖支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifySSPay(string payCode, PayMode payMode)
        {
            // As with the other non-native channels, any non-empty code passes; only the
            // parameters are checked.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string appid = ps.ContainsKey("appid") ? ps["appid"].ToString() : "";
            string secretkey = ps.ContainsKey("secretkey") ? ps["secretkey"].ToString() : "";
            string gatewayUrl = ps.ContainsKey("gatewayUrl") ? ps["gatewayUrl"].ToString() : "";
            // appid, secretkey and gatewayUrl are all required.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(secretkey) || string.IsNullOrEmpty(gatewayUrl))
                return new Tuple<bool, string>(false, "嗖嗖支付参数配置不完整...");

            return new Tuple<bool, string>(true, "嗖嗖支付参数校验成功");
        }
        /// <summary>
        /// 付呗支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifyFubeiPay(string payCode, PayMode payMode)
        {
            // Like the channel above, but storeId is also required, giving four keys.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string appid = ps.ContainsKey("appid") ? ps["appid"].ToString() : "";
            string secretkey = ps.ContainsKey("secretkey") ? ps["secretkey"].ToString() : "";
            string storeId = ps.ContainsKey("storeId") ? ps["storeId"].ToString() : "";
            string gatewayUrl = ps.ContainsKey("gatewayUrl") ? ps["gatewayUrl"].ToString() : "";
            // If any one of the four values is missing or empty, the whole check fails.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(secretkey) || string.IsNullOrEmpty(storeId) || string.IsNullOrEmpty(gatewayUrl))
                return new Tuple<bool, string>(false, "付呗支付参数配置不完整...");

            return new Tuple<bool, string>(true, "付呗支付参数校验成功");
        }

        /// <summary>
        /// 建行支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string> VerifyCCBPay(string payCode, PayMode payMode)
        {
            // Only the payment code is checked for this channel. Any non-empty code returns
            // success, whatever Body holds.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            return new Tuple<bool, string>(true, "建行支付参数校验成功");
        }

        /// <summary>
        /// 哆啦宝支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        static Tuple<bool, string> VerifyDLBPay(string payCode, PayMode payMode)
        {
            // This method is not public, so it is reached only through the dispatch in
            // VerifyInputValue.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string accessKey = ps.ContainsKey("accessKey") ? ps["accessKey"].ToString() : "";
            string secretKey = ps.ContainsKey("secretKey") ? ps["secretKey"].ToString() : "";
            string agentNum = ps.ContainsKey("agentNum") ? ps["agentNum"].ToString() : "";
            string customerNum = ps.ContainsKey("customerNum") ? ps["customerNum"].ToString() : "";
            string machineNum = ps.ContainsKey("machineNum") ? ps["machineNum"].ToString() : "";//可以为空
            string shopNum = ps.ContainsKey("shopNum") ? ps["shopNum"].ToString() : "";
            // machineNum is read but left out of this test, so it may be empty. The other five
            // keys must all be set.
            if (string.IsNullOrEmpty(accessKey) || string.IsNullOrEmpty(secretKey) || string.IsNullOrEmpty(agentNum) || string.IsNullOrEmpty(customerNum) || string.IsNullOrEmpty(shopNum))
                return new Tuple<bool, string>(false, "哆啦宝支付参数配置不完整...");

            return new Tuple<bool, string>(true, "哆啦宝支付参数校验成功");
        }

        /// <summary>
        /// 银联商务支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        static Tuple<bool, string> VerifyUPAYPay(string payCode, PayMode payMode)
        {
            // Reached only through VerifyInputValue, like the other non-public checks.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string merchant_id = ps.ContainsKey("merchant_id") ? ps["merchant_id"].ToString() : "";
            string terminal_id = ps.ContainsKey("terminal_id") ? ps["terminal_id"].ToString() : "";
            string signKey = ps.ContainsKey("signKey") ? ps["signKey"].ToString() : "";
            string gatewayUrl = ps.ContainsKey("gatewayUrl") ? ps["gatewayUrl"].ToString() : "";
            // merchant_id, terminal_id, signKey and gatewayUrl are all required.
            if (string.IsNullOrEmpty(merchant_id) || string.IsNullOrEmpty(terminal_id) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
                return new Tuple<bool, string>(false, "银联商务支付参数配置不完整...");

            return new Tuple<bool, string>(true, "银联商务支付参数校验成功");
        }

        /// <summary>
        /// 扫呗支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        static Tuple<bool, string> VerifySAOBEIPay(string payCode, PayMode payMode)
        {
            // The same shape as the check above, but keyed on merchant_no instead of merchant_id.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string merchant_no = ps.ContainsKey("merchant_no") ? ps["merchant_no"].ToString() : "";
            string terminal_id = ps.ContainsKey("terminal_id") ? ps["terminal_id"].ToString() : "";
            string signKey = ps.ContainsKey("signKey") ? ps["signKey"].ToString() : "";
            string gatewayUrl = ps.ContainsKey("gatewayUrl") ? ps["gatewayUrl"].ToString() : "";
            // All four values must be non-empty for success.
            if (string.IsNullOrEmpty(merchant_no) || string.IsNullOrEmpty(terminal_id) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
                return new Tuple<bool, string>(false, "扫呗支付参数配置不完整...");

            return new Tuple<bool, string>(true, "扫呗支付参数校验成功");
        }
        
        /// <summary>
        /// 富有支付合法性校验
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        static Tuple<bool, string> VerifyFUYOUPay(string payCode, PayMode payMode)
        {
            // Reached only through VerifyInputValue.
            if (string.IsNullOrEmpty(payCode))
                return new Tuple<bool, string>(false, "付款码非法...");
            var ps = payMode.Body;
            string publicKey = ps.ContainsKey("publicKey") ? ps["publicKey"].ToString() : "";
            string privateKey = ps.ContainsKey("privateKey") ? ps["privateKey"].ToString() : "";
            string ins_cd = ps.ContainsKey("ins_cd") ? ps["ins_cd"].ToString() : "";
            string mchnt_cd = ps.ContainsKey("mchnt_cd") ? ps["mchnt_cd"].ToString() : "";
            // Both keys of the pair and both merchant codes (ins_cd, mchnt_cd) are required.
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(privateKey) || string.IsNullOrEmpty(ins_cd) || string.IsNullOrEmpty(mchnt_cd))
                return new Tuple<bool, string>(false, "富有支付参数配置不完整...");

            return new Tuple<bool, string>(true, "富有支付参数校验成功");
        }


        /// <summary>
        /// 满足所有支付渠道
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        public static Tuple<bool, string, PayChannelEnum> VerifyInputValue(string payCode, PayMode payMode)
        {
            // Native payment is the starting value. It is kept when the channel key is absent or
            // empty, and also when the channel string matches none of the cases below.
            PayChannelEnum channelEnum = PayChannelEnum.原生支付;
            bool result = false;
            var ps = payMode.Body;
            // This guard runs before any Body key is read, which lets the per-channel checks below
            // index Body without their own null test.
            if (ps == null || ps.Count == 0)//质保是第一道屏障先登场
                return new Tuple<bool, string, PayChannelEnum>(result, "尚未配置支付参数...", channelEnum);
            // The channel is lower-cased, so "WxPay" and "wxpay" choose the same case.
            string channel = (ps.ContainsKey("channel") ? ps["channel"].ToString() : "").ToLower();
            if (string.IsNullOrEmpty(channel))
            {
                channelEnum = PayChannelEnum.原生支付;
            }
            else
            {

                // The four native names all map to native payment. Which native check runs then
                // depends on payMode.No, not on the channel string. An unknown string such as
                // "abc" changes nothing and also falls to the native branch.
                switch (channel)
                {
                    case "alipay":
                    case "wxpay":
                    case "subalipay":
                    case "subwxpay":
                        channelEnum = PayChannelEnum.原生支付;
                        break;
                    case "ylswpos":
                        channelEnum = PayChannelEnum.POS通交易;
                        break;
                    case "kszf":
                        channelEnum = PayChannelEnum.嗖嗖支付;
                        break;
                    case "fbzf":
                        channelEnum = PayChannelEnum.付呗支付;
                        break;
                    case "ccb":
                        channelEnum = PayChannelEnum.建行支付;
                        break;
                    case "fuyou":
                        channelEnum = PayChannelEnum.富有支付;
                        break;
                    case "duolabao":
                        channelEnum = PayChannelEnum.哆啦宝;
                        break;
                    case "upay":
                        channelEnum = PayChannelEnum.银联商务;
                        break;
                    case "saobei":
                        channelEnum = PayChannelEnum.扫呗支付;
                        break;
                }
            }
            // Only Item1 of the chosen check is kept; that check's message is dropped. Example:
            // channel "kszf" selects 嗖嗖支付 and calls VerifySSPay, whose flag becomes the result.
            switch (channelEnum)
            {
                case PayChannelEnum.原生支付:
                    // Native payment picks its check by mode number. "04" is the Alipay mode and
                    // "05" the WeChat mode, as GetPayMode builds them. Example: a mode with No
                    // "05" and an 18-character code runs VerifyWxPay.
                    switch (payMode.No)
                    {
                        case "04":
                            result = VerifyAliPay(payCode, payMode).Item1;
                            break;
                        case "05":
                            result = VerifyWxPay(payCode, payMode).Item1;
                            break;
                        // Any other mode number on the native branch fails without running a
                        // check.
                        default:
                            result = false;
                            break;
                    }
                    break;
                case PayChannelEnum.POS通交易:
                    result = VerifyChinaUmsPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.嗖嗖支付:
                    result = VerifySSPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.付呗支付:
                    result = VerifyFubeiPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.建行支付:
                    result = VerifyCCBPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.富有支付:
                    result = VerifyFUYOUPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.哆啦宝:
                    result = VerifyDLBPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.银联商务:
                    result = VerifyUPAYPay(payCode, payMode).Item1;
                    break;
                case PayChannelEnum.扫呗支付:
                    result = VerifySAOBEIPay(payCode, payMode).Item1;
                    break;
            }
            // The message is the same text for success and failure. Callers learn the outcome only
            // from Item1 and the chosen channel from Item3.
            return new Tuple<bool, string, PayChannelEnum>(result, "获取支付参数状态", channelEnum);
        }

        /// <summary>
        /// 获取支付参数
        /// </summary>
        /// <param name="payCode"></param>
        /// <returns></returns>
        public static Tuple<bool, string, PayMode> GetPayMode(string payCode)
        {
            PayMode mode = null;
            // The length test of at least 16 characters also makes the Substring call safe.
            // Shorter or empty codes skip both lookups and end with a null mode.
            if (!string.IsNullOrEmpty(payCode) && 16 <= payCode.Length)
            {
                string prefix = payCode.Substring(0, 2);
                switch (prefix)
                {
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15"://微信
                        // Prefixes "10" to "15" are treated as WeChat. The list names the channel
                        // keys passed to the recharge parameter lookup, and the returned Body
                        // becomes the new mode's parameter dictionary.
                        var wxResult = OrderUtils.GetRechargeParameter(new List<string>() { "wxpay", "subwxpay", "ylswpos", "kszf", "fbzf", "ccb" });
                        if (wxResult != null && wxResult.Body != null)
                        {
                            // The mode is built here rather than loaded, with No "05" so that
                            // VerifyInputValue's native branch later routes it to VerifyWxPay.
                            mode = new PayMode() { No = "05", Name = "微信支付", Body = wxResult.Body };
                        }
                        break;
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "30"://支付宝
                        // Prefixes "25" to "30" are treated as Alipay, with the Alipay channel
                        // names in place of the WeChat ones.
                        var paylipayResult = OrderUtils.GetRechargeParameter(new List<string>() { "alipay", "subalipay", "ylswpos", "kszf", "fbzf", "ccb" });
                        if (paylipayResult != null && paylipayResult.Body != null)
                        {
                            // No "04" makes VerifyInputValue's native branch run VerifyAliPay for
                            // this mode.
                            mode = new PayMode() { No = "04", Name = "支付宝", Body = paylipayResult.Body };
                        }
                        break;
                }
            }
            // The recharge parameters take priority. The fallback below runs only when that lookup
            // gave no result or no Body, or when the prefix matched neither group.
            if (mode != null)
                return new Tuple<bool, string, PayMode>(true, "获取支付参数状态", mode);
            // The fallback repeats the same prefix test but loads a stored mode by number through
            // OrderUtils.GetPayMode. An unmatched prefix such as "99" still leaves mode null.
            if (!string.IsNullOrEmpty(payCode) && 16 <= payCode.Length)
            {
                string prefix = payCode.Substring(0, 2);
                switch (prefix)
                {
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15"://微信
                        mode = OrderUtils.GetPayMode("05");
                        break;
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "30"://支付宝
                        mode = OrderUtils.GetPayMode("04");
                        break;
                }
            }
            // Item1 is true on every path, so whether a mode was found shows only in Item3 being
            // non-null.
            return new Tuple<bool, string, PayMode>(true, "获取支付参数状态", mode);
        }

        /// <summary>
        /// 仅受限于在线支付订单的获取
        /// </summary>
        /// <param name="payCode"></param>
        /// <returns></returns>
        public static Tuple<bool, string, PayMode> GetPayModeOrder(string payCode)
        {
            PayMode mode = null;
            // This performs only the stored-mode lookup from GetPayMode's second stage, with the
            // same 16-character minimum and the same prefix groups.
            if (!string.IsNullOrEmpty(payCode) && 16 <= payCode.Length)
            {
                string prefix = payCode.Substring(0, 2);
                switch (prefix)
                {
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15"://微信
                        mode = OrderUtils.GetPayMode("05");
                        break;
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "30"://支付宝
                        mode = OrderUtils.GetPayMode("04");
                        break;
                }
            }
            // As in GetPayMode, the flag is always true. A code that is too short or has an
            // unknown prefix returns a null mode in Item3.
            return new Tuple<bool, string, PayMode>(true, "获取支付参数状态", mode);
        }
    }
}

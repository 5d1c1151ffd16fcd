/*
 * Reads Saobei scan-pay settings from pay mode "04", falling back to "05" when "04" returns null,
 * and returns them as a string dictionary under the same key names. Only AccountTypeEnum.SELF is
 * handled; other account types get a failure tuple.
 */
using NLog;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace POSV.PayApi
{
	public class SaobeiApi
	{
		public static Tuple<bool, string, Dictionary<string, string>> GetSaobeiParameter(AccountTypeEnum accountType)
		{
			if (accountType == AccountTypeEnum.SELF)
			{
				Entity.PayMode payMode = OrderUtils.GetPayMode("04");
				if (payMode == null)
				{
					payMode = OrderUtils.GetPayMode("05");
				}
				if (payMode != null)
				{
					Dictionary<string, object> body = payMode.Body;
					string merchantNo = (body.ContainsKey("merchant_no")) ? body["merchant_no"].ToString() : "";
					string terminalId = (body.ContainsKey("terminal_id")) ? body["terminal_id"].ToString() : "";
					string signKey = (body.ContainsKey("signKey")) ? body["signKey"].ToString() : "";
					string gatewayUrl = (body.ContainsKey("gatewayUrl")) ? body["gatewayUrl"].ToString() : "";
					// merchant_no, terminal_id, signKey and gatewayUrl must all be non-empty. A
					// missing key reads as an empty string and fails here.
					if (string.IsNullOrEmpty(merchantNo) || string.IsNullOrEmpty(terminalId) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
					{
						return new Tuple<bool, string, Dictionary<string, string>>(false, "扫呗支付参数配置不完整", null);
					}
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add("merchant_no", merchantNo);
					dictionary.Add("terminal_id", terminalId);
					dictionary.Add("signKey", signKey);
					dictionary.Add("gatewayUrl", gatewayUrl);
					return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dictionary);
				}
				return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
			}
			return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
		}
	}
}

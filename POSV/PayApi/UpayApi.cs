/*
 * Reads UnionPay scan-pay settings from pay mode "04", falling back to "05" when "04" returns
 * null, and returns them as a string dictionary under the same key names. Only
 * AccountTypeEnum.SELF is handled; other account types get a failure tuple.
 */
using NLog;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace POSV.PayApi
{
	public class UpayApi
	{
		public static Tuple<bool, string, Dictionary<string, string>> GetUPAYParameter(AccountTypeEnum accountType)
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
					string merchantId = (body.ContainsKey("merchant_id")) ? body["merchant_id"].ToString() : "";
					string terminalId = (body.ContainsKey("terminal_id")) ? body["terminal_id"].ToString() : "";
					string signKey = (body.ContainsKey("signKey")) ? body["signKey"].ToString() : "";
					string gatewayUrl = (body.ContainsKey("gatewayUrl")) ? body["gatewayUrl"].ToString() : "";
					// merchant_id, terminal_id, signKey and gatewayUrl must all be non-empty. A
					// missing key reads as an empty string and fails here.
					if (string.IsNullOrEmpty(merchantId) || string.IsNullOrEmpty(terminalId) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
					{
						return new Tuple<bool, string, Dictionary<string, string>>(false, "银联支付参数配置不完整", null);
					}
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add("merchant_id", merchantId);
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

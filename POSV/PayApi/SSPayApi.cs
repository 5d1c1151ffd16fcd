/*
 * Reads scan-pay gateway settings and sends pay, refund and pay-query calls to a fixed gateway
 * host. GetSSPayParameter produces appId, appKey and url from the pay-mode configuration. Payment
 * and Refund serialize a request entity, sign it with SSSign over GetTimeStamp, the key and the
 * trimmed body, and post it. QueryPayResult issues an unsigned GET. Payment and QueryPayResult let
 * exceptions propagate, whereas Refund catches them and returns a failure tuple.
 */
using NLog;
using POSV.Entity.SSPay;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace POSV.PayApi
{
	public class SSPayApi
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Only SELF is supported. Pay mode "04" is tried first and "05" is used when "04" returns
		/// null. The result fails unless appid, secretkey and gatewayUrl are all non-empty; on
		/// success the keys are renamed to appId, appKey and url.
		/// </summary>
		public static Tuple<bool, string, Dictionary<string, string>> GetSSPayParameter(AccountTypeEnum accountType)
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
					string appId = (body.ContainsKey("appid")) ? body["appid"].ToString() : "";
					string secretKey = (body.ContainsKey("secretkey")) ? body["secretkey"].ToString() : "";
					string gatewayUrl = (body.ContainsKey("gatewayUrl")) ? body["gatewayUrl"].ToString() : "";
					if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(secretKey) || string.IsNullOrEmpty(gatewayUrl))
					{
						return new Tuple<bool, string, Dictionary<string, string>>(false, "嗖嗖支付参数配置不完整", null);
					}
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add("appId", appId);
					dictionary.Add("appKey", secretKey);
					dictionary.Add("url", gatewayUrl);
					return new Tuple<bool, string, Dictionary<string, string>>(true, "获取成功", dictionary);
				}
				return new Tuple<bool, string, Dictionary<string, string>>(false, "未启用扫码支付", null);
			}
			return new Tuple<bool, string, Dictionary<string, string>>(false, "暂不支持总部支付参数查询", null);
		}

		/// <summary>
		/// Returns (true, ...) whenever a response arrives and parses; the payment outcome is
		/// carried only by the deserialized SSPayResponse, so callers must inspect it.
		/// </summary>
		public static Tuple<bool, string, SSPayResponse> Payment(string gatewayUrl, string appId, string appKey, string tradeNo, int payWay, string payCode, decimal amount)
		{
			string content = JsonUtils.Serialize(new SSPayEntity
			{
				Busi_Id = appId,
				Oper_id = Global.Instance.Worker.No,
				Dev_id = Global.Instance.Authc.PosNo,
				Amt = amount.ToString(),
				Time_expire = 120,
				Channel_type = payWay,
				Dynamic_id_type = 1,
				Dynamic_id = payCode,
				Charge_code = tradeNo,
				Pay_subject = Global.Instance.Worker.StoreInfo.Name.Replace(" ", "") + "店内消费",
				Retry = "Y",
				VerifyCodes = ""
			});
			string timeStamp = SSPayApi.GetTimeStamp();
			// The signature and timestamp travel together as sign=<md5>:<timestamp> in the query
			// string. The posted body is content.Trim(), the same text SSSign hashes, so the
			// signed bytes match what is sent.
			string sign = SSSign(timeStamp, appKey, content);
			MemoryStream memoryStream = RequestUtils.Post(PayGateway.Of("http://www.sssyin.cn/openGateway/openService/preOrder?sign=" + sign + ":" + timeStamp + "&_type=json&encrypt=&busiCode=" + appId), content.Trim(), 150000, Encoding.UTF8);
			string responseText = Encoding.UTF8.GetString(memoryStream.ToArray());
			logger.Info<string, string>("订单[{0}]嗖嗖支付结果：{1}", tradeNo, responseText);
			SSPayResponse data = JsonUtils.Deserialize<SSPayResponse>(responseText);
			return new Tuple<bool, string, SSPayResponse>(true, "请求成功！", data);
		}

		public static Tuple<bool, string, SSRefundResponse> Refund(string gatewayUrl, string appId, string appKey, string tradeNo, string payNo, decimal amount)
		{
			Tuple<bool, string, SSRefundResponse> result;
			try
			{
				string content = JsonUtils.Serialize(new SSRefundEntity
				{
					Busi_Id = appId,
					Oper_id = Global.Instance.Worker.No,
					Dev_id = Global.Instance.Authc.PosNo,
					Charge_refund_fee = amount.ToString(),
					Charge_code = tradeNo,
					Refund_subject = Global.Instance.Worker.StoreInfo.Name.Replace(" ", "") + "商户退款",
					Out_refund_no = payNo
				});
				string timeStamp = SSPayApi.GetTimeStamp();
				string sign = SSSign(timeStamp, appKey, content);
				MemoryStream memoryStream = RequestUtils.Post(PayGateway.Of("http://www.sssyin.cn/openGateway/openService/refund?sign=" + sign + ":" + timeStamp + "&_type=json&encrypt=&busiCode=" + appId), content.Trim(), 150000, Encoding.UTF8);
				string responseText = Encoding.UTF8.GetString(memoryStream.ToArray());
				logger.Error<string, string>("订单[{0}]嗖嗖退款结果:{1}", tradeNo, responseText);
				SSRefundResponse data = JsonUtils.Deserialize<SSRefundResponse>(responseText);
				result = new Tuple<bool, string, SSRefundResponse>(true, "请求成功！", data);
			}
			catch (Exception ex)
			{
				logger.Error(ex, ex.Message);
				result = new Tuple<bool, string, SSRefundResponse>(false, "请求异常！", null);
			}
			return result;
		}

		public static Tuple<bool, string, SSPayQueryResponse> QueryPayResult(string gatewayUrl, string appId, string appKey, string tradeNo)
		{
			// The trade number and appId go into the URL path with no signature. Item2 carries the
			// raw response text rather than a status message.
			string content = RequestUtility.HttpGet(PayGateway.Of("http://www.sssyin.cn/openGateway/openService/query/" + tradeNo + "/" + appId + "?_type=json&encrypt=&serType=0"), Encoding.UTF8);
			logger.Error<string, string>("订单[{0}]嗖嗖支付查询结果:{1}", tradeNo, content);
			SSPayQueryResponse data = JsonUtils.Deserialize<SSPayQueryResponse>(content);
			return new Tuple<bool, string, SSPayQueryResponse>(true, content, data);
		}

		/// <summary>
		/// Example: timestamp "T", key "K" and content " {…} " hash the string "TK{…}". Trimming
		/// here matches the trimmed body posted by Payment and Refund.
		/// </summary>
		public static string SSSign(string timestamp, string ssKey, string content)
		{
			return Md5Utils.MD5Encrypt32(timestamp + ssKey + content.Trim());
		}

		public static string GetTimeStamp()
		{
			// Counts milliseconds since the Unix epoch in UTC; for example, 1.5 s after the epoch
			// gives "1500". Convert.ToInt64 rounds fractional milliseconds to the nearest value
			// instead of truncating.
			TimeSpan timeSpan = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
			return Convert.ToInt64(timeSpan.TotalMilliseconds).ToString();
		}
	}
}

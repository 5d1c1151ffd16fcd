/*
 * Refunds WeChat Pay orders and can query refund status, using merchant settings read from pay
 * mode "05" and cached per account type by GetWeixinInfo. RefundByWeixin and
 * QueryWeixinRefundResult each take Global.Instance.SyncLock and build a WxPayV3 request. Each
 * turns the return_code/result_code pair into a success flag and a message. RefundAndQuery makes
 * only the refund call and decides the outcome from it, treating an already-fully-refunded error
 * as success.
 */
using NLog;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using WxPayAPI;

namespace POSV.PayApi
{
	public class WeixinApi
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Cache of (appId, mchId, subMchId, appSecret, certText) keyed by account type; filled on
		/// the first SELF lookup and reused afterwards.
		/// </summary>
		private static Dictionary<AccountTypeEnum, Tuple<string, string, string, string, string>> clientDic = new Dictionary<AccountTypeEnum, Tuple<string, string, string, string, string>>();
		/// <summary>
		/// Returns null for any account type other than SELF. No completeness check is made here:
		/// missing keys become empty strings, and an empty CertText is rejected only later by
		/// RefundByWeixin.
		/// </summary>
		public static Tuple<string, string, string, string, string> GetWeixinInfo(AccountTypeEnum accountType)
		{
			Tuple<string, string, string, string, string> result = null;
			if (accountType == AccountTypeEnum.SELF)
			{
				if (!WeixinApi.clientDic.ContainsKey(AccountTypeEnum.SELF))
				{
					PayMode payMode = OrderUtils.GetPayMode("05");
					Dictionary<string, object> body = payMode.Body;
					string appId = (body.ContainsKey("appid")) ? body["appid"].ToString() : "";
					string mchId = (body.ContainsKey("mchid")) ? body["mchid"].ToString() : "";
					string subMchId = (body.ContainsKey("submchid")) ? body["submchid"].ToString() : "";
					string appSecret = (body.ContainsKey("appsecret")) ? body["appsecret"].ToString() : "";
					string certText = payMode.CertText;
					WeixinApi.clientDic.Add(AccountTypeEnum.SELF, new Tuple<string, string, string, string, string>(appId, mchId, subMchId, appSecret, certText));
				}
				result = WeixinApi.clientDic[AccountTypeEnum.SELF];
			}
			return result;
		}
		public static Tuple<bool, string, OrderRefundResult> RefundByWeixin(AccountTypeEnum accountType, string tradeNo, decimal totalAmount, decimal refundAmount, string refundNo, string reason)
		{
			Tuple<bool, string, OrderRefundResult> result;
			lock (Global.Instance.SyncLock)
			{
				try
				{
					WeixinApi.logger.Info("订单[{0}]开始发起微信退款......", new object[]{tradeNo});
					string nonceStr = "x86" + ObjectId.GenerateNewStringId();
					// Amounts are sent in fen: 12.34 * 100 = 1234 gives "1234". Convert.ToInt32
					// rounds halves to even, so 0.005 becomes "0". A value beyond Int32 throws
					// OverflowException, which the catch below turns into the generic failure.
					string totalFee = (Convert.ToInt32(totalAmount * 100m)).ToString();
					string refundFee = (Convert.ToInt32(refundAmount * 100m)).ToString();
					Tuple<string, string, string, string, string> weixinInfo = WeixinApi.GetWeixinInfo(accountType);
					if (weixinInfo != null)
					{
						if (!string.IsNullOrEmpty(weixinInfo.Item5))
						{
							string appId = weixinInfo.Item1;
							string mchId = weixinInfo.Item2;
							string subMchId = weixinInfo.Item3;
							string appSecret = weixinInfo.Item4;
							string certText = weixinInfo.Item5;
							WxPayV3OrderRefundRequestData inputObj = new WxPayV3OrderRefundRequestData(appId, mchId, subMchId, appSecret, nonceStr, null, tradeNo, refundNo, totalFee, refundFee, "CNY", reason, null);
							// The certificate text is base64-decoded and opened with mchId as its
							// password. A malformed string throws and lands in the catch.
							X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(certText), mchId);
							OrderRefundResult orderRefundResult = WxPayV3.OrderRefund(inputObj, cert);
							WeixinApi.logger.Info("订单[{0}]微信退款请求结果:{1}", tradeNo, JsonUtils.Serialize(orderRefundResult));
							// return_code reports whether the call itself went through, and
							// result_code whether the refund was accepted. A business failure's
							// message is err_code and err_code_des joined with no separator, which
							// RefundAndQuery matches on.
							if ("SUCCESS".Equals(orderRefundResult.return_code))
							{
								if ("SUCCESS".Equals(orderRefundResult.result_code))
								{
									result = new Tuple<bool, string, OrderRefundResult>(true, null, orderRefundResult);
								}
								else
								{
									result = new Tuple<bool, string, OrderRefundResult>(false, orderRefundResult.err_code + orderRefundResult.err_code_des, null);
								}
							}
							else
							{
								result = new Tuple<bool, string, OrderRefundResult>(false, orderRefundResult.return_msg, null);
							}
						}
						else
						{
							result = new Tuple<bool, string, OrderRefundResult>(false, "未配置微信支付证书（退款必须）", null);
						}
					}
					else
					{
						result = new Tuple<bool, string, OrderRefundResult>(false, "未配置微信支付参数", null);
					}
				}
				catch (Exception ex)
				{
					WeixinApi.logger.Error(ex, "订单[{0}]调用微信退款接口异常", new object[]
					{
						tradeNo
					});
					result = new Tuple<bool, string, OrderRefundResult>(false, "调用微信退款接口异常", null);
				}
			}
			return result;
		}

		public static Tuple<bool, string, RefundQueryResult> QueryWeixinRefundResult(AccountTypeEnum accountType, string tradeNo, string refundNo)
		{
			Tuple<bool, string, RefundQueryResult> result;
			lock (Global.Instance.SyncLock)
			{
				try
				{
					WeixinApi.logger.Info("订单[{0}]开始发起微信退款查询请求......", new object[]{tradeNo});
					// A fresh "x86"-prefixed id is generated for each query. Unlike the refund,
					// the query passes "MD5" and needs no certificate.
					string outTradeNo = "x86" + ObjectId.GenerateNewStringId();
					Tuple<string, string, string, string, string> weixinInfo = WeixinApi.GetWeixinInfo(accountType);
					if (weixinInfo != null)
					{
						string appId = weixinInfo.Item1;
						string mchId = weixinInfo.Item2;
						string subMchId = weixinInfo.Item3;
						string appSecret = weixinInfo.Item4;
						RefundQueryResult refundQueryResult = WxPayV3.RefundQuery(new WxPayV3RefundQueryRequestData(appId, mchId, subMchId, appSecret, outTradeNo, null, tradeNo, refundNo, null, "MD5"));
						WeixinApi.logger.Info("订单[{0}]微信退款查询结果:{1}", tradeNo, JsonUtils.Serialize(refundQueryResult));
						if ("SUCCESS".Equals(refundQueryResult.return_code))
						{
							if ("SUCCESS".Equals(refundQueryResult.result_code))
							{
								result = new Tuple<bool, string, RefundQueryResult>(true, null, refundQueryResult);
							}
							else
							{
								result = new Tuple<bool, string, RefundQueryResult>(false, refundQueryResult.err_code + refundQueryResult.err_code_des, null);
							}
						}
						else
						{
							result = new Tuple<bool, string, RefundQueryResult>(false, refundQueryResult.return_msg, null);
						}
					}
					else
					{
						result = new Tuple<bool, string, RefundQueryResult>(false, "未配置微信支付参数", null);
					}
				}
				catch (Exception ex)
				{
					WeixinApi.logger.Error(ex, "订单[{0}]调用微信退款查询接口异常", new object[]
					{
						tradeNo
					});
					result = new Tuple<bool, string, RefundQueryResult>(false, "调用微信退款查询接口异常", null);
				}
			}
			return result;
		}

		/// <summary>
		/// Success comes straight from the single refund call; no refund query is made.
		/// </summary>
		public static Tuple<bool, string> RefundAndQuery(AccountTypeEnum accountType, string tradeNo, decimal totalAmount, decimal refundAmount, string reTradeNo, string reason, int timeout = 60)
		{
			Tuple<bool, string> result;
			try
			{
				Tuple<bool, string, OrderRefundResult> tuple = WeixinApi.RefundByWeixin(accountType, tradeNo, totalAmount, refundAmount, reTradeNo, reason);
				if (tuple.Item1)
				{
					result = new Tuple<bool, string>(true, "退款成功!");
				}
				else
				{
					// This text is err_code "ERROR" joined with a description saying the order was
					// already fully refunded, so repeating a refund that already went through is
					// reported as success.
					if ("ERROR订单已全额退款".Equals(tuple.Item2))
					{
						result = new Tuple<bool, string>(true, "退款成功!");
					}
					else
					{
						result = new Tuple<bool, string>(false, tuple.Item2);
					}
				}
			}
			catch (Exception ex)
			{
				WeixinApi.logger.Error(ex, "微信退款发生异常");
				result = new Tuple<bool, string>(false, "退款发生异常！");
			}
			return result;
		}
	}
}

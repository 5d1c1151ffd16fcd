/*
 * Runs a refund through the Alipay open API and then confirms it by polling the refund-query API.
 * GetAlipayInfo reads the client settings from pay mode "04" and caches them per account type on
 * first use. RefundByAlipay and QueryAlipayRefundResult each take Global.Instance.SyncLock, fetch
 * the cached client and token, and execute one request. RefundAndQuery chains them: one refund
 * call, then repeated queries with sleeps in between, reduced to a success flag and a message.
 * Only AccountTypeEnum.SELF has a configuration path; other account types get a not-configured
 * result.
 */
using Aop.Api;
using Aop.Api.Request;
using Aop.Api.Response;
using NLog;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Threading;

namespace POSV.PayApi
{
	public class AlipayApi
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Process-wide caches filled by GetAlipayInfo on the first SELF lookup that misses.
		/// Nothing in this class removes entries, so later edits to pay mode "04" are not picked up
		/// by an already cached client.
		/// </summary>
		private static Dictionary<AccountTypeEnum, DefaultAopClient> clientDic = new Dictionary<AccountTypeEnum, DefaultAopClient>();
		private static Dictionary<AccountTypeEnum, string> appAuthTokenDic = new Dictionary<AccountTypeEnum, string>();
		/// <summary>
		/// Returns the app auth token and a client, or null for any account type other than SELF. A
		/// cache hit needs both dictionaries to hold SELF; on a miss the settings are read, any
		/// missing key becomes an empty string, and the new pair is stored before it is returned.
		/// </summary>
		public static Tuple<string, DefaultAopClient> GetAlipayInfo(AccountTypeEnum accountType)
		{
			Tuple<string, DefaultAopClient> result = null;
			if (accountType == AccountTypeEnum.SELF)
			{
				if (AlipayApi.clientDic.ContainsKey(AccountTypeEnum.SELF) && AlipayApi.appAuthTokenDic.ContainsKey(AccountTypeEnum.SELF))
				{
					result = new Tuple<string, DefaultAopClient>(appAuthTokenDic[AccountTypeEnum.SELF], clientDic[AccountTypeEnum.SELF]);
				}
				else
				{
					Dictionary<string, object> body = OrderUtils.GetPayMode("04").Body;
					string appId = (body.ContainsKey("appid")) ? body["appid"].ToString() : "";
					string privateKey = (body.ContainsKey("privatekey")) ? body["privatekey"].ToString() : "";
					string appAuthToken = (body.ContainsKey("appAuthToken")) ? body["appAuthToken"].ToString() : "";
					string storeNo = (body.ContainsKey("storeNo")) ? body["storeNo"].ToString() : "";
					string signType = (body.ContainsKey("signType")) ? body["signType"].ToString() : "RSA";
					DefaultAopClient DefaultAopClient = null;
					// Only the exact text "RSA2" selects the constructor with explicit json
					// format, utf-8 charset and RSA2 signing; a missing signType (defaulted to
					// "RSA") or any other value uses the four-argument constructor.
					if ("RSA2".Equals(signType))
					{
						DefaultAopClient = new DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
					}
					else
					{
						DefaultAopClient = new DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, false);
					}
					// Add throws if SELF is already present, so the lookup above must come first;
					// both callers in this class reach this point while holding
					// Global.Instance.SyncLock.
					AlipayApi.clientDic.Add(AccountTypeEnum.SELF, DefaultAopClient);
					AlipayApi.appAuthTokenDic.Add(AccountTypeEnum.SELF, appAuthToken);
					result = new Tuple<string, DefaultAopClient>(appAuthToken, DefaultAopClient);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns (true, null, response) whenever the call completes, even if Alipay reports a
		/// business failure, so callers must check response.Code. Item1 is false only when no
		/// settings exist or an exception is thrown; Item3 is then null.
		/// </summary>
		public static Tuple<bool, string, AlipayTradeRefundResponse> RefundByAlipay(AccountTypeEnum accountType, string tradeNo, decimal totalAmount, string refundNo, string reason)
		{
			Tuple<bool, string, AlipayTradeRefundResponse> result;
			lock (Global.Instance.SyncLock)
			{
				try
				{
					AlipayApi.logger.Info("订单[{0}]开始发起支付宝退款......", new object[]{tradeNo});
					AlipayTradeRefundRequest alipayTradeRefundRequest = new AlipayTradeRefundRequest();
					Dictionary<string, object> dictionary = new Dictionary<string, object>();
					// out_trade_no and out_request_no are the same pair that
					// QueryAlipayRefundResult sends to look this refund up.
					dictionary.Add("out_trade_no", tradeNo);
					dictionary.Add("refund_amount", totalAmount);
					dictionary.Add("refund_reason", (reason == null) ? "正常退款" : reason);
					dictionary.Add("out_request_no", refundNo);
					dictionary.Add("operator_id", Global.Instance.Worker.No);
					dictionary.Add("store_id", Global.Instance.Worker.StoreInfo.No);
					dictionary.Add("terminal_id", Global.Instance.Authc.PosNo);
					alipayTradeRefundRequest.BizContent = JsonUtils.Serialize(dictionary);
					Tuple<string, DefaultAopClient> alipayInfo = AlipayApi.GetAlipayInfo(accountType);
					if (alipayInfo != null)
					{
						string appAuthToken = alipayInfo.Item1;
						DefaultAopClient client = alipayInfo.Item2;
						AlipayTradeRefundResponse alipayTradeRefundResponse = client.Execute(alipayTradeRefundRequest, null, appAuthToken);
						AlipayApi.logger.Info("订单[{0}]支付宝退款请求结果:{1}", tradeNo, JsonUtils.Serialize(alipayTradeRefundResponse));
						result = new Tuple<bool, string, AlipayTradeRefundResponse>(true, null, alipayTradeRefundResponse);
					}
					else
					{
						result = new Tuple<bool, string, AlipayTradeRefundResponse>(false, "未配置支付宝支付参数", null);
					}
				}
				catch (Exception ex)
				{
					AlipayApi.logger.Error(ex, "订单[{0}]调用支付宝退款接口异常", new object[]
					{
						tradeNo
					});
					result = new Tuple<bool, string, AlipayTradeRefundResponse>(false, "调用支付宝退款接口异常", null);
				}
			}
			return result;
		}

		public static Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse> QueryAlipayRefundResult(AccountTypeEnum accountType, string tradeNo, string refundNo)
		{
			Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse> result;
			lock (Global.Instance.SyncLock)
			{
				try
				{
					AlipayApi.logger.Info("订单[{0}]开始发起支付宝退款查询请求......", new object[]{tradeNo});
					AlipayTradeFastpayRefundQueryRequest alipayTradeFastpayRefundQueryRequest = new AlipayTradeFastpayRefundQueryRequest();
					Dictionary<string, object> dictionary = new Dictionary<string, object>();
					dictionary.Add("out_request_no", refundNo);
					dictionary.Add("out_trade_no", tradeNo);
					alipayTradeFastpayRefundQueryRequest.BizContent = JsonUtils.Serialize(dictionary);
					Tuple<string, DefaultAopClient> alipayInfo = AlipayApi.GetAlipayInfo(accountType);
					if (alipayInfo != null)
					{
						string appAuthToken = alipayInfo.Item1;
						DefaultAopClient client = alipayInfo.Item2;
						AlipayTradeFastpayRefundQueryResponse alipayTradeFastpayRefundQueryResponse = client.Execute(alipayTradeFastpayRefundQueryRequest, null, appAuthToken);
						AlipayApi.logger.Info("订单[{0}]支付宝退款查询结果:{1}", tradeNo, JsonUtils.Serialize(alipayTradeFastpayRefundQueryResponse));
						result = new Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse>(true, null, alipayTradeFastpayRefundQueryResponse);
					}
					else
					{
						result = new Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse>(false, "未配置支付宝支付参数", null);
					}
				}
				catch (Exception ex)
				{
					AlipayApi.logger.Error(ex, "订单[{0}]调用支付宝退款查询接口异常", new object[]
					{
						tradeNo
					});
					result = new Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse>(false, "调用支付宝退款查询接口异常", null);
				}
			}
			return result;
		}

		/// <summary>
		/// Holds no lock itself: each refund and query call takes Global.Instance.SyncLock
		/// separately, so the sleeps between polls do not block other work waiting on that lock.
		/// Succeeds only when a query reports Code "10000".
		/// </summary>
		public static Tuple<bool, string> RefundAndQuery(AccountTypeEnum accountType, string tradeNo, decimal refundAmount, string reTradeNo, string reason, int timeout = 60)
		{
			try
			{
				Tuple<bool, string, AlipayTradeRefundResponse> refund = AlipayApi.RefundByAlipay(accountType, tradeNo, refundAmount, reTradeNo, reason);
				if (refund.Item1)
				{
					AlipayTradeRefundResponse refundResponse = refund.Item3;
					// Codes "10000" and "10003" lead to polling; any other code returns the
					// response's Msg as the failure message.
					if (refundResponse.Code == "10000" || refundResponse.Code == "10003")
					{
						int maxAttempts = 0;
						int pollInterval = 3000;
						if (timeout < 60)
						{
							timeout = 60;
						}
						// The attempt count comes from a fixed 60000 ms: 60000 / 3000 = 20
						// queries, each failed one followed by a 3 s sleep, so polling lasts about
						// 60 s before the timeout message.
						maxAttempts = 60000 / pollInterval;
						int attempt = 0;
						while (attempt < maxAttempts)
						{
							Tuple<bool, string, AlipayTradeFastpayRefundQueryResponse> tuple =
								QueryAlipayRefundResult(accountType, tradeNo, reTradeNo);
							// && short-circuits, so Item3 (null when Item1 is false) is read only
							// after a successful call; a failed or exceptional query just counts
							// as one attempt.
							if (tuple.Item1 && tuple.Item3.Code == "10000")
							{
								return new Tuple<bool, string>(true, "退款成功!");
							}
							else
							{
								attempt++;
								Thread.Sleep(pollInterval);
							}
						}
						if (attempt == maxAttempts)
						{
							return new Tuple<bool, string>(false, "查询退款结果超时，退单失败！");
						}
					}
					else
					{
						return new Tuple<bool, string>(false, refundResponse.Msg);
					}
				}
				else
				{
					return new Tuple<bool, string>(false, refund.Item2);
				}
			}
			catch (Exception ex)
			{
				AlipayApi.logger.Error(ex, "支付宝退款发生异常");
				return new Tuple<bool, string>(false, "退款发生异常！");
			}
			return new Tuple<bool, string>(false, "退款失败!");
		}
	}
}

/*
 * Wraps remote store and order operations for several delivery platforms behind static methods
 * that all have the same shape: store binding, opening and closing, order lookup, confirm, cancel
 * and refund, pending and history lists, and a summary query. Each method picks an endpoint from
 * OpenApiUtils for either the Business or the WaiMai API type and builds a parameter collection
 * for it. It then appends a signature computed over the parameters added so far, posts the
 * collection through HttpClientUtils, and tests the reply with Constant.IsSuccessful. A passing
 * reply is deserialized into an entity, list or pager wrapper and returned as a tuple of success
 * flag, message text and wrapper. A failing reply goes through PaserErrors, which reads an error
 * body and maps its codes through the shared _errorDesc table. Exceptions raised inside the try
 * blocks are logged and turned into a failure tuple with fixed text and a null wrapper.
 */
using System;
using System.Collections.Generic;
using POSV.HttpApi;
using NLog;
using POSV.Utils;
using Newtonsoft.Json;
using NPoco;
using POSV.OtherWaiMai;

namespace POSV.Card
{
	/// <summary>
	/// Holds no per-call state: the only static data is the logger and the error table, both set up
	/// once in the static constructor. Every public method builds its own endpoint and parameter
	/// collection, so separate calls share no request data.
	/// </summary>
	public class OtherWaiMaiUtils
	{
		/// <summary>
		/// Assigned in the static constructor, not at declaration. It is written to by each
		/// method's catch block and by PaserErrors, which logs every raw reply that fails the
		/// success check.
		/// </summary>
		private static Logger logger = null;

		/// <summary>
		/// Lets PaserErrors replace a server error text with a local one whenever the error code is
		/// a key here. It is checked once for the top-level code and again for the first sub-error.
		/// It is protected, so derived classes can read it and add entries.
		/// </summary>
		protected static Dictionary<string, string> _errorDesc;

		/// <summary>
		/// Runs once, before any static member is first used, so the logger and the table exist
		/// before any request method or PaserErrors touches them.
		/// </summary>
		static OtherWaiMaiUtils() 
		{
			logger = LogManager.GetCurrentClassLogger();
			_errorDesc = new Dictionary<string, string>();
			// PaserErrors also reads this entry directly by key as its fallback text. If the entry
			// were removed, that lookup would throw KeyNotFoundException out of PaserErrors and
			// into the calling method's catch.
			_errorDesc.Add("9999", "应答的报文解析异常");
		}
		#region 饿了么门店解绑
		/// <summary>
		/// 饿了么门店解绑
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>> EleMeStoreUnbind(EleMeStoreUnbindRequest request)
		{
			// Every path below assigns this before the return: the two Status branches, the error
			// branch, or the catch. Callers therefore always get a tuple, and Item1 is true only
			// when the parsed Status is exactly 1.
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>> result = null;
			try
			{
				// Uses the Business endpoint type, which this method shares with EleMeStoreSave,
				// MeiTuanStoreSave and WaimaiOrderStatistics. Every other method in the class asks
				// for the WaiMai type.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
				// The collection is created for the endpoint just chosen, and that same restApi
				// value is handed to Sign and to PostAsync below. A maintainer swapping the
				// endpoint must change it in all three places.
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// The method value names the remote operation. It is added before signing, so it
				// is part of the collection that Sign receives.
				parameters.Add("method", "waimai.eleme.store.unbind");
				parameters.Add("storeId", request.StoreId);
				// The signature is computed over the collection as it stands at this moment and
				// only then added to it. Any parameter added after this line would be sent but
				// would not have been seen by Sign.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				// The raw reply text drives both branches. It is first tested as a whole, then
				// parsed either as the typed wrapper or as an error body.
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				// Only a reply that passes this test is read as the typed wrapper. Everything else
				// is treated as an error body.
				if (Constant.IsSuccessful(response))
				{
					// If parsing throws, or yields null so that reading Status throws, control
					// goes to the catch. The caller then gets the fixed failure text and a null
					// wrapper instead of the server's message.
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>>(response);
					// Exactly 1 counts as success. Any other value, including 0 or a missing field
					// that defaults to 0, is a business failure that still returns the parsed
					// wrapper.
					if (baiDuShopCloseResponse.Status == 1)
					{
						// On success, Item2 is the wrapper's Message and Item3 is the whole
						// wrapper.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// On a business failure, the text comes from ErrMessage rather than
						// Message, and the wrapper is still passed back so the caller can look at
						// it.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					// The reply failed the transport-level check, so its body is read as an error
					// structure instead of the typed wrapper.
					var message = PaserErrors(response);
					// Item3 is null on this path and in the catch. Callers should test Item1, or
					// test Item3 for null, before using the wrapper.
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// The exception and its stack go only to the log. The caller sees just the fixed
				// text on the next line.
				logger.Error(ex, "饿了么解绑失败");
				// Reached from any exception in endpoint lookup, signing, posting or parsing.
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreUnbindResponse>>(false, "饿了么解绑失败,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么门店获取
		/// <summary>
		/// 饿了么门店获取
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>> EleMeStoreSave(EleMeStoreSaveRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>> result = null;
			try
			{
				// Business endpoint type again, with only the method value and storeId in the
				// request.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Differs from the unbind call only in this method value and in the log and return
				// texts. Request building and reply handling are the same.
				parameters.Add("method", "waimai.eleme.store.save");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// A reply that passes the success test but does not fit the
					// EleMeStoreSaveResponse wrapper fails here or at the Status read, and ends in
					// the catch.
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text, as in the unbind call.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// This log text, together with the different wording on the next line, is what
				// separates this call's failures from the unbind call's failures in the log.
				logger.Error(ex, "饿了么门店获取失败");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeStoreSaveResponse>>(false, "饿了么门店获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么处理授权开店地址
		/// <summary>
		/// 饿了么处理授权开店地址
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>> EleMeAuthorizeUrl(EleMeAuthorizeUrlRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>> result = null;
			try
			{
				// Switches to the WaiMai endpoint type, unlike the two store calls above.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "eleme.authorize.url");
				// Sends appSign and no from the request in place of a storeId. Both are added
				// before signing, so both are in the collection Sign receives.
				parameters.Add("appSign", request.AppSign);
				parameters.Add("no", request.No);
				// Uses the two-argument Sign. The methods that send paging, time, type, reason or
				// flag values call a three-argument form that also takes a list of field names.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						// On success, Item3 holds the parsed EleMeAuthorizeUrlResponse wrapper and
						// Item2 holds its Message.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// A non-1 Status returns ErrMessage together with the wrapper.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么绑定地址获取失败");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeAuthorizeUrlResponse>>(false, "饿了么绑定地址获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团外卖松绑
		/// <summary>
		/// 美团外卖松绑
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>> MeiTuanStoreMapRelaseUrl(MeiTuanStoreMapRelaseUrlRequest request)
		{
			// Stays null until one branch below assigns it. The tuple types used here all carry
			// the MeiTuanStoreMapRelaseUrlResponse wrapper.
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// This release call and MeiTuanStoreMapUrl send the same storeId and businessId
				// fields and differ only in this method value.
				parameters.Add("method", "meituan.store.map.release.url");
				parameters.Add("storeId", request.StoreId);
				// businessId goes in before signing, so it is part of what Sign receives.
				parameters.Add("businessId", request.BusinessId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text here.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// These texts are the same ones MeiTuanStoreMapUrl uses. A log line or a returned
				// message alone does not show which of the two calls failed.
				logger.Error(ex, "美团外卖绑定地址获取失败");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>>(false, "美团外卖绑定地址获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团外卖门店获取
		/// <summary>
		/// 美团外卖门店获取
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>> MeiTuanStoreSave(MeiTuanStoreSaveRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>> result = null;
			try
			{
				// Business endpoint type, like EleMeStoreSave and EleMeStoreUnbind.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Only storeId follows the method value. The two-argument Sign covers both.
				parameters.Add("method", "waimai.meituan.store.save");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanStoreSaveResponse.
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is returned as the text when Status is not 1.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团外卖门店获取失败");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>>(false, "美团外卖门店获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团绑定地址获取
		/// <summary>
		/// 美团绑定地址获取
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>> MeiTuanStoreMapUrl(MeiTuanStoreMapUrlRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>> result = null;
			try
			{
				// WaiMai endpoint type, the same as the release call above.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "meituan.store.map.url");
				parameters.Add("storeId", request.StoreId);
				// storeId and businessId are added in the same order as in the release call, both
				// before the signature.
				parameters.Add("businessId", request.BusinessId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text, as in the release call.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团外卖绑定地址获取失败");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>>(false, "美团外卖绑定地址获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion
		#region 外卖汇总查询
		/// <summary>
		/// 外卖汇总查询
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public static Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>> WaimaiOrderStatistics(WaimaiOrderStatisticsRequest request)
		{
			// The third item is a list wrapper, not an entity wrapper, so a successful reply
			// carries a collection of WaimaiOrderStatisticsResponse items.
			Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>> result = null;
			try
			{
				// Business endpoint type. This is the only summary query in the class.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "waimai.order.statistics");
				parameters.Add("storeId", request.StoreId);
				// startTime and endTime are added exactly as the request holds them. The numeric
				// values in the history queries go through string.Format, but these two are not
				// converted.
				parameters.Add("startTime", request.StartTime);
				parameters.Add("endTime", request.EndTime);
				// Only the two time field names are listed. method and storeId are in the
				// collection but not in this list.
				var noneExistsFields = new List<string>() { 
					"startTime",
					"endTime"
				};
				// The three-argument Sign receives the collection and the list, and the resulting
				// signature is still added last.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// A reply that passes the success test but cannot be read as a list wrapper
					// ends in the catch with the summary-query failure text.
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "外卖汇总查询异常");
				result = new Tuple<bool, string, OtherWaiMaiListResponse<WaimaiOrderStatisticsResponse>>(false, "外卖汇总查询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion


		#region 百度订单获取
		/// <summary>
		/// 百度订单获取
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>> BaiDuOrder(BaiDuOrderRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>> result = null;
			try
			{
				// Baidu order lookup on the WaiMai endpoint type, by storeId and orderId.
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "baidu.order.info");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// No field list is given to Sign for this lookup, so both identifiers go through
				// the two-argument form.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of BaiDuOrderResponse. Status 1 yields Message,
					// and any other value yields ErrMessage.
					var baiDuCancelOrderResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuOrderResponse>>(response);
					if (baiDuCancelOrderResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>>(true, baiDuCancelOrderResponse.Message, baiDuCancelOrderResponse);
					}
					else
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>>(false, baiDuCancelOrderResponse.ErrMessage, baiDuCancelOrderResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// The log text and the returned text on the next line are worded differently. Only
				// the second reaches the caller.
				logger.Error(ex, "百度订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderResponse>>(false, "百度订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度订单待处理
		/// <summary>
		/// 百度订单待处理
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>> QueryBaiDuOrderHandle(BaiDuOrderHandleRequest request)
		{
			// The return type is a list wrapper, so one successful call can carry several entries
			// for the store.
			Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Only storeId is sent besides the method value, so the store is the whole scope
				// of the query.
				parameters.Add("method", "baidu.order.pending");
				parameters.Add("storeId", request.StoreId);
				// Two-argument Sign, as in the other pending-list calls.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a list wrapper of BaiDuOrderHandleResponse. A body of another shape
					// ends in the catch.
					var baiDuCancelOrderResponse = JsonUtils.Deserialize<OtherWaiMaiListResponse<BaiDuOrderHandleResponse>>(response);
					if (baiDuCancelOrderResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>>(true, baiDuCancelOrderResponse.Message, baiDuCancelOrderResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>>(false, baiDuCancelOrderResponse.ErrMessage, baiDuCancelOrderResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度待处理订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiListResponse<BaiDuOrderHandleResponse>>(false, "百度待处理订单询异常,本次操作无效", null);
			}
			return result;
		
			
		}
		#endregion

		#region 百度历史订单查询
		/// <summary>
		/// 百度历史订单查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>> QueryBaiDuOrder(BaiDuOrderListRequest request)
		{
			// The pager wrapper is used by the three history queries in this class: this one,
			// QueryEleMeOrder and QueryMeiTuanOrder.
			Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "baidu.order.list");
				parameters.Add("storeId", request.StoreId);
				// Page number and size are turned into text with string.Format. A page number of
				// 2, for example, is sent as "2". Nothing here checks the range, so zero or
				// negative values are sent as given.
				parameters.Add("pageNumber", string.Format("{0}", request.PageNumber));
				parameters.Add("pageSize", string.Format("{0}", request.PageSize));
				// orderDate is added exactly as the request holds it.
				parameters.Add("orderDate", request.OrderDate);
				// status is sent only when it is above zero. For example, Status 3 adds "3", while
				// Status 0 or less leaves the key out of the collection entirely.
				if (request.Status > 0)
				{
					parameters.Add("status", string.Format("{0}", request.Status));
				}
				// The list always names status, even on calls where the key was not added just
				// above. storeId is not in the list.
				var noneExistsFields = new List<string>() { 
					"pageNumber",
					"pageSize",
					"orderDate",
					"status",
					
				};
				// Signing happens after the optional status key is decided, so the collection Sign
				// receives matches what is posted.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a pager wrapper of BaiDuOrderListResponse.
					var baiDuOrderListResponse = JsonUtils.Deserialize<OtherWaiMaiPagerResponse<BaiDuOrderListResponse>>(response);
					if (baiDuOrderListResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>>(true, baiDuOrderListResponse.Message, baiDuOrderListResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>>(false, baiDuOrderListResponse.ErrMessage, baiDuOrderListResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度历史订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiPagerResponse<BaiDuOrderListResponse>>(false, "百度历史订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度取消订单
		/// <summary>
		/// 百度取消订单
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>> BaiDuOrderCancel(BaiDuOrderCancelRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Baidu cancel sends four fields: storeId and orderId identify the order, while
				// type and reason describe the cancellation.
				parameters.Add("method", "baidu.order.cancel");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// type is turned into text with string.Format, so a value of 1 is sent as "1".
				parameters.Add("type", string.Format("{0}", request.Type));
				// reason is added exactly as given, with no conversion or length check here.
				parameters.Add("reason", request.Reason);
				// type and reason are the listed fields. The two identifiers are not in the list.
				var noneExistsFields = new List<string>() { 
					"type",
					"reason"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of BaiDuOrderCancelResponse.
					var baiDuOrderCancelResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>>(response);
					if (baiDuOrderCancelResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>>(true, baiDuOrderCancelResponse.Message, baiDuOrderCancelResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>>(false, baiDuOrderCancelResponse.ErrMessage, baiDuOrderCancelResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度订单取消异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderCancelResponse>>(false, "百度订单取消异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度订单接单
		/// <summary>
		/// 百度订单接单
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>> BaiDuOrderConfirm(BaiDuOrderConfirmRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Baidu confirm sends the same two identifiers as the lookup and uses the
				// two-argument Sign.
				parameters.Add("method", "baidu.order.confirm");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of BaiDuOrderConfirmResponse.
					var baiDuOrderConfirmResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>>(response);
					if (baiDuOrderConfirmResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>>(true, baiDuOrderConfirmResponse.Message, baiDuOrderConfirmResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>>(false, baiDuOrderConfirmResponse.ErrMessage, baiDuOrderConfirmResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度订单接单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuOrderConfirmResponse>>(false, "百度订单接单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度门店歇业
		/// <summary>
		/// 百度门店歇业
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>> BaiDuShopClose(BaiDuShopCloseRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Baidu close sends only storeId after the method value.
				parameters.Add("method", "baidu.shop.close");
				parameters.Add("storeId", request.StoreId);
				// Here storeId itself is the single listed field. In the Baidu order calls,
				// storeId is never in the list.
				var noneExistsFields = new List<string>() { 
					"storeId"
				};
				// Three-argument Sign with the storeId list, the same as in the open and info
				// calls below.
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					var baiDuShopCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>>(response);
					if (baiDuShopCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>>(true, baiDuShopCloseResponse.Message, baiDuShopCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>>(false, baiDuShopCloseResponse.ErrMessage, baiDuShopCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度门店歇业异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopCloseResponse>>(false, "百度门店歇业异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度门店开业
		/// <summary>
		/// 百度门店开业
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>> BaiDuShopOpen(BaiDuShopOpenRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Same request as BaiDuShopClose except for this method value. storeId is again
				// both a parameter and the only listed field.
				parameters.Add("method", "baidu.shop.open");
				parameters.Add("storeId", request.StoreId);
				var noneExistsFields = new List<string>() { 
					"storeId"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of BaiDuShopOpenResponse.
					var baiDuShopOpenResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>>(response);
					if (baiDuShopOpenResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>>(true, baiDuShopOpenResponse.Message, baiDuShopOpenResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>>(false, baiDuShopOpenResponse.ErrMessage, baiDuShopOpenResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度门店开业异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopOpenResponse>>(false, "百度门店开业异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 百度门店信息查询
		/// <summary>
		/// 百度门店信息查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>> BaiDuShopInfo(BaiDuShopInfoRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Baidu store info uses the same storeId-only request, and the same storeId list
				// for Sign, as the open and close calls.
				parameters.Add("method", "baidu.shop.get");
				parameters.Add("storeId", request.StoreId);
				var noneExistsFields = new List<string>() { 
					"storeId"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of BaiDuShopInfoResponse.
					var baiDuShopInfoResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>>(response);
					if (baiDuShopInfoResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>>(true, baiDuShopInfoResponse.Message, baiDuShopInfoResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>>(false, baiDuShopInfoResponse.ErrMessage, baiDuShopInfoResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "百度门店信息查询异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<BaiDuShopInfoResponse>>(false, "百度门店信息查询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单获取
		/// <summary>
		/// 饿了么订单获取
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>> EleMeOrder(EleMeOrderRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme order query by storeId and orderId, with the two-argument Sign.
				parameters.Add("method", "eleme.order.query");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeOrderResponse.
					var eleMeOrderResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeOrderResponse>>(response);
					if (eleMeOrderResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>>(true, eleMeOrderResponse.Message, eleMeOrderResponse);
					}
					else
					{
						// Unlike the Baidu calls, a non-1 Status here returns Message, not
						// ErrMessage. The same holds for the eleme refund, cancel, confirm and
						// shop-update calls below, where the failure text is whatever the server
						// put in Message.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>>(false, eleMeOrderResponse.Message, eleMeOrderResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么订单获取异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderResponse>>(false, "饿了么订单获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单取消退款
		/// <summary>
		/// 饿了么订单取消退款
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>> EleMeOrderRefundDisagree(EleMeOrderRefundDisagreeRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Refund refusal sends the order identifiers plus a reason.
				parameters.Add("method", "eleme.order.refund.disagree");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// reason is added exactly as given and is the only listed field. The Meituan
				// refund calls handle reason the same way.
				parameters.Add("reason", request.Reason);
				var noneExistsFields = new List<string>() { 
					"reason"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeOrderRefundDisagreeResponse.
					var refundDisagreeResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>>(response);
					if (refundDisagreeResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>>(true, refundDisagreeResponse.Message, refundDisagreeResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>>(false, refundDisagreeResponse.Message, refundDisagreeResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// These texts speak of a refused refund, which matches the method value above.
				logger.Error(ex, "饿了么不同意退单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundDisagreeResponse>>(false, "饿了么不同意退单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单退款
		/// <summary>
		/// 饿了么订单退款
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>> EleMeOrderRefundAgree(EleMeOrderRefundAgreeRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Unlike the refusal call, this one sends no reason and uses the two-argument
				// Sign.
				parameters.Add("method", "eleme.order.refund.agree");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeOrderRefundAgreeResponse.
					var refundAgreeResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>>(response);
					if (refundAgreeResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>>(true, refundAgreeResponse.Message, refundAgreeResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>>(false, refundAgreeResponse.Message, refundAgreeResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么同意退单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderRefundAgreeResponse>>(false, "饿了么同意退单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单取消
		/// <summary>
		/// 饿了么订单取消
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>> EleMeOrderCancel(EleMeOrderCancelRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme cancel sends the identifiers, a type and a remark.
				parameters.Add("method", "eleme.order.cancel");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// type is turned into text with string.Format but is not in the list handed to
				// Sign. In the Baidu cancel call, type is listed.
				parameters.Add("type", string.Format("{0}", request.Type));
				// remark is added exactly as given. It is the only listed field.
				parameters.Add("remark", request.Remark);
				var noneExistsFields = new List<string>() { 
					"remark"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeOrderCancelResponse.
					var eleMeOrderCancelResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>>(response);
					if (eleMeOrderCancelResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>>(true, eleMeOrderCancelResponse.Message, eleMeOrderCancelResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>>(false, eleMeOrderCancelResponse.Message, eleMeOrderCancelResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么取消订单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderCancelResponse>>(false, "饿了么取消订单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单确认
		/// <summary>
		/// 饿了么订单确认
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>> EleMeOrderConfirm(EleMeOrderConfirmRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme confirm sends only the two identifiers.
				parameters.Add("method", "eleme.order.confirm");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeOrderConfirmResponse.
					var eleMeOrderConfirmResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>>(response);
					if (eleMeOrderConfirmResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>>(true, eleMeOrderConfirmResponse.Message, eleMeOrderConfirmResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>>(false, eleMeOrderConfirmResponse.Message, eleMeOrderConfirmResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么接单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeOrderConfirmResponse>>(false, "饿了么接单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么订单待处理
		/// <summary>
		/// 饿了么订单待处理
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>> QueryEleMeOrderHandle(EleMeOrderHandleRequest request)
		{
			Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme pending list: only storeId, with a list wrapper in the reply.
				parameters.Add("method", "eleme.order.handle");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a list wrapper of EleMeOrderHandleResponse.
					var eleMeOrderConfirmResponse = JsonUtils.Deserialize<OtherWaiMaiListResponse<EleMeOrderHandleResponse>>(response);
					if (eleMeOrderConfirmResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>>(true, eleMeOrderConfirmResponse.Message, eleMeOrderConfirmResponse);
					}
					else
					{
						// Unlike the eleme order actions above, a non-1 Status here returns
						// ErrMessage.
						result = new Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>>(false, eleMeOrderConfirmResponse.ErrMessage, eleMeOrderConfirmResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么待处理订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiListResponse<EleMeOrderHandleResponse>>(false, "饿了么待处理订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么门店营业状态变更
		/// <summary>
		/// 饿了么门店营业状态变更
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>> EleMePoiUpdate(EleMePoiUpdateRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme store status change sends storeId and an open flag.
				parameters.Add("method", "eleme.shop.update");
				parameters.Add("storeId", request.StoreId);
				// IsOpen is turned into text with string.Format, so the server receives the
				// value's default string form.
				parameters.Add("isOpen", string.Format("{0}", request.IsOpen));
				// isOpen is the only listed field. storeId is not in the list.
				var noneExistsFields = new List<string>() { 
					"isOpen"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMePoiUpdateResponse.
					var eleMePoiUpdateResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>>(response);
					if (eleMePoiUpdateResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>>(true, eleMePoiUpdateResponse.Message, eleMePoiUpdateResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>>(false, eleMePoiUpdateResponse.Message, eleMePoiUpdateResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么门店营业状态变更异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMePoiUpdateResponse>>(false, "饿了么门店营业状态变更异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么门店信息查询
		/// <summary>
		/// 饿了么门店信息查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>> EleMeShopInfo(EleMeShopInfoRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// eleme store info sends only storeId and uses the two-argument Sign. The Baidu
				// info call, by contrast, lists storeId.
				parameters.Add("method", "eleme.shop.info");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of EleMeShopInfoResponse.
					var eleMeShopInfoResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<EleMeShopInfoResponse>>(response);
					if (eleMeShopInfoResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>>(true, eleMeShopInfoResponse.Message, eleMeShopInfoResponse);
					}
					else
					{
						// ErrMessage is the failure text, unlike the status-change call just
						// above.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>>(false, eleMeShopInfoResponse.ErrMessage, eleMeShopInfoResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么门店信息查询异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<EleMeShopInfoResponse>>(false, "饿了么门店信息查询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 饿了么历史订单查询
		/// <summary>
		/// 饿了么历史订单查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>> QueryEleMeOrder(EleMeOrderListRequest request)
		{
			Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "eleme.order.list");
				parameters.Add("storeId", request.StoreId);
				// Page number and size are turned into text the same way as in the Baidu history
				// query, with no range check here.
				parameters.Add("pageNumber", string.Format("{0}", request.PageNumber));
				parameters.Add("pageSize", string.Format("{0}", request.PageSize));
				parameters.Add("orderDate", request.OrderDate);
				// Unlike the Baidu history query, type is always sent, even when it is 0, and is
				// not in the field list. A Type of 0, for example, is sent as "0".
				parameters.Add("type", string.Format("{0}", request.Type));
				// Only the paging and date fields are listed. status does not appear, since this
				// query has no status key.
				var noneExistsFields = new List<string>() { 
					"pageNumber",
					"pageSize",
					"orderDate"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a pager wrapper of EleMeOrderListResponse.
					var eleMeOrderListResponse = JsonUtils.Deserialize<OtherWaiMaiPagerResponse<EleMeOrderListResponse>>(response);
					if (eleMeOrderListResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>>(true, eleMeOrderListResponse.Message, eleMeOrderListResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>>(false, eleMeOrderListResponse.ErrMessage, eleMeOrderListResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "饿了么历史订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiPagerResponse<EleMeOrderListResponse>>(false, "饿了么历史订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团订单获取
		/// <summary>
		/// 美团订单获取
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> MeiTuanOrder(MeiTuanOrderRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// The Meituan order calls use method values that start with meituan.waimai.order.
				// This one fetches a single order by storeId and orderId.
				parameters.Add("method", "meituan.waimai.order.info.byid");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanOrderResponse.
					var mtOrderResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanOrderResponse>>(response);
					if (mtOrderResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>>(true, mtOrderResponse.Message, mtOrderResponse);
					}
					else
					{
						// Message is the failure text, as in the eleme order lookup.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>>(false, mtOrderResponse.Message, mtOrderResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团订单获取异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>>(false, "美团订单获取异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团订单拒绝退款
		/// <summary>
		/// 美团订单拒绝退款
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>> MeiTuanOrderRefundReject(MeiTuanOrderRefundDisagreeRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Sends the refund-reject method value while using the request and response types
				// named for disagreement.
				parameters.Add("method", "meituan.waimai.order.refund.reject");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// reason is the only listed field, as in the eleme refusal call.
				parameters.Add("reason", request.Reason);
				var noneExistsFields = new List<string>() { 
					"reason"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanOrderRefundDisagreeResponse.
					var mtRefundDisagreeResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>>(response);
					if (mtRefundDisagreeResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>>(true, mtRefundDisagreeResponse.Message, mtRefundDisagreeResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>>(false, mtRefundDisagreeResponse.Message, mtRefundDisagreeResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团订单拒绝退单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>>(false, "美团订单拒绝退单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团订单退款
		/// <summary>
		/// 美团订单退款
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>> MeiTuanOrderRefundAgree(MeiTuanOrderRefundAgreeRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan refund agreement sends the identifiers plus a reason.
				parameters.Add("method", "meituan.waimai.order.refund.agree");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// Unlike the eleme agree call, this one also sends reason and lists it for Sign.
				parameters.Add("reason", request.Reason);
				var noneExistsFields = new List<string>() { 
					"reason"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanOrderRefundAgreeResponse.
					var mtRefundAgreeResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>>(response);
					if (mtRefundAgreeResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>>(true, mtRefundAgreeResponse.Message, mtRefundAgreeResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>>(false, mtRefundAgreeResponse.Message, mtRefundAgreeResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团订单退单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>>(false, "美团订单退单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团订单取消
		/// <summary>
		/// 美团订单取消
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>> MeiTuanOrderCancel(MeiTuanOrderCancelRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan cancel sends the identifiers, a reason code and a reason text.
				parameters.Add("method", "meituan.waimai.order.cancel");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				// reasonCode is added exactly as the request holds it and is not in the list
				// handed to Sign.
				parameters.Add("reasonCode", request.ReasonCode);
				// reason is the only listed field.
				parameters.Add("reason", request.Reason);
				var noneExistsFields = new List<string>() { 
					"reason"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanOrderCancelResponse.
					var mtOrderCancelResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>>(response);
					if (mtOrderCancelResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>>(true, mtOrderCancelResponse.Message, mtOrderCancelResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>>(false, mtOrderCancelResponse.Message, mtOrderCancelResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				// These texts speak of refusing an order, while the method value above is a
				// cancel.
				logger.Error(ex, "美团订单拒单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>>(false, "美团订单拒单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团订单确认
		/// <summary>
		/// 美团订单确认
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>> MeiTuanOrderConfirm(MeiTuanOrderConfirmRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan confirm sends only the two identifiers and uses the two-argument Sign.
				parameters.Add("method", "meituan.waimai.order.confirm");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("orderId", request.OrderId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanOrderConfirmResponse.
					var mtOrderConfirmResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>>(response);
					if (mtOrderConfirmResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>>(true, mtOrderConfirmResponse.Message, mtOrderConfirmResponse);
					}
					else
					{
						// Message is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>>(false, mtOrderConfirmResponse.Message, mtOrderConfirmResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团订单接单异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>>(false, "美团订单接单异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团待处理订单查询
		/// <summary>
		/// 美团待处理订单查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>> QueryMeiTuanOrderHandle(MeiTuanOrderHandleRequest request)
		{
			Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan pending list: only storeId, with a list wrapper in the reply.
				parameters.Add("method", "meituan.waimai.order.handle");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a list wrapper of MeiTuanOrderHandleResponse.
					var mtOrderHandleResponse = JsonUtils.Deserialize<OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>>(response);
					if (mtOrderHandleResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>>(true, mtOrderHandleResponse.Message, mtOrderHandleResponse);
					}
					else
					{
						// ErrMessage is the failure text, as in the other pending-list calls.
						result = new Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>>(false, mtOrderHandleResponse.ErrMessage, mtOrderHandleResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团待处理订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>>(false, "美团待处理订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团门店休业
		/// <summary>
		/// 美团门店休业
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>> MeiTuanPoiClose(MeiTuanPoiCloseRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan close sends only storeId. Unlike the Baidu close and open calls, storeId
				// is not listed, and the two-argument Sign is used.
				parameters.Add("method", "meituan.waimai.poi.close");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanPoiCloseResponse.
					var mtPoiCloseResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>>(response);
					if (mtPoiCloseResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>>(true, mtPoiCloseResponse.Message, mtPoiCloseResponse);
					}
					else
					{
						// ErrMessage is the failure text. The matching open call below uses
						// Message, so the two report different fields for the same kind of
						// failure.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>>(false, mtPoiCloseResponse.ErrMessage, mtPoiCloseResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团门店休业异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>>(false, "美团门店休业异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团门店开业
		/// <summary>
		/// 美团门店开业
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>> MeiTuanPoiOpen(MeiTuanPoiOpenRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan open has the same request shape as the close call, with only this method
				// value changed.
				parameters.Add("method", "meituan.waimai.poi.open");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanPoiOpenResponse.
					var mtPoiOpenResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>>(response);
					if (mtPoiOpenResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>>(true, mtPoiOpenResponse.Message, mtPoiOpenResponse);
					}
					else
					{
						// Message is the failure text here.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>>(false, mtPoiOpenResponse.Message, mtPoiOpenResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团门店开业异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>>(false, "美团门店开业异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团门店信息查询
		/// <summary>
		/// 美团门店信息查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>> MeiTuanPoiInfo(MeiTuanPoiInfoRequest request)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				// Meituan store info sends only storeId and uses the two-argument Sign.
				parameters.Add("method", "meituan.waimai.poi.info");
				parameters.Add("storeId", request.StoreId);
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as an entity wrapper of MeiTuanPoiInfoResponse.
					var mtPoiInfoResponse = JsonUtils.Deserialize<OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>>(response);
					if (mtPoiInfoResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>>(true, mtPoiInfoResponse.Message, mtPoiInfoResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>>(false, mtPoiInfoResponse.ErrMessage, mtPoiInfoResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团门店信息查询异常");
				result = new Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>>(false, "美团门店信息查询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion

		#region 美团历史订单查询
		/// <summary>
		/// 美团历史订单查询
		/// </summary>
		/// <param name="request">请求对象</param>
		/// <returns>返回对象</returns>
		public static Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>> QueryMeiTuanOrder(MeiTuanOrderListRequest request)
		{
			Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>> result = null;
			try
			{
				var restApi = OpenApiUtils.Instance.NextApi(ApiType.WaiMai);
				var parameters = OpenApiUtils.Instance.NewParameters(restApi);
				parameters.Add("method", "meituan.waimai.order.list");
				parameters.Add("storeId", request.StoreId);
				// Paging values are turned into text with string.Format, exactly as in the other
				// two history queries.
				parameters.Add("pageNumber", string.Format("{0}", request.PageNumber));
				parameters.Add("pageSize", string.Format("{0}", request.PageSize));
				parameters.Add("orderDate", request.OrderDate);
				// type is always sent, including 0, and is not listed, the same as in
				// QueryEleMeOrder.
				parameters.Add("type", string.Format("{0}", request.Type));
				// The listed fields match QueryEleMeOrder: paging and date only.
				var noneExistsFields = new List<string>() { 
					"pageNumber",
					"pageSize",
					"orderDate"
				};
				parameters.Add("sign", OpenApiUtils.Instance.Sign(restApi, parameters, noneExistsFields));
				var response = HttpClientUtils.PostAsync(restApi, restApi.Url, parameters);
				if (Constant.IsSuccessful(response))
				{
					// Read as a pager wrapper of MeiTuanOrderListResponse.
					var mtOrderListResponse = JsonUtils.Deserialize<OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>>(response);
					if (mtOrderListResponse.Status == 1)
					{
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>>(true, mtOrderListResponse.Message, mtOrderListResponse);
					}
					else
					{
						// ErrMessage is the failure text.
						result = new Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>>(false, mtOrderListResponse.ErrMessage, mtOrderListResponse);
					}
				}
				else
				{
					var message = PaserErrors(response);
					result = new Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>>(false, message, null);
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, "美团历史订单查询异常");
				result = new Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>>(false, "美团历史订单询异常,本次操作无效", null);
			}
			return result;
		}
		#endregion
		/// <summary>
		/// 解析异常消息
		/// </summary>
		/// <param name="response">Api服务端返回信息</param>
		/// <returns></returns>
		protected static string PaserErrors(string response)
		{
			// Starts empty, but it can still come back null: when the code is not in the table,
			// there are no sub-errors and the body's Message is null.
			string message = string.Empty;
			try
			{
				// Logs every reply that failed the success test in full, before any parsing, so
				// the raw text is kept even when the steps below fail.
				logger.Error(response);
				// If parsing throws, or yields null so that reading Code throws, control goes to
				// the catch.
				var errs = JsonUtils.Deserialize<Errors>(response);
				// A known code replaces the server text with the table's text. A null Code makes
				// ContainsKey throw ArgumentNullException, which also lands in the catch.
				if (_errorDesc.ContainsKey(errs.Code))
				{
					message = _errorDesc[errs.Code];
				}
				else
				{
					// An unknown code keeps the server's own Message unchanged.
					message = errs.Message;
				}
				// Sub-errors are checked after the top-level code, so a first sub-error overrides
				// whatever text was chosen above.
				var subErrors = errs.SubErrors;
				if (subErrors != null && subErrors.Count > 0)
				{
					// Only the first sub-error counts. For example, a body with top-level code
					// "9999" and one sub-error with an unknown code and Message "x" returns "x",
					// not the table text. A null sub-error, or one with a null Code, throws into
					// the catch.
					var errSub = subErrors[0];
					if (_errorDesc.ContainsKey(errSub.Code))
					{
						message = _errorDesc[errSub.Code];
					}
					else
					{
						message = errSub.Message;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while reading the body is logged with this note, and the table's
				// "9999" text is returned in place of a server message.
				logger.Error(ex, "非法的错误信息格式");
				// Read by key, so if the entry were missing this line would throw out of
				// PaserErrors. The calling method's catch would then supply its own fixed text.
				message = _errorDesc["9999"];
			}
			// The result feeds Item2 of the caller's failure tuple. Item3 is null on this path.
			return message;
		}
	}
}

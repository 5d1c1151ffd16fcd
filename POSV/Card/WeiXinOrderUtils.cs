/*
 * Sends store-side goods, refund, store and order operations to a remote business open API and
 * turns each reply into a (success, message, response entity) tuple. Every public method takes the
 * same path. It picks a Business endpoint and starts a sorted parameter map for it. It adds a
 * method name and the request fields, then signs the map, with some keys optionally left out of
 * the signature, and posts it. A reply that IsSuccessful accepts is deserialized and judged by its
 * Status field, while any other reply is turned into a message by PaserErrors. Exceptions are
 * logged and reported as a failed tuple with a null entity, so callers get a tuple rather than an
 * exception. The methods share only the static logger and the _errorDesc code table.
 */
using System;
using System.Collections.Generic;

using NLog;

using POSV.WeiXin;

namespace POSV.Card {
    public class WeiXinOrderUtils {

        /// <summary>
        /// One class-wide logger, used by every operation for its exception and also by PaserErrors
        /// for raw error bodies.
        /// </summary>
        private static NLog.Logger logger;
        /// <summary>
        /// Maps error codes to local messages that take the place of the server's text. Only "9999"
        /// is seeded. PaserErrors indexes that entry directly as its fallback, so it must stay in
        /// the table.
        /// </summary>
        protected static Dictionary<string, string> _errorDesc;

        /// <summary>
        /// Runs once, before the first static member is used, so the logger and the "9999" entry
        /// exist before any operation or PaserErrors call.
        /// </summary>
        static WeiXinOrderUtils() {
            logger = NLog.LogManager.GetCurrentClassLogger();

            _errorDesc = new Dictionary<string, string>();
            _errorDesc.Add("9999", "应答的报文解析异常");
        }

        /**
         * 商品停售 
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<string>> WxdcGoodsSellOut(WxdcGoodsSellOutRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = null;
            try {
                // Each call asks for an endpoint anew. The same api object goes to NewParameters,
                // Sign and PostAsync, so the parameters, the signature and the target URL all
                // belong to one endpoint.
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                // The map keeps its keys in sorted order, and Add throws ArgumentException on a
                // duplicate key, so each parameter name may be added only once.
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.goods.sellout");
                parammap.Add("storeId", request.StoreId);
                parammap.Add("productIds", request.ProductIds);

                // productIds is still posted but is excluded from the signature computation; every
                // other key in the map at this point is signed.
                List<string> ignore = new List<string>();
                ignore.Add("productIds");
                // The signature covers the map as it stands, so it must be added last; a parameter
                // added after this line would travel unsigned.
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                // The call returns the reply body as a string, so this method has the whole reply
                // before it goes on.
                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                // Two reply shapes are handled: a body IsSuccessful accepts is read as the normal
                // response entity, and anything else is read as an error body by PaserErrors.
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<string>>(response);
                    // Only Status 1 counts as success and yields Message. Any other status yields
                    // ErrMessage, and the entity is still returned so the caller can inspect it.
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    // The transport-level failure has no response entity, so the third tuple item
                    // is null here.
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, message, null);
                }
            } catch (Exception ex) {
                // Any exception lands here: a null request, a signing or posting failure, or a
                // body that does not deserialize. The tuple then carries a fixed failure message
                // and a null entity.
                logger.Error(ex, "商品停售异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, "商品停售异常,本次操作无效", null);
            }
            // Every path assigns result, so the tuple itself is never null; callers should test
            // Item1 and expect Item3 to be null after transport or exception failures.
            return result;
        }

        /**
         * 点餐商品开卖 
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<string>> WxdcGoodsSellin(WxdcGoodsSellinRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                // Identical to the sell-out call except for the method name, including the
                // productIds exclusion from signing.
                parammap.Add("method", "wxdc.goods.sellin");
                parammap.Add("storeId", request.StoreId);
                parammap.Add("productIds", request.ProductIds);

                List<string> ignore = new List<string>();
                ignore.Add("productIds");
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<string>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "点餐商品开卖异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<string>>(false, "点餐商品开卖异常,本次操作无效", null);
            }
            return result;
        }

        /**
         * 微信商品分类查询 
         */
        public static Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>> WxdcGoodsCategory(WxdcGoodsCategoryListRequest request) {
            Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.goods.category");
                parammap.Add("storeId", request.StoreId);

                // No ignore list is passed, so storeId and the base parameters are all signed.
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    // Unlike the entity replies, the category reply is deserialized as a list
                    // response.
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信商品分类查询异常");
                result = new Tuple<bool, string, OtherWaiMaiListResponse<Entity.WeiXinDc.WxdcGoodsCategoryEntity>>(false, "微信商品分类查询异常,本次操作无效", null);
            }
            return result;
        }

        /**
         * 微信商品信息查询 
         */
        public static Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>> WxdcGoods(WxdcGoodsListRequest request) {
            Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.goods.list");
                parammap.Add("storeId", request.StoreId);
                // Category, property and keyword filters are sent as given; with the ignore list
                // below only the base parameters, method and storeId are signed.
                parammap.Add("categoryId", request.CategoryId);
                parammap.Add("property", request.Property);
                parammap.Add("keyword", request.Keyword);
                // Concatenating with "" turns the int into its decimal string, e.g. page 3 becomes
                // "3".
                parammap.Add("pageNumber", "" + request.PageNumber);
                parammap.Add("pageSize", "" + request.PageSize);

                List<string> ignore = new List<string>();
                ignore.Add("categoryId");
                ignore.Add("property");
                ignore.Add("keyword");
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    // Goods come back as a pager response, which holds one page of results.
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信商品信息查询异常");
                result = new Tuple<bool, string, OtherWaiMaiPagerResponse<Entity.WeiXinDc.WxdcGoodsEntity>>(false, "微信商品信息查询异常,本次操作无效", null);
            }
            return result;
        }

        /**
         * 门店拒绝退款
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>> WeiXinOrderRefundRefuse(WeiXinOrderRefundRefuseRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.order.refund.store.refuse");
                // The request's StoreId is sent under the key erpStoreId here, unlike the goods
                // calls, which use storeId.
                parammap.Add("erpStoreId", request.StoreId);
                parammap.Add("ticketId", request.TicketId);
                parammap.Add("refuseReason", request.RefuseReason);
              

                List<string> ignore = new List<string>();
                // The free-text refusal reason is posted but kept out of the signature; storeId,
                // ticketId and the base parameters are signed.
                ignore.Add("refuseReason");
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "门店拒绝退款失败");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>>(false, "门店拒绝退款失败,本次操作无效", null);
            }
            return result;
        }

        /**
         * 门店同意退款
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>> WeiXinOrderRefundAgree(WeiXinOrderRefundAgreeRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.order.refund.store.agree");
                parammap.Add("erpStoreId", request.StoreId);
                parammap.Add("ticketId", request.TicketId);
             
                // Without an ignore list, both erpStoreId and ticketId are covered by the
                // signature.
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "门店同意退款失败");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>>(false, "门店同意退款失败,本次操作无效", null);
            }
            return result;
        }

        /**
         * 门店营业状态变更
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>> WeiXinShopOpen(WeiXinShopOpenRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.store.open.status.update");
                parammap.Add("erpStoreId", request.StoreId);
                // OpenStatus is sent as its string form; the reply carries whatever status data
                // WeiXinShopOpenResponse holds.
                parammap.Add("openStatus","" + request.OpenStatus);

                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "门店营业状态变更异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>>(false, "门店营业状态变更异常,本次操作无效", null);
            }
            return result;
        }

        /**
         * 门店信息获取
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>> WeiXinShopInfo(WeiXinShopInfoRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.store.info");
                parammap.Add("erpStoreId", request.StoreId);
              

                // Only erpStoreId and the base parameters are sent and signed.
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "门店信息获取异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>>(false, "门店信息获取异常,本次操作无效", null);
            }
            return result;
        }

        /**
         * 微信订单取消
         */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>> WeiXinOrderCancel(WeiXinOrderCancelRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.store.order.cancel");
                parammap.Add("erpStoreId", request.StoreId);
                parammap.Add("ticketId", request.TicketId);
                parammap.Add("cancelReason", request.CancelReason);
               

                List<string> ignore = new List<string>();
                // As with the refusal reason, the free-text cancel reason is posted unsigned.
                ignore.Add("cancelReason");
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信订单取消异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>>(false, "微信订单取消异常,本次操作无效", null);
            }
            return result;
        }

        /**
       * 微信订单接单接口
       */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>> WeiXinOrderConfirm(WeiXinOrderConfirmRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                // Confirming needs only the store and ticket; both are signed.
                parammap.Add("method", "wxdc.store.order.confirm");
                parammap.Add("erpStoreId", request.StoreId);
                parammap.Add("ticketId", request.TicketId);

                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信订单接单异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>>(false, "微信订单接单异常,本次操作无效", null);
            }
            return result;
        }

  


        /**
       * 微信订单查询
       */
        public static Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>> WeiXinOrder(WeiXinOrderRequest request) {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.sales.order.info");
                parammap.Add("erpStoreId", request.StoreId);
                parammap.Add("ticketId", request.TicketId);
                // All three identifiers, memberId included, are part of the signature.
                parammap.Add("memberId", request.MemberId);

                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiEntityResponse<WeiXinOrderResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信订单查询异常");
                result = new Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>>(false, "微信订单询异常,本次操作无效", null);
            }
            return result;
        }

        /**
       * 微信订单查询
       */
        public static Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>> QueryWeiXinOrder(WeiXinOrderListRequest request) {
            Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>> result = null;
            try {
                HttpApi.OpenApi api = Utils.OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> parammap = Utils.OpenApiUtils.Instance.NewParameters(api);
                parammap.Add("method", "wxdc.store.order.list");
                parammap.Add("erpStoreId", request.StoreId);
                // -1 means no status filter, so the key is simply absent from the map and from the
                // signature rather than sent as "-1".
                if (request.Status != -1) {
                    parammap.Add("status", "" + request.Status);
                }
                // Dates and sort settings are passed through as given and are signed; only the two
                // paging values are excluded.
                parammap.Add("startDate", request.StartDate);
                parammap.Add("endDate", request.EndDate);
                parammap.Add("orderField", request.OrderField);
                parammap.Add("orderType", request.OrderType);
                parammap.Add("pageNumber", "" + request.PageNumber);
                parammap.Add("pageSize", "" + request.PageSize);

                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                parammap.Add("sign", Utils.OpenApiUtils.Instance.Sign(api, parammap, ignore));

                string response = Utils.HttpClientUtils.PostAsync(api, api.Url, parammap);
                if (Constant.IsSuccessful(response)) {
                    // A pager response is expected here, while the single-order lookup above uses
                    // an entity response.
                    var resEntity = Utils.JsonUtils.Deserialize<OtherWaiMaiPagerResponse<WeiXinOrderListResponse>>(response);
                    if (resEntity.Status == 1) {
                        result = new Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>>(true, resEntity.Message, resEntity);
                    } else {
                        result = new Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>>(false, resEntity.ErrMessage, resEntity);
                    }
                } else {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>>(false, message, null);
                }
            } catch (Exception ex) {
                logger.Error(ex, "微信订单查询异常");
                result = new Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>>(false, "微信订单询异常,本次操作无效", null);
            }
            return result;
        }

        #region 解析错误信息

        /// <summary>
        /// Turns an error body into one message. The top-level code picks a local message from
        /// _errorDesc if the code is known, or else the server's message is used. If sub-errors are
        /// present, the first one then overrides that choice by the same rule, and later sub-errors
        /// are ignored. Example: code "A" with message "m1" and sub-errors [code "B", message "m2"]
        /// returns "m2". Without sub-errors it returns "m1".
        /// </summary>
        protected static string PaserErrors(string response) {
            string message = string.Empty;
            try {
                // The raw body is logged before parsing, so even a body that fails to parse is
                // recorded.
                logger.Error(response);
                var errEntity = Utils.JsonUtils.Deserialize<HttpApi.Errors>(response);
                // A null code makes Dictionary.ContainsKey throw ArgumentNullException, and a null
                // entity throws on member access. Both fall to the catch block below.
                if (_errorDesc.ContainsKey(errEntity.Code)) {
                    message = _errorDesc[errEntity.Code];
                } else {
                    message = errEntity.Message;
                }

                List<HttpApi.SubErrors> subErrors = errEntity.SubErrors;
                // An empty or absent sub-error list keeps the top-level message.
                if (subErrors != null && subErrors.Count > 0) {
                    HttpApi.SubErrors subErrorEntity = subErrors[0];
                    if (_errorDesc.ContainsKey(subErrorEntity.Code)) {
                        message = _errorDesc[subErrorEntity.Code];
                    } else {
                        message = subErrorEntity.Message;
                    }
                }
            } catch (Exception ex) {
                // Any parse or lookup failure yields the seeded "9999" text, so the caller always
                // gets a message from this method.
                logger.Error(ex, "非法的错误信息格式");
                message = _errorDesc["9999"];
            }
            return message;
        }

        #endregion

    }
}

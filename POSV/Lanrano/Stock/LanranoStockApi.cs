/*
 * Calls the Business endpoint for stock orders: listing delivery modes, trial-costing a ticket,
 * and paying it from the store account. Each method reads the store from Global.Instance.Authc,
 * signs its parameters last, POSTs them, and returns a Tuple of success flag, message and data.
 * Failures are logged and turned into false. The three methods read the reply in different ways:
 * as a list response, as the whole TrialOperationMoneyResponse, or as the Data of an entity
 * wrapper.
 */
using System;
using System.Collections.Generic;
using POSV.Card;
using POSV.Utils;

namespace POSV.Lanrano.Stock
{
    /// <summary>
    /// 要货单物流方式、费用试算与账户扣款(LANRANO版本)
    /// </summary>
    public class LanranoStockApi : StockUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 物流方式
        /// </summary>
        public static Tuple<bool, string, List<DeliverMode>> GetDeliverMode()
        {
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("method", "store.askgoods.delivermode.list");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));
                var body = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters);
                if (!Constant.IsSuccessful(body))
                {
                    return new Tuple<bool, string, List<DeliverMode>>(false, PaserErrors(body), null);
                }
                var result = JsonUtils.Deserialize<POSV.Stock.StockListResponse<DeliverMode>>(body);
                // Status 1 counts as success. The deserialized List is passed back whatever the
                // status, and the message switches to ErrMessage on failure.
                return new Tuple<bool, string, List<DeliverMode>>(result.Status == 1, result.Status == 1 ? result.Message : result.ErrMessage, result.List);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询物流方式异常");
                return new Tuple<bool, string, List<DeliverMode>>(false, "查询物流方式异常,本次操作无效", null);
            }
        }

        /// <summary>
        /// 要货单费用试算
        /// </summary>
        public static Tuple<bool, string, TrialOperationMoneyResponse> TrialOperationMoney(string ticketId)
        {
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("method", "store.askgoods.trial.money");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("ticketId", ticketId);
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));
                var body = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters);
                if (!Constant.IsSuccessful(body))
                {
                    return new Tuple<bool, string, TrialOperationMoneyResponse>(false, PaserErrors(body), null);
                }
                var result = JsonUtils.Deserialize<TrialOperationMoneyResponse>(body);
                // Unlike the other two methods, this one returns Message on failure as well. The
                // whole deserialized reply is the data item, so the caller reads the costs from it
                // directly.
                return new Tuple<bool, string, TrialOperationMoneyResponse>(result.Status == 1, result.Message, result);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "要货单费用试算异常");
                return new Tuple<bool, string, TrialOperationMoneyResponse>(false, "要货单费用试算异常,本次操作无效", null);
            }
        }

        /// <summary>
        /// 要货单账户扣款
        /// </summary>
        public static Tuple<bool, string, PayMoneyTicketResponse> PayMoneyTicket(string ticketNo, int payMoneyAuto, string payType, int payMode)
        {
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("method", "store.askgoods.pay.money");
                parameters.Add("storeId", Global.Instance.Authc.StoreId);
                parameters.Add("ticketNo", ticketNo);
                // The integer flags are sent as decimal strings, for example payMode 2 becomes
                // "2".
                parameters.Add("payMoneyAuto", payMoneyAuto.ToString());
                parameters.Add("payType", payType);
                parameters.Add("payMode", payMode.ToString());
                // The operator is the worker number in Global.Instance.BusinessPlanLog. If that
                // object is null, the resulting exception is caught and the call returns false.
                parameters.Add("operator", Global.Instance.BusinessPlanLog.WorkerNo);
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));
                var body = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters);
                if (!Constant.IsSuccessful(body))
                {
                    return new Tuple<bool, string, PayMoneyTicketResponse>(false, PaserErrors(body), null);
                }
                var result = JsonUtils.Deserialize<StockEntityResponse<PayMoneyTicketResponse>>(body);
                // Data is returned as deserialized, along with Message on success or ErrMessage
                // otherwise.
                return new Tuple<bool, string, PayMoneyTicketResponse>(result.Status == 1, result.Status == 1 ? result.Message : result.ErrMessage, result.Data);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "要货单扣款异常");
                return new Tuple<bool, string, PayMoneyTicketResponse>(false, "要货单扣款异常,本次操作无效", null);
            }
        }
    }
}

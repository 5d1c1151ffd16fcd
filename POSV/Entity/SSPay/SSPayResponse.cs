using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通请求接口返回封装
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSPayResponse
    {
        #region field
        /// <summary>
        /// 返回结果
        /// </summary>
        [JsonProperty(PropertyName = "ORDER_RESP")]
        public SSPayResponseObject ResponseObject { get; set; }
        #endregion
    }

    /// <summary>
    /// 收付通请求响应对象
    /// </summary>
    public class SSPayResponseObject
    {
        #region field
        /// <summary>
        /// 状态码对象
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public SSPayInfo Result { get; set; }

        /// <summary>
        /// 渠道类型 1-微信，2-支付宝
        /// </summary>
        [JsonProperty(PropertyName = "CHANNEL_TYPE")]
        public int Channel_type { get; set; }

        /// <summary>
        /// 支付渠道交易号, 微信:transaction_id, 支付宝:trade_no
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_CODE")]
        public string Charge_code { get; set; }

        /// <summary>
        /// 支付渠道商家交易号, 微信:terminal_trace, 支付宝:terminal_trace
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_DOWN_CODE")]
        public string Charge_down_code { get; set; }

        /// <summary>
        /// 支付方同城机构交易订单号
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_THIRD_CODE")]
        public string Charge_third_code { get; set; }

        /// <summary>
        /// 渠道回传数据
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTPARA")]
        public string MerchantPara { get; set; }

        /// <summary>
        /// 实收明细
        /// </summary>
        [JsonProperty(PropertyName = "FUND_BILL_LIST")]
        public SSPayBill Fund_bill_list { get; set; }

        /// <summary>
        /// 交易操作员工号
        /// </summary>
        [JsonProperty(PropertyName = "OPER_ID")]
        public string Oper_id { get; set; }

        /// <summary>
        /// 设备终端号
        /// </summary>
        [JsonProperty(PropertyName = "DEV_ID")]
        public string Dev_id { get; set; }

        /// <summary>
        /// 接收收单请求时间
        /// </summary>
        [JsonProperty(PropertyName = "BEGIN_TIME")]
        public string Begin_time { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [JsonProperty(PropertyName = "AMT")]
        public string Amt { get; set; }
        #endregion
    }

    /// <summary>
    /// 收付通返回结果对象
    /// </summary>
    public class SSPayInfo
    {
        /// <summary>
        /// 状态码为0，说明支付成功，其他皆为支付失败。建议状态码为-1000的情况用查询接口查询一下结果。
        /// </summary>
        [JsonProperty(PropertyName = "CODE")]
        public string Code { get; set; }

        /// <summary>
        /// 状态信息
        /// </summary>
        [JsonProperty(PropertyName = "INFO")]
        public string Info { get; set; }
    }

    /// <summary>
    /// This matches the FUND_BILL_LIST object, which wraps a TRADEFUNDBILL array rather than being
    /// a list itself. If the list is missing from the reply, TradeFundBillList stays null, so
    /// callers should check it before they loop.
    /// </summary>
    public class SSPayBill
    {
        /// <summary>
        /// 实收明细列表
        /// </summary>
        [JsonProperty(PropertyName = "TRADEFUNDBILL")]
        public List<TradeFundBill> TradeFundBillList { get; set; }
    }

    /// <summary>
    /// This is one line of the paid amount for each fund channel. Amount is kept as the gateway's
    /// string, so it must be parsed before any sum. It does not have to match AMT, since payment
    /// may be split across channels.
    /// </summary>
    public class TradeFundBill
    {
        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public string Amount { get; set; }

        /// <summary>
        /// 渠道账户类型
        /// </summary>
        [JsonProperty(PropertyName = "FUND_CHANNEL")]
        public string Fund_channel { get; set; }
    }
}

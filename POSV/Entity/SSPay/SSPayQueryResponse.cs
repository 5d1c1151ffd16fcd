using System;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通请求查询接口返回封装
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSPayQueryResponse
    {
        #region field
        /// <summary>
        /// 返回结果
        /// </summary>
        [JsonProperty(PropertyName = "QUERY_RESP")]
        public SSPayQueryObject ResponseObject { get; set; }
        #endregion
    }

    /// <summary>
    /// 收付通请求响应对象
    /// </summary>
    public class SSPayQueryObject
    {
        #region field
        /// <summary>
        /// 状态码对象
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public SSPayQueryResult Result { get; set; }

        /// <summary>
        /// POS支付订单号
        /// </summary>
        [JsonProperty(PropertyName = "BUSI_ID")]
        public string Busi_id { get; set; }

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
        /// 渠道回传数据
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTPARA")]
        public string Merchantpara { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [JsonProperty(PropertyName = "AMT")]
        public string Amt { get; set; }

        /// <summary>
        /// 渠道类型 1-微信，2-支付宝
        /// </summary>
        [JsonProperty(PropertyName = "CHANNEL_TYPE")]
        public int Channel_type { get; set; }

        /// <summary>
        /// 支付渠道交易号, 微信-transaction_id  支付宝-trade_no
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_CODE")]
        public string Charge_code { get; set; }

        /// <summary>
        /// 支付渠道商家交易号, 微信-terminal_trace  支付宝-terminal_trace
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_DOWN_CODE")]
        public string Charge_down_code { get; set; }

        /// <summary>
        /// 支付方同城机构交易订单号
        /// </summary>
        [JsonProperty(PropertyName = "PAY_SUBJECT")]
        public string Pay_subject { get; set; }

        /// <summary>
        /// 状态 -1-支付申请异常 0-支付申请成功
        /// 1-支付处理中  2-支付成功  3-支付失败 4-订单关闭
        /// </summary>
        [JsonProperty(PropertyName = "STATE")]
        public int State { get; set; }

        /// <summary>
        /// 接收收单请求时间
        /// </summary>
        [JsonProperty(PropertyName = "BEGIN_TIME")]
        public string Begin_time { get; set; }

        /// <summary>
        /// 返回收单响应时间
        /// </summary>
        [JsonProperty(PropertyName = "END_TIME")]
        public string End_time { get; set; }
        /// <summary>
        /// 收单系统和外部对接机构的唯一对应信息
        /// </summary>
        [JsonProperty(PropertyName = "REGISTER_ID")]
        public string Register_id { get; set; }
        #endregion
    }
    /// <summary>
    /// 收付通查询结果
    /// </summary>
    public class SSPayQueryResult
    {
        #region field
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
        #endregion
    }
}

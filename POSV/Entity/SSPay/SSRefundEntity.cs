using System;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通接口封装
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSRefundEntity
    {
        #region field

        /// <summary>
        /// 各业务特有标识，以此作为唯一标识
        /// </summary>
        [JsonProperty(PropertyName = "BUSI_ID")]
        public string Busi_Id { get; set; }

        /// <summary>
        /// 付款操作员工号（商户）
        /// </summary>
        [JsonProperty(PropertyName = "OPER_ID")]
        public string Oper_id { get; set; }

        /// <summary>
        /// 付款机器编号（靠商户记录,机构店编号）
        /// </summary>
        [JsonProperty(PropertyName = "DEV_ID")]
        public string Dev_id { get; set; }

        /// <summary>
        /// 退款需用付款总金额(smalltopay金额+smallcash金额)
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_REFUND_FEE")]
        public string Charge_refund_fee { get; set; }

        /// <summary>
        /// 退款标题（具体的退款标题）
        /// </summary>
        [JsonProperty(PropertyName = "REFUND_SUBJECT")]
        public string Refund_subject { get; set; }

        /// <summary>
        /// 收付通终端编号
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_CODE")]
        public string Charge_code { get; set; }


        /// <summary>
        /// 渠道商户号
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_DOWN_CODE")]
        public string Charge_down_code { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        [JsonProperty(PropertyName = "OUT_REFUND_NO")]
        public string Out_refund_no { get; set; }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通接口封装
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSPayEntity
    {
        #region field

        /// <summary>
        /// 各业务特有标识，以此作为唯一标识,POS支付为orderId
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
        /// JSON 方式（商户）
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTPARA")]
        public string Merchantpara { get; set; }

        /// <summary>
        /// 收单系统和外部对接机构的唯一对应信息（机构编号）
        /// </summary>
        [JsonProperty(PropertyName = "REGISTER_ID")]
        public string Register_id { get; set; }

        /// <summary>
        /// 金额（付款）
        /// </summary>
        [JsonProperty(PropertyName = "AMT")]
        public string Amt { get; set; }


        /// <summary>
        /// 有效期（付款）
        /// </summary>
        [JsonProperty(PropertyName = "TIME_EXPIRE")]
        public int Time_expire { get; set; }

        /// <summary>
        /// 1-微信，2-支付宝
        /// </summary>
        [JsonProperty(PropertyName = "CHANNEL_TYPE")]
        public int Channel_type { get; set; }

        /// <summary>
        /// 条码编号类型，1-条码/二维码扫码（付款）
        /// </summary>
        [JsonProperty(PropertyName = "DYNAMIC_ID_TYPE")]
        public int Dynamic_id_type { get; set; }

        /// <summary>
        /// 顾客的支付可使用的条码/二维码（付款）
        /// </summary>
        [JsonProperty(PropertyName = "DYNAMIC_ID")]
        public string Dynamic_id { get; set; }

        /// <summary>
        /// 收付通终端编号
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_CODE")]
        public string Charge_code { get; set; }

        /// <summary>
        /// PAY_SUBJECT
        /// </summary>
        [JsonProperty(PropertyName = "PAY_SUBJECT")]
        public string Pay_subject { get; set; }

        /// <summary>
        /// GOODS_DETAIL
        /// </summary>
        [JsonProperty(PropertyName = "GOODS_DETAIL")]
        public List<string> Goods_detailList { get; set; }

        /// <summary>
        /// 校验码
        /// </summary>
        [JsonProperty(PropertyName = "verifyCodes")]
        public string VerifyCodes { get; set; }

        /// <summary>
        /// RETRY
        /// </summary>
        [JsonProperty(PropertyName = "RETRY")]
        public string Retry { get; set; }
        #endregion
    }
}

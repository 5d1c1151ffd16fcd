using System;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通请求接口返回封装
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSRefundResponse
    {
        #region field
        /// <summary>
        /// 返回结果
        /// </summary>
        [JsonProperty(PropertyName = "REFUND_RESP")]
        public SSRefundResponseObject ResponseObject { get; set; }
        #endregion
    }
}

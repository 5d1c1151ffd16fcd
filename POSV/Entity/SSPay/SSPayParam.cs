using System;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// 收付通参数实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SSPayParam
    {
        #region field
        /// <summary>
        /// 唯一ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 机构店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 为wemall_sspay_param表REGISTER_ID的字段
        /// </summary>
        [JsonProperty(PropertyName = "appid")]
        public string Appid { get; set; }

        /// <summary>
        /// secretkey
        /// </summary>
        [JsonProperty(PropertyName = "secretkey")]
        public string Secretkey { get; set; }

        /// <summary>
        /// gatewayUrl-收付通网关
        /// </summary>
        [JsonProperty(PropertyName = "gatewayUrl")]
        public string GatewayUrl { get; set; }

        /// <summary>
        /// NOTIFY_URL  后台通知
        /// </summary>
        [JsonProperty(PropertyName = "notifyUrl")]
        public string NotifyUrl { get; set; }

        /// <summary>
        /// 是否为总店
        /// </summary>
        [JsonProperty(PropertyName = "isHeadquarters")]
        public int IsHeadquarters { get; set; }
        #endregion
    }
}

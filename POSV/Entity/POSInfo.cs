using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// POS机信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PosInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// 系统租户编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 门店标识
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 终端编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 终端名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 终端类型
        /// </summary>
        [JsonProperty(PropertyName = "terminalType")]
        public string TerminalType { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        [JsonProperty(PropertyName = "macAddress")]
        public string MacAddress { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}

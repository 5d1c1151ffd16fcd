using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 客显设备表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_guestshow_device")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class GuestShowDevice : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 参数 字符串组合
        /// </summary>
        [JsonProperty(PropertyName = "param")]
        [Column("param")]
        public string Param { get; set; }

        /// <summary>
        /// 是否是连接在本机上的
        /// </summary>
        [JsonProperty(PropertyName = "isLocal")]
        [Column("isLocal")]
        public int IsLocal { get; set; }
    }
}

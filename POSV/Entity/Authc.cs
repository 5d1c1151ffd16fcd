using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// POS设备授权
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_authc")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Authc : BaseEntity
    {
        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 客户端名称
        /// </summary>
        [JsonProperty(PropertyName = "compterName")]
        [Column("compterName")]
        public string CompterName { get; set; }

        /// <summary>
        /// mac地址
        /// </summary>
        [JsonProperty(PropertyName = "macAddress")]
        [Column("macAddress")]
        public string MacAddress { get; set; }

        /// <summary>
        /// 硬件流水号
        /// </summary>
        [JsonProperty(PropertyName = "diskSerialNumber")]
        [Column("diskSerialNumber")]
        public string DiskSerialNumber { get; set; }

        /// <summary>
        /// CPU序列首
        /// </summary>
        [JsonProperty(PropertyName = "cpuSerialNumber")]
        [Column("cpuSerialNumber")]
        public string CpuSerialNumber { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 门店类型ID
        /// </summary>
        [JsonProperty(PropertyName = "stroeTypeId")]
        [Column("stroeTypeId")]
        public string StroeTypeId { get; set; }
        
        /// <summary>
        /// 门店类型编码
        /// </summary>
        [JsonProperty(PropertyName = "stroeTypeNo")]
        [Column("stroeTypeNo")]
        public string StroeTypeNo { get; set; }
        
        /// <summary>
        /// 门店类型标志
        /// </summary>
        [JsonProperty(PropertyName = "stroeTypeSign")]
        [Column("stroeTypeSign")]
        public string StroeTypeSign { get; set; }
        
        /// <summary>
        /// 门店类型名称
        /// </summary>
        [JsonProperty(PropertyName = "stroeTypeName")]
        [Column("stroeTypeName")]
        public string StroeTypeName { get; set; }

        /// <summary>
        /// 门店地址
        /// </summary>
        [JsonProperty(PropertyName = "stroeAddress")]
        [Column("stroeAddress")]
        public string StroeAddress { get; set; }

        /// <summary>
        /// POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// posId
        /// </summary>
        [JsonProperty(PropertyName = "posId")]
        [Column("posId")]
        public string PosId { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 备注2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 备注3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}

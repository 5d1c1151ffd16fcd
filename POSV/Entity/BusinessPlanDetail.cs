using Newtonsoft.Json;
using NPoco;
using System;


namespace POSV.Entity
{
    /// <summary>
    /// 业务方案详情
    /// </summary>
     [Serializable]
     [JsonObject(MemberSerialization.OptIn)]
     [TableName("pos_business_plandetail")]
     [PrimaryKey("id", AutoIncrement = false)]
    public class BusinessPlanDetail : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 班次Id
        /// </summary>
        [JsonProperty(PropertyName = "planId")]
        [Column("planId")]
        public string PlanId { get; set; }

        /// <summary>
        /// 业务名称
        /// </summary>
        [JsonProperty(PropertyName="name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 开始方式 0:时间定制  1:按班次来
        /// </summary>
        [JsonProperty(PropertyName = "startType")]
        [Column("startType")]
        public int StartType { get; set; }

        /// <summary>
        /// 开始时间  HH:mm
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束方式 0：表示定制 1：根据班次
        /// </summary>
        [JsonProperty(PropertyName = "endType")]
        [Column("endType")]
        public int EndType { get; set; }

        /// <summary>
        /// 结束时间 HH:mm
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 记录扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 记录扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 记录扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}

using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 业务班次方案日志
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_business_plan_log")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class BusinessPlanLog : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName="tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 方案状态 0：上班  1：下班
        /// </summary>
        [JsonProperty(PropertyName="status")]
        [Column("status")]
        public int Status { get; set; }
        
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName="storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty(PropertyName="storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        [JsonProperty(PropertyName="workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 操作人编码
        /// </summary>
        [JsonProperty(PropertyName="workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        [JsonProperty(PropertyName="workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary>
        [JsonProperty(PropertyName="planId")]
        [Column("planId")]
        public string PlanId { get; set; }

        /// <summary>
        /// 方案编码
        /// </summary>
        [JsonProperty(PropertyName="no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName="name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 方案开始时间 HH:mm
        /// </summary>
        [JsonProperty(PropertyName="starTime")]
        [Column("starTime")]
        public string StarTime { get; set; }

        /// <summary>
        /// 方案结束时间 HH:mm
        /// </summary>
        [JsonProperty(PropertyName="endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// POS设备机器
        /// </summary>
        [JsonProperty(PropertyName="posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 设置上班时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty(PropertyName="loginTime")]
        [Column("loginTime")]
        public string LoginTime { get; set; }

        /// <summary>
        /// 交班时间，yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty(PropertyName="shiftTime")]
        [Column("shiftTime")]
        public string ShiftTime { get; set; }

        /// <summary>
        /// 是否是交接班 1是 0否
        /// </summary>
        [JsonProperty(PropertyName="isLogin")]
        [Column("isLogin")]
        public int IsLogin { get; set; }

        /// <summary>
        /// 备用金
        /// </summary>
        [JsonProperty(PropertyName="imprest")]
        [Column("imprest")]
        public decimal Imprest { get; set; }

    }
}

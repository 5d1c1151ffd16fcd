/*
 * Maps a business plan row of pos_business_plan to and from JSON and NPoco, holding its daily
 * start and end as HH:mm text along with start and end modes. Two read-only properties turn those
 * times into full "yyyy-MM-dd HH:mm:00" timestamps for the current run of the plan. Both are
 * ignored by JSON and by the database mapping. They read DateTime.Now on every get, so a plan that
 * crosses midnight lands on yesterday, today or tomorrow depending on the moment of the call.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 业务方案
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_business_plan")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class BusinessPlan : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 班次编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 业务名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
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


        /// <summary>
        /// 方案开始时间-用于数据库比对相减
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string StartTimeSimple
        {
            get
            {
                // Zero-padded HH:mm strings compare in time order, so a clock before StartTime
                // means the run began on the previous day. With StartTime 22:00, EndType 1 and a
                // clock of 01:30, the result is yesterday's date at 22:00:00. This shift happens
                // only when EndType is 1.
                if(DateTime.Now.ToString("HH:mm").CompareTo(this.StartTime)<0 && this.EndType==1)
                {
                    return string.Format("{0} {1}:00",DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), this.StartTime);
                }
                else
                {
                    // Otherwise the start falls on today: StartTime 22:00 read at 23:00 gives
                    // today's date at 22:00:00.
                    return string.Format("{0} {1}:00",DateTime.Now.ToString("yyyy-MM-dd"), this.StartTime);
                }
            }
        }

        /// <summary>
        /// 方案结束时间-用于数据库比对相减
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string EndTimeSimple
        {
            get
            {
                // With EndType 0 the end always takes today's date, even when EndTime is earlier
                // than StartTime.
                if(this.EndType==0)
                {
                    return string.Format("{0} {1}:00",DateTime.Now.ToString("yyyy-MM-dd"),this.EndTime);
                }
                else
                {
                    // For EndType 1 the end is placed after the current start. With StartTime
                    // 22:00 and EndTime 06:00, a read at 01:30 gives today at 06:00:00, and a read
                    // at 23:00 gives tomorrow at 06:00:00.
                    if(DateTime.Now.ToString("HH:mm").CompareTo(StartTime)<0)
                    {
                        return string.Format("{0} {1}:00", DateTime.Now.ToString("yyyy-MM-dd"), this.EndTime);
                    }
                    else
                    {
                        return string.Format("{0} {1}:00",DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"),this.EndTime);
                    }
                }
            }
        }
    }
}

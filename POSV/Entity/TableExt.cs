using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 桌台信息扩展信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_table_ext")]
    [PrimaryKey(new[] { "id", "tableId" }, AutoIncrement = false)]
    public class TableExt : BaseEntity
    {
        /// <summary>
        /// 桌位ID
        /// </summary>
        [JsonProperty(PropertyName = "tableId")]
        [Column("tableId")]
        public string TableId { get; set; }

        /// <summary>
        /// 桌位状态
        /// </summary>
        [JsonProperty(PropertyName = "tableStatus")]
        [Column("tableStatus")]
        public TableStatus TableStatus { get; set; }

        /// <summary>
        /// 开台员工
        /// </summary>
        [JsonProperty(PropertyName = "openUser")]
        [Column("openUser")]
        public string OpenUser { get; set; }

        /// <summary>
        /// 开台时间
        /// </summary>
        [JsonProperty(PropertyName = "openTime")]
        [Column("openTime")]
        public string OpenTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 桌位号
        /// </summary>
        [JsonProperty(PropertyName = "tableNumber")]
        [Column("tableNumber")]
        public int TableNumber { get; set; }
    }
}

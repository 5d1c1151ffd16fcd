/*
 * Links a worker to a role within a tenant and store, and carries that role's discount and
 * free-gift limits. It maps to the pos_worker_role table, keyed by id. Opt-in JSON serialisation
 * means only members marked JsonProperty are read or written. Discount and Free are stored exactly
 * as given, with no percentage scaling, unlike Worker.MaxDiscountRate, whose setter divides by 100
 * and rounds to two places.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity {

    /// <summary>
    /// 店员角色
    /// </summary>
    [Serializable]

    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_role")]
    [PrimaryKey(new string[] {"id"}, AutoIncrement=false)]
    public class WorkerRole : BaseEntity {
        // The parameterless constructor lets NPoco and Json.NET create an empty instance and then
        // fill its properties one by one.
        public WorkerRole() { }
        #region base property
		
		/// <summary>
		/// 租户编号
		/// </summary>
		[JsonProperty(PropertyName = "tenantId")]
		[Column("tenantId")]
        public string TenantId { get; set; }

		/// <summary>
		/// 机构编号
		/// </summary>
		[JsonProperty(PropertyName = "storeId")]
		[Column("storeId")]
        public string StoreId { get; set; }

		/// <summary>
		/// 店员编号
		/// </summary>
		[JsonProperty(PropertyName = "workerId")]
		[Column("workerId")]
        public string WorkerId { get; set; }

		/// <summary>
		/// 角色的编号
		/// </summary>
		[JsonProperty(PropertyName = "roleId")]
		[Column("roleId")]
        public string RoleId { get; set; }

		/// <summary>
		/// 折扣
		/// </summary>
		[JsonProperty(PropertyName = "discount")]
		[Column("discount")]
        public decimal Discount { get; set; }

		/// <summary>
		/// 赠送
		/// </summary>
		[JsonProperty(PropertyName = "free")]
		[Column("free")]
        public decimal Free { get; set; }


		/// <summary>
		/// 备用字段1
		/// </summary>
		[JsonProperty(PropertyName = "ext1")]
		[Column("ext1")]
        public string Ext1 { get; set; }

		/// <summary>
		/// 备用字段2
		/// </summary>
		[JsonProperty(PropertyName = "ext2")]
		[Column("ext2")]
        public string Ext2 { get; set; }

		/// <summary>
		/// 备用字段3
		/// </summary>
		[JsonProperty(PropertyName = "ext3")]
		[Column("ext3")]
        public string Ext3 { get; set; }
        #endregion

    }
}

/*
 * One entry of a member operation log, read from JSON. It records the card and mobile the entry
 * belongs to, the shop and worker involved, a ticket number and a free-text description. The log
 * type arrives as a display label under typeCn, not as the integer Type that
 * MemberHistoryRecordRequest filters on.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Opt-in serialization maps only the JsonProperty members. OperateTime is kept as a string, so
    /// sorting records by it compares text rather than times, and missing keys leave the fields
    /// null.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class MemberHistoryRecordResponse
    {
		/// <summary>
		/// 租户ID
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

		/// <summary>
		/// 手机号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

		/// <summary>
		/// 会员卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 卡面编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

		/// <summary>
		/// 门店编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

		/// <summary>
		/// 来店门店名称
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

		/// <summary>
		/// 促销员工编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

		/// <summary>
		/// 消费编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

		/// <summary>
		/// 日志类型
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "typeCn")]
        public string TypeCn { get; set; }

		/// <summary>
		/// 操作时间
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

		/// <summary>
		/// 描述
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

}

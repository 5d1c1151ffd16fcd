using System;

namespace POSV.Card
{
	/// <summary>
	/// 优惠券消费记录列表 请求对象
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class CouponConsumeRecordRequest
    {
		/// <summary>
		/// 开始时间
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

		/// <summary>
		/// 截止时间
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

		/// <summary>
		/// 页码
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pageNum")]
        public int PageNum { get; set; }

		/// <summary>
		/// 每页展示数目，默认10
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        /// <summary>
        /// 查找字段，目前支持memberId,telephone(会员卡号/手机号)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "property")]
        public string Property { get; set; }

        /// <summary>
        /// 查找关键字
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "keyword")]
        public string Keyword { get; set; }

        /// <summary>
        /// 券类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "couponType")]
        public string CouponType { get; set; }
    }

}

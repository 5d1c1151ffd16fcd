using System;

namespace POSV.Card
{
	/// <summary>
	/// 获取消费明细的类型分布请求对象
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class CardConsumeTypeListRequest
    {
		/// <summary>
		/// 开始时间
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

		/// <summary>
		/// 结束时间
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }
    }
}

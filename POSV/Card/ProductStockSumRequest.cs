using System;
using Newtonsoft.Json;

namespace POSV.Card
{
	/// <summary>
	/// 批量商品库存总和
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Serializable]
	public class ProductStockSumRequest
	{
		/// <summary> 门店编码 </summary>
		[JsonProperty("storeId", PropertyName = "storeId")]
		public string StoreId { get; set; }
		///<summary>	商品规格编码集合</summary>
		///<remarks> 多个用 "," 隔开，例:S201804130197,S201804130198 </remarks>
		[JsonProperty("specIds", PropertyName = "specIds")]
		public string SpecIds { get; set; }
	}

	/// <summary>
	/// 批量商品最近发货价格
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Serializable]
	public class ProductDispatchpriceRequest
	{
		/// <summary> 门店编码 </summary>
		[JsonProperty("storeId", PropertyName = "storeId")]
		public string StoreId { get; set; }
		///<summary>	商品规格编码集合</summary>
		///<remarks> 多个用 "," 隔开，例:S201804130197,S201804130198 </remarks>
		[JsonProperty("specIds", PropertyName = "specIds")]
		public string SpecIds { get; set; }
	}
}

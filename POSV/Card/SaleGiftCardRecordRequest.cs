using System;

namespace POSV.Card
{
	/// <summary>
	/// 售卡申请请求对象
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class SaleGiftCardRecordRequest
    {
		/// <summary>
		/// 卡密/卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 销售金额
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "saleAmount")]
        public decimal SaleAmount { get; set; }

		/// <summary>
		/// 付款账户编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }

		/// <summary>
		/// 付款类型
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "payType")]
        public string PayType { get; set; }

		/// <summary>
		/// 缴款单号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "payVoucherNo")]
        public string PayVoucherNo { get; set; }

		/// <summary>
		/// 门店编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

		/// <summary>
		/// POS机号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

		/// <summary>
		/// 员工工号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

		/// <summary>
		/// 来源标记
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";
    }
}

using System;

namespace POSV.Card
{
	/// <summary>
	/// 会员储值卡充值单查询 请求对象
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class CardRechargeQueryRequest
    {
        /// <summary>
        /// 充值单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "rechargeNo")]
        public string RechargeNo { get; set; }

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
        /// POS终端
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
        public string SourceSign { get; set; }
    }
}

using POSV.ShoppingCart;
using System;

namespace POSV.Card
{
	/// <summary>
	/// 储值卡消费 result
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class  CardSaomaResult
    {
		/// <summary>
		/// 消费类型
		/// </summary>
		public int Type { get; set; }

		/// <summary>
		/// 支付方式编号
		/// </summary>
		public string PayModeNo { get; set; }

		/// <summary>
		/// 支付方式名称
		/// </summary>
		public string PayModeName { get; set; }

		/// <summary>
		/// 流水号
		/// </summary>
		public string OutTradeNo { get; set; }

		/// <summary>
		/// 消费金额
		/// </summary>
		public decimal PayMoney { get; set; }

        /// <summary>
        /// 支付渠道
        /// </summary>
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.无;
    }
}

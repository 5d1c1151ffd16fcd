/*
 * Payment line of a card sale, stored by NPoco in the pos_card_sale_pay table and also serialized
 * to JSON. Each property uses the same name for its column and its JSON key. It ties a sale ticket
 * and tenant to the paying card, its display name, the amount, the voucher number, a note and the
 * payment channel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
	/// <summary>
	/// The key column id is declared as not auto-increment, so NPoco does not take it from the
	/// database and a value must be assigned before insert.
	/// </summary>
	[Serializable]
	[TableName("pos_card_sale_pay")]
	[PrimaryKey(new[] { "id" }, AutoIncrement = false)]
	[JsonObject(MemberSerialization.OptIn)]
	public class CardSalePay : BaseEntity
	{
		// Stored and sent as the enum, defaulting to 无 until a channel is assigned.
		[JsonProperty(PropertyName = "payChannel")]
		[NPoco.Column("payChannel")]
		public POSV.ShoppingCart.PayChannelEnum PayChannel { get; set; } = POSV.ShoppingCart.PayChannelEnum.无;



        /// <summary>
        /// 租户id
        /// </summary>
		[JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId
		{
			get;
			set;
		}

		/// <summary>
		/// 准备销售票号
		/// </summary>
		[JsonProperty(PropertyName = "ticketId")]
		[NPoco.Column("ticketId")]
		public string TicketId
		{
			get;
			set;
		}

		/// <summary>
		/// 储值卡号
		/// </summary>
		[JsonProperty(PropertyName = "payNo")]
		[NPoco.Column("payNo")]
		public string PayNo
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "payName")]
        [NPoco.Column("payName")]
        public string PayName
		{
			get;
			set;
		}
		/// <summary>
		/// 销售金额
		/// </summary>
		[JsonProperty(PropertyName = "amount")]
		[NPoco.Column("amount")]
		public decimal Amount
		{
			get;
			set;
		}
		/// <summary>
		/// 缴款单号
		/// </summary>
		[JsonProperty(PropertyName = "voucherNo")]
        [NPoco.Column("voucherNo")]
        public string VoucherNo
		{
			get;
			set;
		}

        /// <summary>
        /// 最新备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [NPoco.Column("memo")]
        public string Memo
        {
            get;
            set;
        }
    
	}
}

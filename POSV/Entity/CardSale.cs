/*
 * Card-sale record that NPoco maps to the pos_card_sale table and Json.NET maps to camelCase JSON,
 * each stored property carrying matching Column and JsonProperty names. It holds store, worker,
 * POS and shift context, the plan and card sold, transaction and receipt numbers, pay status,
 * amounts, the request text and the source transaction number. StatusDesc and Pay have [Ignore]
 * and no JsonProperty, so neither is stored or serialized; they hold in-memory data only. Pay is a
 * public field, not a property, and starts null.
 */
using System;
using System.Collections.Generic;
using POSV.Utils;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// OptIn limits JSON to members that carry JsonProperty. The id key is not auto-incremented, so
    /// NPoco does not read a generated value back on insert, and the key has to be set before the
    /// row is inserted. RetailPrice, RealAmount and Money use decimal, which keeps currency values
    /// free of binary floating-point rounding. BusNo, OrgBusNo, PlanNo and CardNo are plain strings
    /// with no key or link enforced by this class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    [TableName("pos_card_sale")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CardSale : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// POS编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 方案编号
        /// </summary>
        [JsonProperty(PropertyName = "planNo")]
        [Column("planNo")]
        public string PlanNo { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "planName")]
        [Column("planName")]
        public string PlanName { get; set; }

        /// <summary>
        /// 票卡编码
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "busNo")]
        [Column("busNo")]
        public string BusNo { get; set; }

        /// <summary>
        /// 小票单号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        [Column("ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 支付状态（0：成功1：失败）
        /// </summary>
        [JsonProperty(PropertyName = "payStatus")]
        [Column("payStatus")]
        public int PayStatus { get; set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        [Ignore]
        public string StatusDesc { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        [JsonProperty(PropertyName = "authCode")]
        [Column("authCode")]
        public string AuthCode { get; set; }

        /// <summary>
        /// 销售零售价
        /// </summary>
        [JsonProperty(PropertyName = "retailPrice")]
        [Column("retailPrice")]
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "realAmount")]
        [Column("realAmount")]
        public decimal RealAmount { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 请求数据
        /// </summary>
        [JsonProperty(PropertyName = "requestMessage")]
        [Column("requestMessage")]
        public string RequestMessage { get; set; }

        /// <summary>
        /// 源交易单号
        /// </summary>
        [JsonProperty(PropertyName = "orgBusNo")]
        [Column("orgBusNo")]
        public string OrgBusNo { get; set; }

        /// <summary>
        /// 支付信息
        /// </summary>
        [Ignore]
        public List<CardSalePay> Pay;
    }
}

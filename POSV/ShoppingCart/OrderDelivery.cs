/*
 * Holds the delivery details of one order as an entity with no logic of its own. NPoco maps it to
 * pos_order_delivery, whose id key is not auto-incremented and so is set before insert. Newtonsoft
 * serializes only members marked with JsonProperty, each under the same name as its column. It
 * ties to the order through OrderId and TradeNo and records visitor, address, worker, fee and
 * timing data, with every date kept as a string.
 */
using System;
using NPoco;
using Newtonsoft.Json;
using POSV.Entity;


namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单外卖类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_delivery")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderDelivery : BaseEntity
    {
        /// <summary>
        /// Scopes the row to a tenant, as FlavorItem in this namespace also does.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get;   set; }

        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get;   set; }

        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }
        [JsonProperty(PropertyName = "visitorId")]
        [Column("visitorId")]
        public string VisitorId { get; set; }
        [JsonProperty(PropertyName = "visitorName")]
        [Column("visitorName")]
        public string VisitorName { get; set; }
        [JsonProperty(PropertyName = "visitorTelephone")]
        [Column("visitorTelephone")]
        public string VisitorTelephone { get; set; }
        [JsonProperty(PropertyName = "peoples")]
        [Column("peoples")]
        public int Peoples { get; set; }
        [JsonProperty(PropertyName = "addressId")]
        [Column("addressId")]
        public string AddressId { get; set; }
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }
        [JsonProperty(PropertyName = "customer")]
        [Column("customer")]
        public string Customer { get; set; }

        [JsonProperty(PropertyName = "telephone")]
        [Column("telephone")]
        public string Telephone { get; set; }
        /// <summary>
        /// Expected, send, settlement and finish times are plain strings, so comparing them relies
        /// on a consistent text format such as the yyyy-MM-dd HH:mm:ss used for FinishDate.
        /// </summary>
        [JsonProperty(PropertyName = "expectDate")]
        [Column("expectDate")]
        public string ExpectDate { set; get; }
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]

        public string WorkerNo { get; set; }
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]

        public string WorkerName { get; set; }
        /// <summary>
        /// Both money fields start at 0, so a new delivery with no advance payment or fee saves and
        /// serializes as zero.
        /// </summary>
        [JsonProperty(PropertyName = "advanceAmount")]
        [Column("advanceAmount")]

        
        public decimal AdvanceAmount { set; get; } = 0;
        [JsonProperty(PropertyName = "distributionFee")]
        [Column("distributionFee")]

        public decimal DistributionFee { set; get; } = 0;

        [JsonProperty(PropertyName = "sendDate")]
        [Column("sendDate")]
        public string SendDate { get; set; }

        [JsonProperty(PropertyName = "settlementDate")]
        [Column("settlementDate")]
        public string SettlementDate { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// Status is stored as a number; StatusStr is neither saved nor serialized, so any display
        /// text is filled in at run time.
        /// </summary>
        [JsonProperty(PropertyName = "status")]  
        [Column("status")]
        public int Status { get; set; }

        [JsonIgnore]
        [Ignore]
        public string StatusStr { get; set; }

        /// <summary>
        /// Three generic extension columns with no meaning fixed by this class.
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// Defaults to local time at construction, so a new delivery carries a finish time before
        /// one is set; loading from the database or JSON replaces it.
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


    }
}

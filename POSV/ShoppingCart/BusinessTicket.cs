/*
 * Describes one sales order row of pos_order, mapped to columns by NPoco and to JSON by
 * Newtonsoft, with store, cashier, device, shift, amount, status and member data. Many properties
 * are named differently on the two sides, such as TradeNo as "no" but tradeNo, WorkerNo as workNo
 * but workerNo, DiscountAmount as discountTotal but discountAmount, RefundCause as backCause but
 * refundCause, and AddPoint as memberJifen but addPoint, so the attributes, not the property
 * names, define both formats. The constructor stamps audit fields once. Two read-only properties
 * turn the OrderType and OrderStatus codes into labels that are neither stored nor serialized.
 */
using System;
using System.Runtime.Serialization.Json;

using NPoco;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using POSV.Entity;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// [Entity] 交易小票类型
    /// </summary>
    [Serializable]
    [NPoco.TableName("pos_order")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class BusinessTicket : BaseEntity
    {
        /// <summary>
        /// OrderNo starts as "1", TableNo and OrgTradeNo as empty strings, People as 1 and SaleDate
        /// as the local clock. These initializers run before the constructor body. When NPoco or
        /// Newtonsoft build a ticket while reading, these defaults apply first and stay only where
        /// the row or JSON supplies no value.
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; } = "1";
        /// <summary>
        /// 桌号
        /// </summary>
        [JsonProperty(PropertyName = "tableNo")]
        [Column("tableNo")]
        public string TableNo { get; set; } = string.Empty;
        /// <summary>
        /// 人数
        /// </summary>
        [JsonProperty(PropertyName = "people")]
        [Column("people")]
        public int People { get; set; } = 1;
        /// <summary>
        /// 销售日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        [Column("saleDate")]
        public DateTime SaleDate { get; set; } = DateTime.Now;
        /// <summary>
        /// 原交易号
        /// </summary>
        [JsonProperty(PropertyName = "noOrg")]
        [Column("orgTradeNo")]
        public string OrgTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// Backing field for OrderTypeDesc, rewritten on every read of that property, so it never
        /// holds anything OrderType does not already determine.
        /// </summary>
        private string orderTypeDesc;
        /// <summary>
        /// Backing field for StatusDesc, likewise rewritten on every read from OrderStatus.
        /// </summary>
        private string statusDesc;

        /// <summary>
        /// Stamps the creation and modification audit fields so a newly built ticket already has
        /// them before it is first saved. When loaded data supplies these fields, it replaces the
        /// values set here.
        /// </summary>
        public BusinessTicket()
        {
            // Stores the local time as fixed-width text with a 24-hour clock and seconds, so
            // 9:05:03 PM is written in its time part as 21:05:03; the value is a string, not a
            // DateTime.
            this.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The creator is the inherited DEFAULT_SYNC_USER value rather than any user passed in
            // by a caller.
            this.CreateUser = DEFAULT_SYNC_USER;
            // Copying CreateDate instead of reading the clock again keeps both stamps identical; a
            // second DateTime.Now could fall into the next second.
            this.ModifyDate = this.CreateDate;
            // ModifyUser mirrors CreateUser, so the modification fields equal the creation fields
            // until some code changes them.
            this.ModifyUser = this.CreateUser;
        }

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// SaaS交易对象ID
        /// </summary>
        [JsonProperty(PropertyName = "objectId")]
        [Column("objectId")]
        public string ObjectId { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 凭证号 = 门店编号 + 交班班次 + 交易序号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column("voucherNo")]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 交班批次号
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        [Column("batchNo")]
        public string BatchNo { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }
        /// <summary>
        /// 收银员工号
        /// </summary>
        [JsonProperty(PropertyName = "workNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 收银员姓名
        /// </summary>
        [JsonProperty(PropertyName = "workName")]
        [Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        [Column("deviceName")]
        public string DeviceName { get; set; }
        /// <summary>
        /// 终端MAC地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceMac")]
        [Column("macAddress")]
        public string MacAddress { get; set; }
        /// <summary>
        /// 终端IP地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceIp")]
        [Column("ipAddress")]
        public string IpAddress { get; set; }
        /// <summary>
        /// 营销员工号
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        [Column("salesCode")]
        public string SalesCode { get; set; }
        /// <summary>
        /// 营销员工姓名
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        [Column("salesName")]
        public string SalesName { get; set; }
        /// <summary>
        /// 班次号 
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
        /// 交易单数
        /// </summary>
        [JsonProperty(PropertyName = "orderCount")]
        [Column("orderCount")]
        public int OrderCount { get; set; }
        /// <summary>
        /// 付款单数
        /// </summary>
        [JsonProperty(PropertyName = "payCount")]
        [Column("payCount")]
        public int PayCount { get; set; }
        /// <summary>
        /// 菜品总份数
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }
        /// <summary>
        /// 原价金额（菜品价格×数量；包含附加品价格×(菜品数量×附加品数量)）
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣总额
        /// </summary>
        [JsonProperty(PropertyName = "discountTotal")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 折扣率（例如95折：95）
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivable")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 支付总额
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 实收金额（实付-找零）
        /// </summary>
        [JsonProperty(PropertyName = "received")]
        [Column("receivedAmount")]
        public decimal ReceivedAmount { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [JsonProperty(PropertyName = "maling")]
        [Column("malingAmount")]
        public decimal MalingAmount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        [JsonProperty(PropertyName = "change")]
        [Column("changeAmount")]
        public decimal ChangeAmount { get; set; }
        /// <summary>
        /// 发票金额
        /// </summary>
        [JsonProperty(PropertyName = "invoiced")]
        [Column("invoicedAmount")]
        public decimal InvoicedAmount { get; set; }
        /// <summary>
        /// 同步状态：0-未同步，1-已同步，2-同步中
        /// </summary>
        [JsonProperty(PropertyName = "sync")]
        [Column("syncStatus")]
        public int SyncStatus { get; set; }
        /// <summary>
        /// 上传失败次数
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column("uploadErrors")]
        public int UploadErrors { get; set; }
        /// <summary>
        /// 订单状态：0-待支付，1-已支付，2-已退单，3-已取消，4-已完成，5-部分退款
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("orderStatus")]
        public int OrderStatus { get; set; }
        /// <summary>
        /// 订单类型：0-堂食，1-外带，2-电话外卖，3-餐桌，4-美团外卖，5-饿了么，6-百度外卖，7-微信点餐
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("orderType")]
        public int OrderType { get; set; }
        /// <summary>
        /// 支付状态：0-待支付，1-已支付，2-部分支付
        /// </summary>
        [JsonProperty(PropertyName = "paymentStatus")]
        [Column("paymentStatus")]
        public int PaymentStatus { get; set; }
        /// <summary>
        /// 打印状态：0-未打印，1-已打印
        /// </summary>
        [JsonProperty(PropertyName = "printStatus")]
        [Column("printStatus")]
        public int PrintStatus { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        [JsonProperty(PropertyName = "printTimes")]
        [Column("printTimes")]
        public int PrintTimes { get; set; }
        /// <summary>
        /// 退单原因
        /// </summary>
        [JsonProperty(PropertyName = "backCause")]
        [Column("refundCause")]
        public string RefundCause { get; set; }
        /// <summary>
        /// 是否会员：0-否，1-是
        /// </summary>
        [JsonProperty(PropertyName = "isMember")]
        [Column("isMember")]
        public int IsMember { get; set; }
        /// <summary>
        /// 会员号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        [Column("memberNo")]
        public string MemberNo { get; set; }
        /// <summary>
        /// 会员积分
        /// </summary>
        [JsonProperty(PropertyName = "memberJifen")]
        [Column("addPoint")]
        public decimal AddPoint { get; set; }
        /// <summary>
        /// 订单完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; }
        /// <summary>
        /// [Ignore] keeps NPoco from mapping this to a pos_order column, and with no JsonProperty
        /// under opt-in serialization it stays out of JSON. It is derived from OrderType on every
        /// read.
        /// </summary>
        [Ignore]
        public string OrderTypeDesc
        {
            get
            {
                // Each code 0 to 7 has its own label; for example, OrderType = 2 lands on case 2
                // and returns 电话外卖, and OrderType = 4 returns 美团外卖.
                switch (OrderType)
                {
                    case 0:
                        this.orderTypeDesc = "堂食";
                        break;
                    case 1:
                        this.orderTypeDesc = "外带";
                        break;
                    case 2:
                        this.orderTypeDesc = "电话外卖";
                        break;
                    case 3:
                        this.orderTypeDesc = "餐桌";
                        break;
                    case 4:
                        this.orderTypeDesc = "美团外卖";
                        break;
                    case 5:
                        this.orderTypeDesc = "饿了么";
                        break;
                    case 6:
                        this.orderTypeDesc = "百度外卖";
                        break;
                    case 7:
                        this.orderTypeDesc = "微信点餐";
                        break;
                    // Any code outside 0 to 7, including negatives or unlisted values, returns 其他
                    // instead of throwing.
                    default:
                        this.orderTypeDesc = "其他";
                        break;
                }
                // Returns the field just assigned; every branch assigns it, so the result never
                // depends on an earlier read.
                return orderTypeDesc;
            }
        }
        /// <summary>
        /// 交易状态描述
        /// </summary>
        [Ignore]
        public string StatusDesc
        {
            get
            {
                // Codes 0 to 5 each get a label; for example, OrderStatus = 2 returns 已退单 and
                // OrderStatus = 5 returns 部分退款.
                switch (OrderStatus)
                {
                    case 0:
                        this.statusDesc = "等待付款";
                        break;
                    case 1:
                        this.statusDesc = "已支付";
                        break;
                    case 2:
                        this.statusDesc = "已退单";
                        break;
                    case 3:
                        this.statusDesc = "已取消";
                        break;
                    case 4:
                        this.statusDesc = "已完成";
                        break;
                    case 5:
                        this.statusDesc = "部分退款";
                        break;
                    // Unlisted codes return 其他状态, which is a different text from the 其他 that
                    // OrderTypeDesc uses.
                    default:
                        this.statusDesc = "其他状态";
                        break;
                }

                // Returns the freshly assigned label; nothing is cached between calls.
                return statusDesc;
            }
        }
    }
}

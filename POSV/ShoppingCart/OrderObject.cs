/*
 * Defines the pos_order record that carries a sale between the cart, the local database through
 * NPoco and JSON through Newtonsoft.Json, with table column names and JSON names set separately
 * and at times differing. Most totals are not stored values but getters that recompute from the
 * Maps line collection (through Items), the Pays list or the Promotions list on every read,
 * writing the result into their backing field first. Rows whose RowState is OrderRowState.套餐明 are
 * left out of the money, quantity and estimate sums. When no lines are attached, some getters fall
 * back to values set earlier, so a setter matters only where its getter reads the field back.
 * Member-related strings prefer an explicitly assigned value and otherwise come from the attached
 * Member.
 */
using Newtonsoft.Json;
using NPoco;
using POSV.Card;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    [TableName("pos_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderObject : BaseEntity
    {

        /// <summary>
        /// Overwritten by each read of OrderCount, so a value assigned through the setter is never
        /// returned.
        /// </summary>
        private int _orderCount;
        /// <summary>
        /// 数量总和
        /// </summary>
        [JsonProperty(PropertyName = "orderCount")]
        [Column("orderCount")]
        public int OrderCount
        {
            get
            {
                // Counts every row in Maps, 套餐明 rows included, unlike TotalQuantity; a null Maps
                // gives 0.
                _orderCount = Maps == null ? 0 : Maps.Count;
                return _orderCount;
            }
            set { _orderCount = value; }
        }

        private List<OrderItem> _items;
        /// <summary>
        /// 订单明细列表
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [Ignore]
        public List<OrderItem> Items
        {
            get
            {
                // When Maps exists, each read builds a new List from it, so adding to or removing
                // from the returned list does not change Maps; only with Maps null is the list
                // assigned through the setter returned, and that may itself be null.
                _items = (Maps == null) ? _items : Maps.ToList();
                return _items;
            }
            set { _items = value; }
        }

        /// <summary>
        /// 结算方式列表
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [Ignore]
        public List<PayItem> Pays { get; set; }

        private int _payCount;
        /// <summary>
        /// 结算方式量
        /// </summary>
        [JsonProperty(PropertyName = "payCount")]
        [Column("payCount")]
        public int PayCount
        {
            get
            {
                // A null Pays gives 0; an assigned count is replaced on the next read.
                _payCount = (Pays == null) ? 0 : Pays.Count;
                return _payCount;
            }
            set { _payCount = value; }
        }

        /// <summary>
        /// 促销活动列表
        /// </summary>
        [JsonProperty(PropertyName = "promotions")]
        [Ignore]
        public List<PromotionOrder> Promotions { get; set; }


        private int _promotionCount;
        /// <summary>
        /// 促销活动量
        /// </summary>
        [JsonProperty(PropertyName = "promotionCount")]
        [Column("promotionCount")]
        public int PromotionCount
        {
            get
            {
                // Counts the Promotions list the same way; a null list gives 0.
                _promotionCount = (Promotions == null) ? 0 : Promotions.Count;
                return _promotionCount;
            }
            set { _promotionCount = value; }
        }

        //销售单号
        [JsonProperty(PropertyName = "no")]
        [Column("tradeNo")]
        public string TradeNo { get; set; } = string.Empty;

        private decimal _totalQuantity;

        /// <summary>
        /// 数量合计
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [Column("totalQuantity")]
        public decimal TotalQuantity
        {
            get
            {
                // Sums Quantity over the rows that are not 套餐明, without rounding; e.g. rows of 2
                // and 1.5 plus a 套餐明 row of 1 give 3.5.
                _totalQuantity = (Items == null) ? 0 : Items.FindAll(x => x.RowState != OrderRowState.套餐明).Sum(m => m.Quantity);
                return _totalQuantity;
            }
            set { _totalQuantity = value; }
        }

        private decimal _amount;
        /// <summary>
        /// 应付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount
        {
            get
            {
                // Amount sums each counted row's TotalAmonut and rounds only the total through
                // OrderUtils.ToRound, not each row; a null Items gives 0.
                if (Items == null)
                {
                    _amount = 0;
                }
                else
                {
                    var sum = Items.FindAll(x => x.RowState != OrderRowState.套餐明).Sum(m => m.TotalAmonut);
                    _amount = sum;
                }
                return OrderUtils.ToRound(_amount);
            }
            set { _amount = value; }
        }

        private decimal _productAmount;

        /// <summary>
        /// 商品应付金额(除去实施)
        /// </summary>
        [Ignore]
        public decimal ProductAmount
        {
            get
            {
                if (Items == null)
                {
                    _productAmount = 0;
                }
                else
                {
                    // Uses the row Amount field instead of TotalAmonut, with the same skipping of
                    // 套餐明 rows and rounding of the total.
                    var sum = Items.FindAll(x => x.RowState != OrderRowState.套餐明).Sum(m => m.Amount);
                    _productAmount = sum;
                }
                return OrderUtils.ToRound(_productAmount);
            }
            set { _productAmount = value; }
        }


        private decimal _discountAmount;
        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [Column("discountAmount")]
        public decimal DiscountAmount
        {
            get
            {
                // Sums each counted row's TotalDiscountAmount, then rounds the total.
                decimal amount = (Items == null) ? 0 : Items.FindAll(x => x.RowState != OrderRowState.套餐明).Sum(m => m.TotalDiscountAmount);
                _discountAmount = amount;
                return OrderUtils.ToRound(_discountAmount);
            }
            set { _discountAmount = value; }
        }

        private decimal _productDiscountAmount;

        /// <summary>
        /// 商品折扣金额(除去实施))
        /// </summary>
        [Ignore]
        public decimal ProductDiscountAmount
        {
            get
            {
                // Same pattern over the row DiscountAmount field, the counterpart of
                // ProductAmount.
                decimal amount = (Items == null) ? 0 : Items.FindAll(x => x.RowState != OrderRowState.套餐明).Sum(m => m.DiscountAmount);
                _productDiscountAmount = amount;
                return OrderUtils.ToRound(_productDiscountAmount);
            }
            set { _productDiscountAmount = value; }
        }

        /// <summary>
        /// 成本
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        [Column("totalCost")]
        public decimal TotalCost { get; set; } = 0.00m;

        /// <summary>
        /// 毛利金额
        /// </summary>
        [JsonProperty(PropertyName = "profitAmount")]
        [Column("profitAmount")]
        public decimal ProfitAmount { get; set; } = 0.00m;

        /// <summary>
        /// 毛利率
        /// </summary>
        [JsonProperty(PropertyName = "profitMargin")]
        [Column("profitMargin")]
        public decimal ProfitMargin { get; set; } = 0.00m;

        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discountRate")]
        [Column("discountRate")]
        public decimal DiscountRate
        {
            get
            {
                // Guards the division: an order with no counted lines or a zero amount reports 0
                // instead of throwing DivideByZeroException.
                if (Amount == 0)
                {
                    return 0;
                }
                // Example: DiscountAmount 20 over Amount 100 gives 0.2 before ToRound. The
                // property has no setter, so it is always derived.
                return OrderUtils.ToRound((DiscountAmount / Amount));
            }
        }

        /// <summary>
        /// Reading ReceivableAmount replaces this field with Amount - DiscountAmount, which is 0
        /// when Items is null; PaidAmount reads the field directly in that case, so a value set
        /// earlier survives only if ReceivableAmount is not read first while Items is null.
        /// </summary>
        private decimal _receivableAmount;
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivable")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount
        {
            get
            {
                // Both operands are already rounded and the difference is not rounded again; e.g.
                // Amount 100.00 and DiscountAmount 15.50 give 84.50.
                _receivableAmount = Amount - DiscountAmount;
                return _receivableAmount;
            }
            set { _receivableAmount = value; }
        }

        private decimal _productReceivableAmount;

        /// <summary>
        /// 商品应收金额(除去实施)
        /// </summary>
        [Ignore]
        public decimal ProductReceivableAmount
        {
            get
            {
                // Product-only counterpart; e.g. ProductAmount 80 minus ProductDiscountAmount 10
                // gives 70.
                _productReceivableAmount = ProductAmount - ProductDiscountAmount;
                return _productReceivableAmount;
            }
            set { _productReceivableAmount = value; }
        }


        /// <summary>
        /// Replaced on every read of PaidAmount, so assigning PaidAmount has no lasting effect on
        /// what the getter returns.
        /// </summary>
        private decimal _paidAmount;
        /// <summary>
        /// 实际支付金额:不包括找零金额
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paidAmount")]
        public decimal PaidAmount
        {
            get
            {
                // Uses the ReceivableAmount getter when there are items, otherwise the backing
                // field. Example: receivable 100.37 and MalingAmount 0.37 give 99.00.
                _paidAmount = (Items == null ? _receivableAmount : ReceivableAmount) - MalingAmount;
                return _paidAmount;
            }
            set { _paidAmount = value; }
        }

        private decimal _receivedAmount;
        /// <summary>
        /// 实收金额:结算方式实收总和
        /// </summary>
        [JsonProperty(PropertyName = "received")]
        [Column("receivedAmount")]
        public decimal ReceivedAmount
        {
            get
            {
                // Adds PaidAmount of every pay line without rounding; a null Pays gives 0.
                // PaidAmount on the order, by contrast, comes from the order lines and
                // MalingAmount, not from the pays.
                _receivedAmount = (Pays == null) ? 0 : Pays.Sum(m => m.PaidAmount);
                return _receivedAmount;
            }
            set { _receivedAmount = value; }
        }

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
        /// 多收金额差额
        /// </summary>
        [Ignore]
        public decimal OverAmount { get; set; }

        /// <summary>
        /// 开票金额
        /// </summary>
        [JsonProperty(PropertyName = "invoiced")]
        [Column("invoicedAmount")]
        public decimal InvoicedAmount { get; set; }

        private int _isMember;

        /// <summary>
        /// 是否会员订单
        /// </summary>
        [JsonProperty(PropertyName = "isMember")]
        [Column("isMember")]
        public int IsMember
        {
            get
            {
                // While isUpLoadTicket is set, the stored flag is returned as given; otherwise the
                // flag follows whether a Member is attached, 1 or 0, and any assigned value is
                // ignored.
                if (isUpLoadTicket)
                {
                    return _isMember;
                }
                if (Member != null)
                {
                    return 1;
                }
                return 0;
            }
            set { _isMember = value; }
        }

        /// <summary>
        /// 同步状态0未同步1已同步
        /// </summary>
        [JsonProperty(PropertyName = "sync")]
        [Column("syncStatus")]
        public int SyncStatus { get; set; }

        /// <summary>
        /// 辅助日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        [Column("saleDate")]
        public string SaleDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 完成日期
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 原销售单号
        /// </summary>
        [JsonProperty(PropertyName = "noOrg")]
        [Column("orgTradeNo")]
        public string OrgTradeNo { get; set; } = string.Empty;

        //云端上传
        [JsonProperty(PropertyName = "uploadStatus")]
        [Column("uploadStatus")]
        public int UploadStatus { get; set; } = -1;

        /// <summary>
        /// Upload result fields start as empty strings rather than null on a new order.
        /// </summary>
        [JsonProperty(PropertyName = "uploadMessage")]
        [Column("uploadMessage")]
        public string UploadMessage { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "uploadErrCode")]
        [Column("uploadErrCode")]
        public string UploadErrCode { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "uploadErrMessage")]
        [Column("uploadErrMessage")]
        public string UploadErrMessage { get; set; } = string.Empty;

        /// <summary>
        /// 上传出票机ID
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        [Column("ticketId")]
        public string TicketId { get; set; } = string.Empty;

        /// <summary>
        /// 上传次数
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column("uploadErrors")]
        public int UploadErrors { get; set; }

        /// <summary>
        /// 订单上传时间
        /// </summary>
        [JsonProperty(PropertyName = "uploadTime")]
        [Column("uploadTime")]
        public string UploadTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("orderStatus")]
        public OrderStatus OrderStatus { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("orderType")]
        public OrderType OrderType { get; set; }

        /// <summary>
        /// 订单支付状态
        /// </summary>
        [JsonProperty(PropertyName = "paymentStatus")]
        [Column("paymentStatus")]
        public OrderPaymentStatus PaymentStatus { get; set; }

        /// <summary>
        /// 订单打印状态
        /// </summary>
        [JsonProperty(PropertyName = "printStatus")]
        [Column("printStatus")]
        public OrderPrintStatus PrintStatus { get; set; }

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
        /// Switches IsMember to its stored value; marked Ignore, so it is not written to the table,
        /// yet with MemberSerialization.OptOut it is still serialized to JSON under its own
        /// property name.
        /// </summary>
        [Ignore]
        public bool isUpLoadTicket { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "objectId")]
        [Column("objectId")]
        public string ObjectId { get; set; }

        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// The JSON name workNo differs from the column name workerNo; WorkerName maps the same
        /// way.
        /// </summary>
        [JsonProperty(PropertyName = "workNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "workName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "tableNo")]
        [Column("tableNo")]
        public string TableNo { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "tableName")]
        [Column("tableName")]
        public string TableName { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to one person per order.
        /// </summary>
        [JsonProperty(PropertyName = "people")]
        [Column("people")]
        public int People { get; set; } = 1;

        [JsonProperty(PropertyName = "salesCode")]
        [Column("salesCode")]
        public string SalesCode { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "salesName")]
        [Column("salesName")]
        public string SalesName { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "deviceName")]
        [Column("deviceName")]
        public string DeviceName { get; set; }

        [JsonProperty(PropertyName = "deviceMac")]
        [Column("macAddress")]
        public string MacAddress { get; set; }

        [JsonProperty(PropertyName = "deviceIp")]
        [Column("ipAddress")]
        public string IpAddress { get; set; }

        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }


        /// <summary>
        /// Source of all line-based totals: Items copies it and OrderCount counts it. Marked
        /// Ignore, so lines are not stored in pos_order itself.
        /// </summary>
        [JsonProperty(PropertyName = "maps")]
        [Ignore]
        public ObservableCollection<OrderItem> Maps { get; set; }

        /// <summary>
        /// Empty by default, so MemberNo falls back to the member card until a non-empty number is
        /// assigned.
        /// </summary>
        private string _memberNo = string.Empty;
        [JsonProperty(PropertyName = "memberNo")]
        [Column("memberNo")]
        public string MemberNo
        {
            get
            {
                // A non-empty assigned value wins; assigning null or an empty string restores the
                // fallback to Member.CurrentCard.CardNo, and an empty string is returned when
                // there is no member or no current card.
                if (!String.IsNullOrEmpty(_memberNo))
                {
                    return _memberNo;
                }
                else
                {
                    if (Member == null || Member.CurrentCard == null)
                    {
                        return String.Empty;
                    }
                    return Member.CurrentCard.CardNo;
                }
            }
            set { _memberNo = value; }
        }

        private string _memberMobileNo = string.Empty;
        [JsonProperty(PropertyName = "memberMobileNo")]
        [Column("memberMobileNo")]
        public string MemberMobileNo
        {
            get
            {
                // Same rule, falling back to Member.Mobile, which needs no current card; the
                // member's value is returned as it is, without an empty-string substitute.
                if (!String.IsNullOrEmpty(_memberMobileNo))
                {
                    return _memberMobileNo;
                }
                else
                {
                    if (Member == null)
                    {
                        return String.Empty;
                    }
                    return Member.Mobile;
                }
            }
            set { _memberMobileNo = value; }
        }

        private string _cardFaceNo = string.Empty;
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo
        {
            get
            {
                // Same rule, falling back to Member.CurrentCard.FaceNo, or an empty string without
                // a member or card.
                if (!String.IsNullOrEmpty(_cardFaceNo))
                {
                    return _cardFaceNo;
                }
                else
                {
                    if (Member == null || Member.CurrentCard == null)
                    {
                        return String.Empty;
                    }
                    return Member.CurrentCard.FaceNo;
                }
            }
            set { _cardFaceNo = value; }
        }

        /// <summary>
        /// Points before this order; the JSON name memberPreJifen differs from the column prePoint.
        /// </summary>
        [JsonProperty(PropertyName = "memberPreJifen")]
        [Column("prePoint")]
        public decimal PrePoint { get; set; }

        /// <summary>
        /// 会员使用后积分
        /// </summary>
        [JsonProperty(PropertyName = "memberAftJifen")]
        [Column("aftPoint")]
        public decimal AftPoint { get; set; } = 0.00m;

        /// <summary>
        /// 会员使用本次积分
        /// </summary>
        [JsonProperty(PropertyName = "memberJifen")]
        [Column("addPoint")]
        public decimal AddPoint { get; set; }

        private decimal _estimatedCost;
        /// <summary>
        /// 预估成本
        /// </summary>
        [JsonProperty(PropertyName = "estimatedCost")]
        [Column("estimatedCost")]
        public decimal EstimatedCost
        {
            get
            {
                // Starts from zero on every read, so an assigned value is lost; each counted row's
                // EstimatedCost is rounded on its own before being added, so the total can differ
                // from rounding the sum as Amount does.
                _estimatedCost = 0.00m;
                if (Items != null && Items.Count > 0)
                {
                    foreach (var item in Items)
                    {
                        if (item.RowState == OrderRowState.套餐明)
                        {
                            // 套餐明 rows add nothing to the estimate.
                            _estimatedCost += 0;
                            continue;
                        }
                        _estimatedCost += OrderUtils.ToRound(item.EstimatedCost);

                    }
                }
                return _estimatedCost;
            }
            set { _estimatedCost = value; }
        }

        private decimal _estimatedProfitAmount;
        /// <summary>
        /// 预估毛利润
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProfitAmount")]
        [Column("estimatedProfitAmount")]
        public decimal EstimatedProfitAmount
        {
            get
            {
                // Same per-row rounding over EstimatedProfitAmount, skipping 套餐明 rows and ignoring
                // any assigned value.
                _estimatedProfitAmount = 0.00m;
                if (Items != null && Items.Count > 0)
                {
                    foreach (var item in Items)
                    {
                        if (item.RowState == OrderRowState.套餐明)
                        {
                            _estimatedProfitAmount += 0;
                            continue;
                        }
                        _estimatedProfitAmount += OrderUtils.ToRound(item.EstimatedProfitAmount);
                    }
                }
                return _estimatedProfitAmount;
            }
            set { _estimatedProfitAmount = value; }
        }

        private decimal _estimatedProfitMargin;
        /// <summary>
        /// 预估毛利率
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProfitMargin")]
        [Column("estimatedProfitMargin")]
        public decimal EstimatedProfitMargin
        {
            get
            {
                _estimatedProfitMargin = 0.00m;
                // A zero receivable gives 0 instead of a division error; otherwise the ratio is
                // not rounded, e.g. estimated profit 17 over receivable 85 gives 0.2.
                // ReceivableAmount is recomputed on each of its two reads here.
                if (ReceivableAmount != 0.00m)
                {
                    _estimatedProfitMargin = EstimatedProfitAmount / ReceivableAmount;
                }
                else
                {
                    _estimatedProfitMargin = 0;
                }
                return _estimatedProfitMargin;
            }
            set { _estimatedProfitMargin = value; }
        }

        /// <summary>
        /// The attached member drives IsMember and the member number, mobile and card face
        /// fallbacks; Ignore keeps it out of the table while it still travels in JSON as member.
        /// </summary>
        [Ignore]
        [JsonProperty(PropertyName = "member")]
        public MemberInfoQueryResponse Member { get; set; }


        /// <summary>
        /// Card payment result travels in JSON as mpay only and is not a table column.
        /// </summary>
        [Ignore]
        [JsonProperty(PropertyName = "mpay")]
        public CardTradePayResponse CardPayResult { get; set; }

        //星期
        [JsonProperty(PropertyName = "weeker")]
        [Column("weeker")]
        public string Weeker { get; set; }

        //天气
        [JsonProperty(PropertyName = "weather")]
        [Column("weather")]
        public string Weather { get; set; }

        /// <summary>
        /// 打印类型
        /// </summary>
        [Ignore]
        public int PrintType { get; set; }

        /// <summary>
        /// 是否为重打印
        /// </summary>
        [Ignore]
        public bool RPrint { get; set; }


        /// <summary>
        /// Delivery data travels in JSON only and is not a table column.
        /// </summary>
        [Ignore]
        [JsonProperty(PropertyName = "delivery")]
        public OrderDelivery Delivery { get; set; }

        /// <summary>
        /// Not a table column; under OptOut it is still serialized by its property name.
        /// </summary>
        [Ignore]
        public bool IsUserMemberPrice { get; set; }
    }
}

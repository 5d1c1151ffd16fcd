/*
 * Models one flavor or add-on made against an order line, stored as a row of pos_order_item_make
 * through NPoco and exchanged as JSON through Newtonsoft with opt-in members, where some JSON
 * names differ from column names (orderItemId to itemId, count to quantity, addTotal to amount).
 * Quantity and Amount are recomputed on each read from QtyFlag, BaseQuantity, OrderItemQuantity
 * and Price, and DiscountRate and ReceivableAmount build on Amount. The two ticket flags are
 * neither stored nor serialized, so callers set them after loading to choose how those values
 * behave. ToString and ToLabelString format the item for printing.
 */
using Newtonsoft.Json;
using NPoco;
using POSV.Entity;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Diagnostics.CodeAnalysis;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// The id key column is not auto-incremented, so the id is assigned before insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_item_make")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class FlavorItem : BaseEntity
    {
        /// <summary>
        /// Defaults to local time at construction; loading or deserializing replaces it when the
        /// source has a value.
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public FlavorItem() : base() { }

        /// <summary>
        /// When true, Quantity and Amount return whatever was last assigned instead of recomputing.
        /// </summary>
        [Ignore]
        public bool isBackTicket { get; set; }

        /// <summary>
        /// When true and isBackTicket is false, Quantity ignores OrderItemQuantity and Amount is
        /// Quantity times Price.
        /// </summary>
        [Ignore]
        public bool isWaiMaiTicket { get; set; }


        [JsonProperty(PropertyName = "itemQuantity")]
        [Column("itemQuantity")]
        public decimal OrderItemQuantity { get; set; }

        [JsonProperty(PropertyName = "baseQuantity")]
        [Column("baseQuantity")]
        public decimal BaseQuantity { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        [JsonProperty(PropertyName = "orderItemId")]
        [Column("itemId")]
        public string ItemId { get; set; }
        [JsonProperty(PropertyName = "makeId")]
        [Column("makeId")]
        public string MakeId { get; set; }
        [JsonProperty(PropertyName = "code")]
        [Column("code")]
        public string Code { get; set; }
        [JsonProperty(PropertyName = "makeName")]
        [Column("name")]
        public string Name { get; set; }

        [JsonIgnore]
        [Ignore]
        public string Color { get; set; }

        /// <summary>
        /// The getters overwrite these on every read unless isBackTicket is set, so an assigned
        /// value survives only in that case.
        /// </summary>
        decimal _quantity, _amount;

        [JsonProperty(PropertyName = "qtyFlag")]
        [Column("qtyFlag")]
        public int QtyFlag { get; set; }

        [JsonProperty(PropertyName = "count")]
        [Column("quantity")]
        public decimal Quantity
        {
            // Example: QtyFlag 1, BaseQuantity 2 and OrderItemQuantity 3 give 6, and QtyFlag 0
            // gives 3. If StringUtils.IsInteger rejects the text of OrderItemQuantity, the
            // multiplier drops to 1, giving 2 or 1.
            get
            {

                if (isBackTicket)
                {
                    return _quantity;
                }
                else
                {
                    if (isWaiMaiTicket)
                    {
                        _quantity = (QtyFlag == 1 ? BaseQuantity : 1);
                    }
                    else
                    {
                        if (StringUtils.IsInteger($"{OrderItemQuantity}"))
                        {
                            _quantity = (QtyFlag == 1 ? BaseQuantity : 1) * OrderItemQuantity;
                        }
                        else
                        {
                            _quantity = (QtyFlag == 1 ? BaseQuantity : 1) * 1;
                        }
                    }

                }
                return _quantity;
            }

            set
            {
                _quantity = value;
            }
        }
        [JsonProperty(PropertyName = "rcount")]
        [Column("refund")]
        public decimal RefundQuantity { get; set; }
        [JsonProperty(PropertyName = "addPrice")]
        [Column("price")]
        public decimal Price { get; set; }
        [JsonProperty(PropertyName = "discountPrice")]
        [Column("discountPrice")]
        public decimal DiscountPrice { get; set; }
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }
        [JsonProperty(PropertyName = "isRadio")]
        [Column("isRadio")]
        public int IsRadio { get; set; }
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "addTotal")]
        [Column("amount")]
        public decimal Amount
        {
            // Example: QtyFlag 1 with Price 2 and Quantity 6 gives 12. QtyFlag 0 with
            // OrderItemQuantity 3 gives Price times OrderItemQuantity, 6, and a non-integer
            // OrderItemQuantity leaves just Price.
            get
            {

                if (isBackTicket)
                {
                    return _amount;
                }
                else
                {
                    if (isWaiMaiTicket)
                    {
                        _amount = Quantity * Price;
                    }
                    else
                    {
                        if (StringUtils.IsInteger($"{OrderItemQuantity}"))
                        {
                            _amount = QtyFlag == 1 ? Quantity * Price : Price * OrderItemQuantity;
                        }
                        else
                        {
                            _amount = QtyFlag == 1 ? Quantity * Price : Price * 1;
                        }
                    }
                }
                return _amount;
            }

            set
            {
                _amount = value;
            }
        }


        [JsonProperty(PropertyName = "discount")]
        [Column("discountRate")]
        public decimal DiscountRate
        {
            get
            {
                // Avoids dividing by a zero Amount; otherwise DiscountAmount 3 over Amount 12
                // gives 0.25 before OrderUtils.ToRound.
                if (this.Amount == 0) return 0;
                return OrderUtils.ToRound(DiscountAmount / Amount);
            }

        }
        [JsonProperty(PropertyName = "discountAddTotal")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }

        [JsonProperty(PropertyName = "receivableAmount")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount
        {
            get
            {
                // Amount 12 minus DiscountAmount 3 gives 9.
                return Amount - DiscountAmount;
            }

        }
        [JsonProperty(PropertyName = "hand")]
        [Column("hand")]
        public int Hand { get; set; }



        public override string ToString()
        {
            string pName = string.Empty;
            // A positive Amount shows the price, for example Name*¥2*6; the quantity suffix
            // appears only above 1.
            if (Amount>0)
            {
                pName = Quantity > 1 ? $"{Name}*{"¥"}{Price}*{Quantity}" : $"{Name}*{"¥"}{Price}";
            }
            else
            {
                pName = Quantity > 1 ? $"{Name}*{Quantity}" : $"{Name}";
            }
           
            return pName;
        }

        public string ToLabelString()
        {
            string desc = Name;
            // The price is appended only when the global LabelShowMakePrice setting is on and
            // Price is nonzero.
            if (Global.Instance.GlobalConfigBoolValue("LabelShowMakePrice") && Price != 0)
            {
                desc += "￥" + Price;
            }
            if (Quantity > 1)
            {
                // Prints makes per order unit: Quantity 6 over OrderItemQuantity 3 prints *2, and
                // a multiple of exactly 1 adds nothing. Delivery tickets, or a zero
                // OrderItemQuantity, use Quantity itself.
                decimal makeMultiple = (isWaiMaiTicket || OrderItemQuantity == 0) ? Quantity : Quantity / OrderItemQuantity;
                if (makeMultiple != 1)
                {
                    desc += "*" + makeMultiple;
                }
            }
            else if (RefundQuantity > 1)
            {
                // Refunded makes are used only when Quantity is 1 or less, scaled by
                // OrderItemQuantity the same way.
                decimal makeMultiple = RefundQuantity / OrderItemQuantity;
                if (makeMultiple != 1)
                {
                    desc += "*" + makeMultiple;
                }
            }
            return desc;
        }
    }
}

/*
 * Maps one row of pos_product_makedetail_private, which ties a make entry to a product together
 * with its number, spell text, type, added price, quantity flag, order and color. The key "id" is
 * not auto-incremented, so it must be supplied before an insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_makedetail_private")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductMakeDetailPrivate : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "makeId")]
        [Column("makeId")]
        public string MakeId { get; set; }

        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "spell")]
        [Column("spell")]
        public string Spell { get; set; }

        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// A decimal keeps added prices exact, with no binary rounding.
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        [Column("addPrice")]
        public decimal AddPrice { get; set; }

        [JsonProperty(PropertyName = "qtyFlag")]
        [Column("qtyFlag")]
        public int QtyFlag { get; set; }

        /// <summary>
        /// JSON calls this "description" while the table calls it "memo", so the same text travels
        /// under two names.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// An integer ordering value. Nothing in this class sorts by it.
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }

        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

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
        /// The empty constructor lets NPoco and Newtonsoft create instances before they assign the
        /// properties.
        /// </summary>
        public ProductMakeDetailPrivate()
        {
        }
    }
}

/*
 * Defines four shapes for hand-over statistics: totals per order type, per product type, per
 * product and per promotion type. None of them has a table name or opt-in JSON. They carry column
 * mappings, so a query whose column names match can fill them. Newtonsoft serializes every public
 * property of these classes, attributed or not; a property with no JsonProperty name keeps its own
 * property name. Counts are int for the order-type and promotion totals but decimal for the
 * product shapes, so product quantities may be fractional.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity
{
    #region 交班统计

    /// <summary>
    /// 销售情况实体类
    /// </summary>
    [Serializable]
    public class HandOverSaleMode
    {
        /// <summary>
        /// 模式类型
        /// </summary>
        [JsonProperty(PropertyName = "orderType"), NPoco.Column("orderType")]
        public int OrderType { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "count"), NPoco.Column("count")]
        public int Count { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 销售商品实体类
    /// </summary>
    [Serializable]
    public class HandOverProductType
    {
        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty(PropertyName = "typeId"), NPoco.Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty(PropertyName = "typeName"), NPoco.Column("typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "count"), NPoco.Column("count")]
        public decimal Count { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 销售商品实体类
    /// </summary>
    [Serializable]
    public class HandOverProduct
    {
        /// <summary>
        /// Ignored by NPoco, so a query never fills it and the caller must set it. It is still
        /// serialized to JSON as Type, because this class is not opt-in.
        /// </summary>
        [NPoco.Ignore]
        public int Type { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty(PropertyName = "typeId"), NPoco.Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty(PropertyName = "typeName"), NPoco.Column("typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// Not mapped from the query. It is separate from ProductName, which the mapper fills from
        /// the productName column.
        /// </summary>
        [NPoco.Ignore]
        public string Name { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName"), NPoco.Column("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo"), NPoco.Column("productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [JsonProperty(PropertyName = "specName"), NPoco.Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// A string companion of the decimal Count. NPoco skips it, so it stays null until code
        /// assigns it.
        /// </summary>
        [NPoco.Ignore]
        public string ItemCount { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "count"), NPoco.Column("count")]
        public decimal Count { get; set; }

        /// <summary>
        /// Same pattern as ItemCount: a string set by the caller, next to the mapped SuitQuantity
        /// decimal.
        /// </summary>
        [NPoco.Ignore]
        public string ItemSuitQuantity { get; set; }

        /// <summary>
        /// 效期件数
        /// </summary>
        [JsonProperty(PropertyName = "suitQuantity"), NPoco.Column("suitQuantity")]
        public decimal SuitQuantity { get; set; }

        /// <summary>
        /// A string set by the caller, next to the mapped Amount. All three Item fields are
        /// unmapped, so a fresh query result leaves them null.
        /// </summary>
        [NPoco.Ignore]
        public string ItemAmount { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 交班统计实体类
    /// </summary>
    [Serializable]
    public class HandOverInfo
    {
        /// <summary>
        /// 销售模式
        /// </summary>
        [JsonProperty(PropertyName = "promotionType"), NPoco.Column("promotionType")]
        public int PromotionType { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "count"), NPoco.Column("count")]
        public int Count { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }
    }

    #endregion
}

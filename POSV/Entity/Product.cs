/*
 * Represents one product as a row of the pos_product table and as a JSON object, so the same
 * instance can be loaded by NPoco, written or read by Json.NET, and copied by binary
 * serialization. NPoco maps each property to the column named in its Column attribute. Because of
 * the opt-in setting, Json.NET handles only properties marked JsonProperty, under the names given
 * there. Those names equal the column names for every property except Memo, which is stored in
 * memo but travels in JSON as description. The id key is not auto-increment, so it must be set on
 * the object before an insert.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Product : BaseEntity
    {
        /// <summary>
        /// Gives NPoco and Json.NET a constructor with no arguments to create instances through. It
        /// sets nothing, so every string property starts as null and every int or decimal property
        /// as 0 until a row or JSON value fills it. For example, a Product read from JSON that has
        /// no price key keeps Price at 0m, and one without stopFlag keeps StopFlag at 0. The flags
        /// are ints rather than bools, so their meaning comes only from the numbers stored. Prices,
        /// tax rates and point values are decimal, which keeps money amounts free of binary
        /// floating-point rounding.
        /// </summary>
        public Product()
        {
        }

        /// <summary>
        /// 所属组织
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        [JsonProperty(PropertyName = "brandId")]
        [Column("brandId")]
        public string BrandId { get; set; }

        /// <summary>
        /// 商品分类ID
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 商品层级
        /// </summary>
        [JsonProperty(PropertyName = "typePath")]
        [Column("typePath")]
        public string TypePath { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        [JsonProperty(PropertyName = "shortName")]
        [Column("shortName")]
        public string ShortName { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>
        [JsonProperty(PropertyName = "spell")]
        [Column("spell")]
        public string Spell { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        [JsonProperty(PropertyName = "assistNo")]
        [Column("assistNo")]
        public string AssistNo { get; set; }

        /// <summary>
        /// 其他编码
        /// </summary>
        [JsonProperty(PropertyName = "otherNo")]
        [Column("otherNo")]
        public string OtherNo { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty(PropertyName = "barCode")]
        [Column("barCode")]
        public string BarCode { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        [JsonProperty(PropertyName = "english")]
        [Column("english")]
        public string English { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        [Column("unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 营业提成类型
        /// </summary>
        [JsonProperty(PropertyName = "commissionType")]
        [Column("commissionType")]
        public int CommissionType { get; set; }

        /// <summary>
        /// 营业提成值
        /// </summary>
        [JsonProperty(PropertyName = "commissionValue")]
        [Column("commissionValue")]
        public decimal CommissionValue { get; set; }

        /// <summary>
        /// 是否能打折
        /// </summary>
        [JsonProperty(PropertyName = "discountFlag")]
        [Column("discountFlag")]
        public int DiscountFlag { get; set; }

        /// <summary>
        /// 启动套餐分量
        /// </summary>
        [JsonProperty(PropertyName = "suitFlag")]
        [Column("suitFlag")]
        public int SuitFlag { get; set; }

        /// <summary>
        /// 包桌标识
        /// </summary>
        [JsonProperty(PropertyName = "tapleFlag")]
        [Column("tapleFlag")]
        public int TapleFlag { get; set; }

        /// <summary>
        /// 称重标识
        /// </summary>
        [JsonProperty(PropertyName = "weighFlag")]
        [Column("weighFlag")]
        public int WeighFlag { get; set; }

        /// <summary>
        /// 无当期价格标识
        /// </summary>
        [JsonProperty(PropertyName = "currentFlag")]
        [Column("currentFlag")]
        public int CurrentFlag { get; set; }

        /// <summary>
        /// 会员打折标识
        /// </summary>
        [JsonProperty(PropertyName = "mebDiscountFlag")]
        [Column("mebDiscountFlag")]
        public int MebDiscountFlag { get; set; }

        /// <summary>
        /// 赠送标识
        /// </summary>
        [JsonProperty(PropertyName = "giveFlag")]
        [Column("giveFlag")]
        public int GiveFlag { get; set; }

        /// <summary>
        /// 标签打印标识
        /// </summary>
        [JsonProperty(PropertyName = "labelPrintFlag")]
        [Column("labelPrintFlag")]
        public int LabelPrintFlag { get; set; }

        /// <summary>
        /// 促销标识
        /// </summary>
        [JsonProperty(PropertyName = "promotionFlag")]
        [Column("promotionFlag")]
        public int PromotionFlag { get; set; }

        /// <summary>
        /// 商品类型1菜品，2套餐
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        /// <summary>
        /// 是否需要库存
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag")]
        [Column("stockFlag")]
        public int StockFlag { get; set; }

        /// <summary>
        /// 积分方式(1奖励值,2积分值)
        /// </summary>
        [JsonProperty(PropertyName = "pointType")]
        [Column("pointType")]
        public int PointType { get; set; }

        /// <summary>
        /// 积分值
        /// </summary>
        [JsonProperty(PropertyName = "pointValue")]
        [Column("pointValue")]
        public decimal PointValue { get; set; }

        /// <summary>
        /// 进项税率
        /// </summary>
        [JsonProperty(PropertyName = "purchaseTax")]
        [Column("purchaseTax")]
        public decimal PurchaseTax { get; set; }

        /// <summary>
        /// 销项税率
        /// </summary>
        [JsonProperty(PropertyName = "saleTax")]
        [Column("saleTax")]
        public decimal SaleTax { get; set; }

        /// <summary>
        /// 旅游税率
        /// </summary>
        [JsonProperty(PropertyName = "lyRate")]
        [Column("lyRate")]
        public decimal LyRate { get; set; }

        /// <summary>
        /// 停售
        /// </summary>
        [JsonProperty(PropertyName = "stopFlag")]
        [Column("stopFlag")]
        public int StopFlag { get; set; }

        /// <summary>
        /// 所属组别
        /// </summary>
        [JsonProperty(PropertyName = "groupName")]
        [Column("groupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// 图片url
        /// </summary>
        [JsonProperty(PropertyName = "picture")]
        [Column("picture")]
        public string Picture { get; set; }

        /// <summary>
        /// 标准价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        [JsonProperty(PropertyName = "memberPrice")]
        [Column("memberPrice")]
        public decimal MemberPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        [JsonProperty(PropertyName = "costPrice")]
        [Column("costPrice")]
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 其他价
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice")]
        [Column("otherPrice")]
        public decimal OtherPrice { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        [JsonProperty(PropertyName = "purchasePrice")]
        [Column("purchasePrice")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// 最低折扣价
        /// </summary>
        [JsonProperty(PropertyName = "minPrice")]
        [Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>
        [JsonProperty(PropertyName = "dispatchPrice")]
        [Column("dispatchPrice")]
        public decimal DispatchPrice { get; set; }

        /// <summary>
        /// 规格数量
        /// </summary>
        [JsonProperty(PropertyName = "specCount")]
        [Column("specCount")]
        public int SpecCount { get; set; }
        /// <summary>
        /// 远程KDS打印
        /// </summary>
        [JsonProperty(PropertyName = "kdsFlag")]
        [Column("kdsFlag")]
        public int KdsFlag { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}

using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Stock {
    /// <summary>
    /// 原料品入库明细信息
    /// </summary>
     
    public class FoodMaterialDetailEntity {

        /// <summary>
		/// 租户编号
		/// </summary>
		[JsonProperty(PropertyName = "tenantId")]
		[Column("tenantId")]
        public string TenantId { get; set; }

		/// <summary>
		/// 商品的主键值
		/// </summary>
		[JsonProperty(PropertyName = "productId")]
		[Column("productId")]
        public string ProductId { get; set; }

		/// <summary>
		/// 商品规格的主键值
		/// </summary>
		[JsonProperty(PropertyName = "specId")]
		[Column("specId")]
        public string SpecId { get; set; }

		/// <summary>
		/// productName
		/// </summary>
		[JsonProperty(PropertyName = "productName")]
		[Column("productName")]
        public string ProductName { get; set; }

		/// <summary>
		/// 商品编号
		/// </summary>
		[JsonProperty(PropertyName = "productNo")]
		[Column("productNo")]
        public string ProductNo { get; set; }

		/// <summary>
		/// 商品规格
		/// </summary>
		[JsonProperty(PropertyName = "specName")]
		[Column("specName")]
        public string SpecName { get; set; }

		/// <summary>
		/// 配送计量单位Code
		/// </summary>
		[JsonProperty(PropertyName = "dispatchUnitId")]
		[Column("dispatchUnitId")]
        public string DispatchUnitId { get; set; }

		/// <summary>
		/// dispatchUnitName
		/// </summary>
		[JsonProperty(PropertyName = "dispatchUnitName")]
		[Column("dispatchUnitName")]
        public string DispatchUnitName { get; set; }

		/// <summary>
		/// 拼音码
		/// </summary>
		[JsonProperty(PropertyName = "spell")]
		[Column("spell")]
        public string Spell { get; set; }

		/// <summary>
		/// 商品描述
		/// </summary>
		[JsonProperty(PropertyName = "memo")]
		[Column("memo")]
        public string Memo { get; set; }

		/// <summary>
		/// 生成计量单位的Code
		/// </summary>
		[JsonProperty(PropertyName = "packUnitId")]
		[Column("packUnitId")]
        public string PackUnitId { get; set; }

		/// <summary>
		/// packUnitName
		/// </summary>
		[JsonProperty(PropertyName = "packUnitName")]
		[Column("packUnitName")]
        public string PackUnitName { get; set; }

		/// <summary>
		/// 数量
		/// </summary>
        public decimal StockAmount { get; set; }

		/// <summary>
		/// 入库数量
		/// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public decimal Money
        {
            // Money is worked out on every read and has no setter, so JSON cannot assign it. The
            // class is not opt-in, so Json.NET still writes it out under the name Money. For
            // example, an Amount of 12.5 at a Price of 3.2 gives 40.00.
            get {
                // When Price is 0, the result is 0 whatever the Amount is. This is the same as the
                // product would give. A negative Price or Amount passes through unchanged and
                // gives a negative sum.
                if (Price == 0)
                {
                    return 0;
                }
                else
                {
                    return Amount * Price; 
                }
            }
        }

        /// <summary>
        /// 描述信息
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 操作标记
        /// </summary>
        public string Operation { get; set; }
    }
}

using POSV.Entity;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Stock {
    /// <summary>
    /// 盘点明细信息
    /// </summary>
     
    public class StockCheckDetailEntity {

        /// <summary>
		/// 仓库的ID
		/// </summary>
		[JsonProperty(PropertyName = "storageId")]
		[Column("storageId")]
        public string StorageId { get; set; }

        /// <summary>
		/// 仓库的名称
		/// </summary>
		[JsonProperty(PropertyName = "storageName")]
		[Column("storageName")]
        public string StorageName { get; set; }

		/// <summary>
		/// 商品的ID
		/// </summary>
		[JsonProperty(PropertyName = "productId")]
		[Column("productId")]
        public string ProductId { get; set; }

		/// <summary>
		/// 商品的编号
		/// </summary>
		[JsonProperty(PropertyName = "productNo")]
		[Column("productNo")]
        public string ProductNo { get; set; }

		/// <summary>
		/// 商品的名称
		/// </summary>
		[JsonProperty(PropertyName = "productName")]
		[Column("productName")]
        public string ProductName { get; set; }

		/// <summary>
		/// 规格的ID
		/// </summary>
		[JsonProperty(PropertyName = "specId")]
		[Column("specId")]
        public string SpecId { get; set; }

		/// <summary>
		/// 规格的名称
		/// </summary>
		[JsonProperty(PropertyName = "specName")]
		[Column("specName")]
        public string SpecName { get; set; }

		/// <summary>
		/// 商品的描述
		/// </summary>
		[JsonProperty(PropertyName = "productDescription")]
		[Column("productDescription")]
        public string ProductDescription { get; set; }

		/// <summary>
		/// 计量单位的ID
		/// </summary>
		[JsonProperty(PropertyName = "stockUnitId")]
		[Column("stockUnitId")]
        public string StockUnitId { get; set; }

		/// <summary>
		/// 计量单位的名称
		/// </summary>
		[JsonProperty(PropertyName = "stockUnitName")]
		[Column("stockUnitName")]
        public string StockUnitName { get; set; }

		/// <summary>
		/// 描述信息
		/// </summary>
		[JsonProperty(PropertyName = "description")]
		[Column("description")]
        public string Description { get; set; }

		/// <summary>
		/// 操作(1-新增，2-修改，3-删除)
		/// </summary>
        public string Operation { get; set; }
    }
}

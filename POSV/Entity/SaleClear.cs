/*
 * Maps one row of pos_sale_clear, which holds quantity counters, time strings, stop details and
 * unit and spec details for one product. The class also serves as an IEqualityComparer that treats
 * two rows as the same when their Ids are equal. That makes it usable with Distinct or HashSet.
 * The comparer methods ignore the fields of the instance they are called on, so any instance, even
 * new SaleClear(), can act as the comparer.
 */
using System;
using Newtonsoft.Json;
using NPoco;
using System.Collections.Generic;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_sale_clear")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class SaleClear : BaseEntity, IEqualityComparer<SaleClear>
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        [Column("brandId")]
        public string BrandId { get; set; }

        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }

        [JsonProperty(PropertyName = "typeName")]
        [Column("typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// Unlike its neighbors, this property has no Column attribute, so its database mapping
        /// falls to NPoco's defaults.
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "productNo")]
        [Column("productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        [Column("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// All four counters are decimal, so they can hold fractional quantities exactly.
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        [Column("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty(PropertyName = "notify")]
        [Column("notify")]
        public decimal NotifyQuantity { get; set; }

        [JsonProperty(PropertyName = "sales")]
        [Column("sales")]
        public decimal SaleQuantity { get; set; }

        [JsonProperty(PropertyName = "total")]
        [Column("total")]
        public decimal TotalQuantity { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        [JsonProperty(PropertyName = "stopTime")]
        [Column("stopTime")]
        public string StopTime { get; set; }

        /// <summary>
        /// A new instance, or one read from JSON without a stopUser key, keeps "sync" as its value.
        /// </summary>
        [JsonProperty(PropertyName = "stopUser")]
        [Column("stopUser")]
        public string StopUser { get; set; } = "sync";

        [JsonProperty(PropertyName = "unitId")]
        [Column("unitId")]
        public string UnitId { get; set; }

        [JsonProperty(PropertyName = "unitName")]
        [Column("unitName")]
        public string UnitName { get; set; }

        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "suitFlag")]
        [Column("suitFlag")]
        public int SuitFlag { get; set; }

        [JsonProperty(PropertyName = "stopFlag")]
        [Column("stopFlag")]
        public int StopFlag { get; set; }

        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Included in JSON but marked Ignore for NPoco, so the value never reaches or comes from
        /// the table.
        /// </summary>
        [JsonProperty(PropertyName = "frozen")]
        [Ignore]
        public bool Frozen { get; set; }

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
        /// Both arguments, and x.Id, must be non-null, because the method calls Id.Equals directly.
        /// For example, two rows loaded separately with the same Id compare as equal.
        /// </summary>
        public bool Equals(SaleClear x, SaleClear y)
        {
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// Boxing Id into an object lets a null Id hash to 0 rather than throw. Equal Ids always
        /// give equal hashes, so this agrees with Equals.
        /// </summary>
        public int GetHashCode(SaleClear obj)
        {
            object id = obj.Id;
            return id == null ? 0 : id.GetHashCode();
        }
    }
}

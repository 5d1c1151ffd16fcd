/*
 * Describes one row of the sales summary: a type id and name, the product's name, spec and number,
 * and its sold count, per-unit quantity and amount.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// SalesOrderSummary reads the reply's list field as a List of this type; the three numeric
    /// fields are decimal, so JSON numbers keep their fractional digits, and a field missing from a
    /// row leaves 0 or null.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class SalesOrderSummaryResponse
    {
        /// <summary>
        /// 类型Id
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        public String TypeId { set; get; }


        /// <summary>
        /// 类型名称
        /// </summary>
        [JsonProperty(PropertyName = "typeName")]
        public String TypeName { set; get; }


        /// <summary>
        /// 产品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public String ProductName { set; get; }


        /// <summary>
        /// 产品规格
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public String SpecName { set; get; }


        /// <summary>
        /// 产品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public String ProductNo { set; get; }


        /// <summary>
        /// 销售数量
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        public decimal Count { set; get; }


        /// <summary>
        /// 每件数量
        /// </summary>
        [JsonProperty(PropertyName = "suitQuantity")]
        public decimal SuitQuantity { set; get; }


        /// <summary>
        /// 销售金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { set; get; }
    }
}

/*
 * Stores one line of pos_make_burden, tied to a making record through MakeId. Each line names a
 * burden product and spec, with a sales unit and amount. The key is the inherited id, which the
 * caller assigns.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 商品制作记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_make_burden"), NPoco.PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class MakeBurden : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "makeId"), NPoco.Column("makeId")]
        public string MakeId { get; set; }

        [JsonProperty(PropertyName = "burdenProductId"), NPoco.Column("burdenProductId")]
        public string BurdenProductId { get; set; }

        [JsonProperty(PropertyName = "burdenSpecId"), NPoco.Column("burdenSpecId")]
        public string BurdenSpecId { get; set; }

        [JsonProperty(PropertyName = "salesUnitId"), NPoco.Column("salesUnitId")]
        public string SalesUnitId { get; set; }

        // Decimal, so fractional amounts are kept exactly. It reads 0 when the source has no
        // value.
        [JsonProperty(PropertyName = "salesAmount"), NPoco.Column("salesAmount")]
        public decimal SalesAmount { get; set; }
    }
}

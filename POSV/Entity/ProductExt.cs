/*
 * Extends Product with display names and kitchen-related settings. It declares no TableName or
 * PrimaryKey of its own, and its Column attributes let NPoco fill these extra properties from
 * result columns with matching names. The Chuda, Chupin, Chuxian and KdsChupin groups each pair a
 * string flag with a string value, and Chuxian and KdsChupin also carry an integer time. SaleClear
 * is kept out of both the database and JSON, so it holds a value only if code attaches one after
 * loading.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductExt : Product
    {
        [JsonProperty(PropertyName = "typeName")]
        [Column("typeName")]
        public string TypeName { get; set; }

        [JsonProperty(PropertyName = "unitName")]
        [Column("unitName")]
        public string UnitName { get; set; }

        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// SpecId is a plain mapped column here, so it takes the spec column of whatever query
        /// fills this object.
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "chuda")]
        [Column("chuda")]
        public string Chuda { get; set; }

        [JsonProperty(PropertyName = "chudaFlag")]
        [Column("chudaFlag")]
        public string ChudaFlag { get; set; }

        [JsonProperty(PropertyName = "chupin")]
        [Column("chupin")]
        public string Chupin { get; set; }

        [JsonProperty(PropertyName = "chupinFlag")]
        [Column("chupinFlag")]
        public string ChupinFlag { get; set; }

        [JsonProperty(PropertyName = "chuDaLabelFlag")]
        [Column("chuDaLabelFlag")]
        public string ChuDaLabelFlag { get; set; }

        [JsonProperty(PropertyName = "chuDaLabel")]
        [Column("chuDaLabel")]
        public string ChuDaLabel { get; set; }

        [JsonProperty(PropertyName = "chuxian")]
        [Column("chuxian")]
        public string Chuxian { get; set; }

        [JsonProperty(PropertyName = "chuxianFlag")]
        [Column("chuxianFlag")]
        public string ChuxianFlag { get; set; }

        /// <summary>
        /// The two time values are ints, while their flags are strings, so callers compare them in
        /// different ways.
        /// </summary>
        [JsonProperty(PropertyName = "chuxianTime")]
        [Column("chuxianTime")]
        public int ChuxianTime { get; set; }

        [JsonProperty(PropertyName = "kdsChupin")]
        [Column("kdsChupin")]
        public string KdsChupin { get; set; }

        [JsonProperty(PropertyName = "kdsChupinFlag")]
        [Column("kdsChupinFlag")]
        public string KdsChupinFlag { get; set; }

        [JsonProperty(PropertyName = "kdsChupinTime")]
        [Column("kdsChupinTime")]
        public int KdsChupinTime { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON, and NPoco's Ignore keeps it out of reads and writes.
        /// After a load it stays null until it is set in code.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public SaleClear SaleClear { get; set; }

        public ProductExt()
        {
        }
    }
}

/*
 * Holds id, name and checked state for a product type selection. With no OptIn, Newtonsoft
 * serializes every public property, and the Column names let NPoco fill these from result columns.
 * IsChecked starts as false.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    [Serializable]
    public class SelectProductType
    {
        [JsonProperty(PropertyName = "id")]
        [Column("id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "isChecked")]
        [Column("isChecked")]
        public bool IsChecked { get; set; }
    }
}

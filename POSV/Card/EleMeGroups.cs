/*
 * Models grouped dish items in EleMe data. Each group has a type string and a list of dish items.
 * Each item carries ids, a name, price, quantity and total, plus two lists of value strings for
 * specs and attributes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeGroups
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "items")]
        public List<EleMeDishItem> Items { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeDishItem
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "skuId")]
        public string SkuId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        /// <summary>
        /// Quantity is an int, while Price and Total are decimal. Total is read as sent and is not
        /// recomputed from the other two here.
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public int Quantity { get; set; }

        [JsonProperty(PropertyName = "total")]
        public decimal Total { get; set; }

        /// <summary>
        /// Spec and attribute entries each hold one value string, and either list is null if its
        /// key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "newSpecs")]
        public List<EleMeDishItemSpec> NewSpecs { get; set; }

        [JsonProperty(PropertyName = "attributes")]
        public List<EleMeDishItemAttribute> Attributes { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeDishItemSpec
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeDishItemAttribute
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }
}

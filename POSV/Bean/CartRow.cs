/*
 * Holds one row's settings as a JSON-mapped object. With opt-in serialization, only the
 * [JsonProperty] members are written, and Equals compares the two objects' serialized text.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CartRow : IEquatable<CartRow>
    {
        [JsonProperty(PropertyName = "order")]
        public int Order { set; get; }

        [JsonProperty(PropertyName = "name")]
        public string Name { set; get; }

        [JsonProperty(PropertyName = "text")]
        public string Text { set; get; }

        [JsonProperty(PropertyName = "alias")]
        public string Alias { set; get; }

        [JsonProperty(PropertyName = "display")]
        public bool Display { set; get; }

        /// <summary>
        /// DefaultValue only records 80 as metadata. The property itself starts at 0 unless it is
        /// assigned or read from JSON.
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        [DefaultValue(80)]
        public long Width { set; get; }

        public bool Equals(CartRow obj)
        {
            if (obj == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(obj));
        }
    }
}

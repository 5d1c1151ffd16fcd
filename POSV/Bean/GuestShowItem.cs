/*
 * Holds a name, port and parameter that are written to JSON through opt-in attributes, and counts
 * two items as equal when their serialized text matches.
 */
using Newtonsoft.Json;
using POSV.Utils;
using System;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GuestShowItem : IEquatable<GuestShowItem>
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; }

        [JsonProperty(PropertyName = "parameter")]
        public GuestShowParameter Parameter { get; set; }

        public bool Equals(GuestShowItem other)
        {
            if (other == null)
            {
                return false;
            }
            // Compares the full serialized text of both items, so any difference in the serialized
            // output makes them unequal.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

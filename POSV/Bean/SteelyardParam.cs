/*
 * Holds a port name, brand and baud rate as a JSON-mapped object. A fresh instance uses COM1 at
 * 9600 baud, and Equals compares serialized text.
 */
using System;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SteelyardParam : IEquatable<SteelyardParam>
    {
        [JsonProperty(PropertyName = "port")]
        public string Port { set; get; } = "COM1";

        [JsonProperty(PropertyName = "name")]
        public SteelyardBrandEnum Name { set; get; }

        [JsonProperty(PropertyName = "baud")]
        public int Baud { set; get; } = 9600;

        public bool Equals(SteelyardParam other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

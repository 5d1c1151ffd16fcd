/*
 * Pairs a plan identifier with a kitchen display number. Opt-in serialization writes only these
 * two, as "pid" and "kdsNo". Two items are equal when both strings match, and a null other is
 * never equal.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class KitchenDisplayItem : IEquatable<KitchenDisplayItem>
    {
        [JsonProperty(PropertyName = "pid")]
        public string PlanId { get; set; }

        [JsonProperty(PropertyName = "kdsNo")]
        public string KdsNo { get; set; }

        public bool Equals(KitchenDisplayItem other)
        {
            if (other == null)
            {
                return false;
            }
            if (this.PlanId == other.PlanId && this.KdsNo == other.KdsNo)
            {
                return true;
            }
            return false;
        }
    }
}

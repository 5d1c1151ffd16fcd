/*
 * Holds member-card options under explicit JSON keys and compares instances by their serialized
 * text.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCardItem : IEquatable<MemberCardItem>
    {
        [JsonProperty(PropertyName = "enable")]
        public bool Enable { set; get; } = true;

        /// <summary>
        /// The three list properties have no initializer and start null, so callers must allow for
        /// a null list until one is assigned or loaded.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public List<MemberCardType> ListType { set; get; }

        [JsonProperty(PropertyName = "read")]
        public List<MemberCardReadType> ListReader { set; get; }

        [JsonProperty(PropertyName = "function")]
        public List<MemberCardFunctions> Function { set; get; }

        [JsonProperty(PropertyName = "default")]
        public MemberCardReadType DefaultType { set; get; } = MemberCardReadType.手机号码;

        /// <summary>
        /// PaymentType starts at 1 and accepts any int.
        /// </summary>
        [JsonProperty(PropertyName = "pay")]
        public int PaymentType { set; get; } = 1;

        public bool Equals(MemberCardItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

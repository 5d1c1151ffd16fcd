/*
 * Full-cut strategy as read from JSON: a type code, a list of FullCutItemEntity entries and a
 * memo.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 满减满送策略
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class FullCutEntity
    {
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        /// <summary>
        /// Values stays null when the JSON has no values key, as no list is created here.
        /// </summary>
        [JsonProperty(PropertyName = "values")]
        public List<FullCutItemEntity> Values { get; set; }

        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}

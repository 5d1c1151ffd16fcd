/*
 * Carries authorization details as JSON only; without table attributes it is not stored through
 * NPoco.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PosAuth
    {
        [JsonProperty(PropertyName = "costMode")]
        public int CostMode { get; set; }
        /// <summary>
        /// The due date stays as the text received, with no date parsing here.
        /// </summary>
        [JsonProperty(PropertyName = "dueDate")]
        public string DueDate { get; set; }
        [JsonProperty(PropertyName = "authDays")]
        public int AuthDays { get; set; }
    }
}

/*
 * Holds a plan id and four string blocks (resources, shortcuts, modules and cash-register config)
 * that are uploaded to the server for that plan.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// PosSetPlanUp copies all five properties into form parameters and lists the four other than
    /// PlanId among the signed fields.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class PosSetPlanUpRequest
    {
        /// <summary>
        /// POS方案ID
        /// </summary>
        [JsonProperty(PropertyName = "planId")]
        public String PlanId { set; get; }


        /// <summary>
        /// POS资源设置
        /// </summary>
        [JsonProperty(PropertyName = "resources")]
        public String Resources { set; get; }


        /// <summary>
        /// 快捷键
        /// </summary>
        [JsonProperty(PropertyName = "shortcut")]
        public String Shortcut { set; get; }


        /// <summary>
        /// 功能模块
        /// </summary>
        [JsonProperty(PropertyName = "module")]
        public String Module { set; get; }


        /// <summary>
        /// 收银配置
        /// </summary>
        [JsonProperty(PropertyName = "config")]
        public String Config { set; get; }
    }
}

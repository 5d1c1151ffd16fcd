/*
 * Describes one plan returned by the plan lookup: tenant, plan id, name and description, all read
 * as strings.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// PosSetPlan deserializes the reply's list field into a List of this type, and any field
    /// absent from an element stays null.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class PosSetPlanResponse
    {
        /// <summary>
        /// 租户编码
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public String TenantId { set; get; }


        /// <summary>
        /// 方案id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public String Id { set; get; }


        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public String Name { set; get; }


        /// <summary>
        /// 方案描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public String Description { set; get; }
    }
}

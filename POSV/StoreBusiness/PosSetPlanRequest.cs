/*
 * Carries the store id and terminal type for the plan lookup request.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// StoreBusinessUtils.PosSetPlan copies StoreId into the storeId form parameter.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class PosSetPlanRequest
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }


        /// <summary>
        /// 终端类型
        /// </summary>
        [JsonProperty(PropertyName = "terminalType")]
        public String TerminalType { set; get; }
    }
}

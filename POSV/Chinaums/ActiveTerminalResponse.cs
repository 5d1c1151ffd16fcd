using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 终端激活响应
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class ActiveTerminalResponse
    {
        /// <summary>
        /// These codes carry the gateway's result, so a parsed response can still report failure.
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errInfo")]
        public string ErrInfo { get; set; }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}

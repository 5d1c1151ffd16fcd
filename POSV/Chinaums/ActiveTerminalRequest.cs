/*
 * Holds merchant and terminal codes for terminal activation; ToString returns JsonUtils.Serialize
 * of the instance, so string concatenation or interpolation yields that text instead of the type
 * name.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 终端激活请求
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class ActiveTerminalRequest
    {
        [JsonProperty(PropertyName = "merchantCode")]
        public string MerchantCode { get; set; }

        [JsonProperty(PropertyName = "terminalCode")]
        public string TerminalCode { get; set; }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}

/*
 * Holds one value read from wmPoiReceiveCent as a long, so it arrives as a whole number rather
 * than a decimal.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PoiReceiveDetail
    {
        [JsonProperty(PropertyName = "wmPoiReceiveCent")]
        public long WmPoiReceiveCent { get; set; }
    }
}

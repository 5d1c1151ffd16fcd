/*
 * Has no JSON members under OptIn, so any body parsed into it is discarded.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ElecCouponConsumeResponse
    {
    }
}

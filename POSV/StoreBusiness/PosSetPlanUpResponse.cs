/*
 * Empty type that PosSetPlanUp uses as its response's Data type.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class PosSetPlanUpResponse
    {

    }
}

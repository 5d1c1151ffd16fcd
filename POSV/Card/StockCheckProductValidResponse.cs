using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 商品校验 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckProductValidResponse
{
            /// <summary> 商品规格编码 </summary>
    [JsonProperty("specId", PropertyName = "specId")]
    public string SpecId {get;set;}

    }
}

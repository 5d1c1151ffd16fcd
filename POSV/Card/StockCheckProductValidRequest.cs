using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 商品校验 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckProductValidRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 仓库编码 </summary>
    [JsonProperty("storageId", PropertyName = "storageId")]
    public string StorageId {get;set;}

            /// <summary> 商品规格编码集合 </summary>
    [JsonProperty("specIds", PropertyName = "specIds")]
    public string SpecIds {get;set;}

    }
}

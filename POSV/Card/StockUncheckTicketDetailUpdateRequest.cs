using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using POSV.Stock;

namespace POSV.Card
{
/// <summary>
/// 编辑盘点单信息 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockUncheckTicketDetailUpdateRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 操作人 </summary>
    [JsonProperty("workerNo", PropertyName = "workerNo")]
    public string WorkerNo {get;set;}

            /// <summary> 盘点单详细数据集合 </summary>
    [JsonProperty("detailList", PropertyName = "detailList")]
    public List<StockUncheckTicketDetailUpdate> DetailList {get;set;}

    }
}

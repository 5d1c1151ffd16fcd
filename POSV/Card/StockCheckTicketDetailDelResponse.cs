using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 删除盘点单详细 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketDetailDelResponse
{
    }
}

using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 修改盘点单状态 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketStatusUpdateResponse
{
    }
}

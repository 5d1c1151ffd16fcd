using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 编辑盘点单信息 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockUncheckTicketDetailUpdateResponse
{
    }
}

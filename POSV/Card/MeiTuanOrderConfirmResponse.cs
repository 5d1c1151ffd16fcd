using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 确认订单 响应数据 实体类
    /// 直接处理没有响应数据
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderConfirmResponse
    {
    }
}

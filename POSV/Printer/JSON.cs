/*
 * Passes straight through to Json.NET's JsonConvert with its default settings, so reading and
 * writing share one configuration.
 */
using Newtonsoft.Json;

namespace POSV.Printer
{
    /// <summary>
    /// 打印模版、打印内容的JSON读写
    /// </summary>
    public static class JSON
    {
        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}

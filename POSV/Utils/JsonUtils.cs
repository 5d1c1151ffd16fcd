/*
 * Wraps Newtonsoft.Json. Every call builds a fresh settings object from NewJsonSerializerSettings,
 * so serializing and deserializing use the same date and null rules.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Utils
{
    /// <summary>
    /// JSON序列化和反序列化
    /// </summary>
    public class JsonUtils
    {
        /// <summary>
        /// 获取JSON序列化对象
        /// </summary>
        /// <returns></returns>
        public static JsonSerializerSettings NewJsonSerializerSettings()
        {
            // Dates are written as yyyy-MM-dd HH:mm:ss, because a set DateFormatString takes
            // precedence over the Microsoft date format. Null-valued properties are left out on
            // output and skipped on input.
            return new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                DateFormatString = "yyyy-MM-dd HH:mm:ss",
                NullValueHandling = NullValueHandling.Ignore
            };
        }

        /// <summary>
        /// 将指定的对象序列化成 JSON 数据
        /// </summary>
        /// <param name="value">要序列化的对象</param>
        /// <returns></returns>
        public static string Serialize(object value)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            // Null members of value are omitted from the resulting JSON text.
            return JsonConvert.SerializeObject(value, settings);
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T Deserialize<T>(string json)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            // Parsing and type mismatches surface as Newtonsoft exceptions; nothing here catches
            // them.
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// 反序列化对象 
        /// </summary>
        /// <param name="json"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object Deserialize(string json, Type type)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            // The non-generic overload returns object, for callers that only know the target type
            // at run time.
            return JsonConvert.DeserializeObject(json, type, settings);
        }
    }
}

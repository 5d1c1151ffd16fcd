/*
 * Holds phone-line modem settings: a number prefix, an area code and a list of device entries.
 * Each entry defaults to port COM5, 9600 baud and model JD2000. Opt-in serialization writes only
 * members marked JsonProperty. Equality compares the JSON text of both objects, so the result
 * depends on every serialized field and on the order of the list entries.
 */
using Newtonsoft.Json;
using POSV.Utils;
using System;
using System.Collections.Generic;

namespace POSV.Bean
{
    /// <summary>
    /// 猫机参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TelephoneCatParameter : IEquatable<TelephoneCatParameter>
    {
        /// <summary>
        /// Parameter has no initializer, so it stays null until it is assigned.
        /// </summary>
        public TelephoneCatParameter()
        {
        }

        /// <summary>
        /// 号码前缀
        /// </summary>
        [JsonProperty(PropertyName = "prefix")]
        public string Prefix { get; set; }

        /// <summary>
        /// 区域号码
        /// </summary>
        [JsonProperty(PropertyName = "area")]
        public string AreaCode { get; set; }

        /// <summary>
        /// 参数集合
        /// </summary>
        [JsonProperty(PropertyName = "parameter")]
        public List<CatParameter> Parameter { get; set; }

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(TelephoneCatParameter other)
        {
            // Checked first so that only a non-null object reaches serialization.
            if (other == null)
            {
                return false;
            }
            // Two instances are equal only when they have the same prefix, the same area code, and
            // list entries with matching values in the same order, because these produce identical
            // strings.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }

    /// <summary>
    /// 猫机参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CatParameter
    {
        /// <summary>
        /// 猫机名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 串口
        /// </summary>
        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; } = "COM5";

        /// <summary>
        /// 波特率
        /// </summary>
        [JsonProperty(PropertyName = "baud")]
        public int Baud { get; set; } = 9600;

        /// <summary>
        /// 猫机型号
        /// </summary>
        [JsonProperty(PropertyName = "series")]
        public string Series { get; set; } = "JD2000";

        /// <summary>
        /// 是否启用
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        public bool Enable { get; set; }
    }
}

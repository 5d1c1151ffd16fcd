/*
 * A named value for printing whose DataType says whether Value holds a single item or a list;
 * Value is typed as object, so it can hold either. Only key, type and data are written to JSON.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class VariableValue
    {
        /// <summary>
        /// 变量名称
        /// </summary>
        [JsonProperty(PropertyName = "key")]
        public string Key { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public DataType DataType { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public object Value { get; set; }

        /// <summary>
        /// The text form is the JSON.Serialize output for this value.
        /// </summary>
        public override string ToString()
        {
            return JSON.Serialize(this);
        }
    }
}

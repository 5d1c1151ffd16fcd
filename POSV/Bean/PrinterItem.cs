/*
 * Describes one printer: its identity, the port string used to reach it and an optional
 * user-defined library path. It also holds the page width and DPI, a free-form settings
 * dictionary, and the raw command strings sent for alignment, font size, cutting, paper feed and
 * opening the cash box. Command strings are kept as comma-separated numbers. The three alignment
 * defaults differ only in their last value: 48, 49 and 50. Only members marked with JsonProperty
 * take part in JSON. Equality depends on Id, Name, Port and the contents of Data, so command
 * strings, Type, Dpi, PageWidth and DynamicLibrary never affect it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.Bean
{
    /// <summary>
    /// 打印机属性
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PrinterItem : IEquatable<PrinterItem>
    {
        #region Property Define

        /// <summary>
        /// 打印机对象ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; } = "";
        #region Describe Group

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; } = "";
        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; } //COM/LPT/WIN/NET/UDP:IPADDRESS:PORT

        #endregion
        #region 动态引擎属性

        [JsonProperty(PropertyName = "dynamic")]
        public string DynamicLibrary { get; set; } //DLL 类路径 User Define

        #endregion
        #region Printer Command

        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; } //0=对齐指令 1=分割 2=自定义数组         

        [JsonProperty(PropertyName = "dpi")]
        public int Dpi { get; set; }
        [JsonProperty(PropertyName = "width")]
        public int PageWidth { get; set; } //打印机打印宽度

        /// <summary>
        /// 打印参数设置
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public Dictionary<string, string> Data { get; set; }

        [JsonProperty(PropertyName = "ic")]
        public string InitCommand { get; set; }

        [JsonProperty(PropertyName = "left")]
        public string AlignLeftCommand { get; set; } = "27,97,48";

        [JsonProperty(PropertyName = "center")]
        public string AlignCenterCommand { get; set; } = "27,97,49";

        [JsonProperty(PropertyName = "right")]
        public string AlignRightCommand { get; set; } = "27,97,50";

        [JsonProperty(PropertyName = "dwc")]
        public string DoubleWidthCommand { get; set; }

        [JsonProperty(PropertyName = "cc")]
        public string CutPageCommand { get; set; }

        [JsonProperty(PropertyName = "dhc")]
        public string DoubleHeightCommand { get; set; }

        /// <summary>
        /// 正常字体指令
        /// </summary>
        [JsonProperty(PropertyName = "nc")]
        public string NormalCommand { get; set; }
        /// <summary>
        /// 倍宽倍高指令
        /// </summary>
        [JsonProperty(PropertyName = "dwhc")]
        public string DoubleWidthHeightCommand { get; set; }
        /// <summary>
        /// 走纸指令
        /// </summary>
        [JsonProperty(PropertyName = "feedBack")]
        public string FeedBackCommand { get; set; } = "27,101,n";

        /// <summary>
        /// 钱箱打开指令
        /// </summary>
        [JsonProperty(PropertyName = "cashbox")]
        public string CashboxCommand { get; set; }

        /// <summary>
        /// 自定义指令集
        /// </summary>
        [JsonProperty(PropertyName = "custom")]
        public int UserDefined { get; set; }

        #endregion

        #endregion

        public bool Equals(PrinterItem other)
        {
            if (other == null)
            {
                return false;
            }

            // A null Data equals only a null Data; an empty dictionary on both
            // passes the check.
            if (this.Data == null || other.Data == null)
            {
                if (this.Data != other.Data)
                    return false;
            }
            else if (this.Data.Keys.Count != other.Data.Keys.Count)
                return false;

            // The null-conditional with an empty fallback lets the loop run zero times when both
            // Data dictionaries are null. If only one side is null, the method has already
            // returned false above.
            foreach (string item in this.Data?.Keys ?? Enumerable.Empty<string>())
            {
                // 如果对应的键值对，存在于this中，但不存在于other中，返回false
                string otherValue;
                // The key counts already match, so finding every key of this in other with an
                // equal value means both dictionaries hold the same pairs. string.Equals is
                // ordinal here and treats null as equal to null. For example, {"a":"1"} against
                // {"a":"2"} returns false at this step.
                if (!other.Data.TryGetValue(item, out otherValue) || !string.Equals(this.Data[item], otherValue))
                {
                    return false;
                }
            }

            // The identity fields are checked only after the Data contents match. All three must
            // be equal, and a printer with the same Id but a different Port or Name is a different
            // printer.
            if (this.Port == other.Port
                && this.Name == other.Name
                && this.Id == other.Id)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns Name, so converting a printer to a string shows its name. Name defaults to an
        /// empty string, so a new instance yields empty text rather than null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}

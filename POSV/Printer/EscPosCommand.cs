/*
 * Holds one configurable command string per printer action (setup, text size, alignment, cut, cash
 * drawer and paper feed), saved and loaded as JSON under the short names given.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Printer
{
    /// <summary>
    /// 打印机指令集，每条指令为逗号分隔的十进制字节，如 "27,97,49"
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EscPosCommand
    {
        /// <summary>
        /// Property initializers run before Json.NET sets the properties found in the input, so
        /// each default stays in effect whenever the saved JSON lacks that key.
        /// </summary>
        [JsonProperty(PropertyName = "init")]
        public string InitCommand { get; set; } = "27,64";

        [JsonProperty(PropertyName = "normal")]
        public string NormalCommand { get; set; } = "27,33,0,28,33,0";

        [JsonProperty(PropertyName = "doubleHeight")]
        public string DoubleHeightCommand { get; set; } = "27,33,16,28,33,8";

        [JsonProperty(PropertyName = "doubleWidth")]
        public string DoubleWidthCommand { get; set; } = "27,33,32,28,33,4";

        [JsonProperty(PropertyName = "doubleWidthHeight")]
        public string DoubleWidthHeightCommand { get; set; } = "27,33,48,28,33,12";

        [JsonProperty(PropertyName = "cut")]
        public string CutPageCommand { get; set; } = "29,86,66";

        [JsonProperty(PropertyName = "cashbox")]
        public string CashboxCommand { get; set; } = "27,112,0,100,100";

        [JsonProperty(PropertyName = "alignCenter")]
        public string AlignCenterCommand { get; set; } = "27,97,49";

        [JsonProperty(PropertyName = "alignLeft")]
        public string AlignLeftCommand { get; set; } = "27,97,48";

        [JsonProperty(PropertyName = "alignRight")]
        public string AlignRightCommand { get; set; } = "27,97,50";

        /// <summary>
        /// 走纸指令，n 为走纸行数
        /// </summary>
        [JsonProperty(PropertyName = "feedBack")]
        public string FeedBackCommand { get; set; } = "27,101,n";
    }
}

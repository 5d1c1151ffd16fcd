/*
 * Print settings for a two-template row: a Tuple pairing two R2Template objects, with font style,
 * background color and background line style for the row. There is no row alignment here; each
 * R2Template carries its own AlignStyle.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class R2Parameter
    {
        /// <summary>
        /// 模版
        /// </summary>
        [JsonProperty(PropertyName = "template")]
        public Tuple<R2Template, R2Template> Template { get; set; }

        /// <summary>
        /// 字体样式
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// 文本背景颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        public Color BackColor { get; set; }

        /// <summary>
        /// 文本背景虚线样式
        /// </summary>
        [JsonProperty(PropertyName = "line")]
        public LineStyle LineStyle { get; set; }
    }
}

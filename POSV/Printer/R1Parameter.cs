/*
 * Print settings for a single-line row: a one-item Tuple holding an R1Template, with font style,
 * alignment, background color and background line style. Only these marked members go to JSON,
 * each under a short property name, so the template travels inside the parameter.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class R1Parameter
    {
        /// <summary>
        /// 模版
        /// </summary>
        [JsonProperty(PropertyName = "template")]
        public Tuple<R1Template> Template { get; set; }

        /// <summary>
        /// 字体样式
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }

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

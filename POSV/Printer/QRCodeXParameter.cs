/*
 * Print settings for a QR code row: a one-item Tuple holding the QRCodeXTemplate, plus font style,
 * alignment and size mode. Each is written to JSON under a short property name, and only these
 * marked members are serialized.
 */
using Newtonsoft.Json;
using QRCoder;
using System;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class QRCodeXParameter
    {
        /// <summary>
        /// QRCode模版
        /// </summary>
        [JsonProperty(PropertyName = "template")]
        public Tuple<QRCodeXTemplate> Template { get; set; }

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
        /// 二维码尺寸
        /// </summary>
        [JsonProperty(PropertyName = "size")]
        public QRCodeSizeMode SizeMode { get; set; }
    }
}

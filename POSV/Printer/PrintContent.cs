using System;
using System.Text;
using Newtonsoft.Json;

namespace POSV.Printer
{
    /// <summary>
    /// 一行打印内容：文本行（含ESC/POS指令）或条码、二维码、位图
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PrintContent
    {
        /// <summary>
        /// Rows with format None carry text and commands. QRCode and Bitmap rows carry only
        /// alignment commands in Content, plus an image file. Parse inserts the init command into
        /// the first row's Content.
        /// </summary>
        [JsonProperty(PropertyName = "format")]
        public RowFormat Format { get; set; }

        /// <summary>
        /// 文本内容；图片行为图片上方的说明文字
        /// </summary>
        [JsonProperty(PropertyName = "content")]
        public StringBuilder Content { get; set; }

        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }

        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// 条码、二维码、位图行的临时图片文件，打印后删除
        /// </summary>
        [JsonProperty(PropertyName = "bitmap")]
        public string BitmapFile { get; set; }
    }
}

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace POSV.Bean
{
    /// <summary>
    /// 标签打印
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class LabelTemplate
    {
        /// <summary>
        /// 模版名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 模版控制器元素
        /// </summary>
        [JsonProperty(PropertyName = "labelControl")]
        public LabelPrinterControl LabelControl { get; set; }

        #region Content

        /// <summary>
        /// 模版内容列表
        /// </summary>
        [JsonProperty(PropertyName = "labelContentList")]
        public List<LabelPrinterContent> LabelContentList { get; set; }

        #endregion
    }

    /// <summary>
    /// 标签打印模版控制器元素
    /// </summary>
    public class LabelPrinterControl
    {
        /// <summary>
        /// 屏幕分辨率
        /// </summary>
        [JsonProperty(PropertyName = "screenDpi")]
        public float ScreenDpi { get; set; }
        /// <summary>
        /// 行与行间距
        /// </summary>
        [JsonProperty(PropertyName = "rowGap")]
        public decimal RowGap { get; set; }

        #region 单个模版属性

        /// <summary>
        /// 单个标签宽
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        public decimal Width { get; set; }

        /// <summary>
        /// 单个标签高
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        public decimal Height { get; set; }
        #endregion

        #region 单个标签边距属性

        /// <summary>
        /// 标签纸 上下边距
        /// </summary>
        [JsonProperty(PropertyName = "paddingTop")]
        public decimal PaddingTop { get; set; }

        /// <summary>
        /// 标签纸 左右边距
        /// </summary>
        [JsonProperty(PropertyName = "paddingLeft")]
        public decimal PaddingLeft { get; set; }

        #endregion
    }

    /// <summary>
    /// 标签打印模版内容元素
    /// </summary>
    public class LabelPrinterContent
    {
        /// <summary>
        /// X坐标
        /// </summary>
        [JsonProperty(PropertyName = "x")]
        public int X { get; set; }

        /// <summary>
        /// Y坐标
        /// </summary>
        [JsonProperty(PropertyName = "y")]
        public int Y { get; set; }

        /// <summary>
        /// 打印文本宽
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }

        /// <summary>
        /// 打印文本高
        /// </summary>
        [JsonProperty(PropertyName = "Height")]
        public int Height { get; set; }

        #region
        /// <summary>
        /// 字体
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public Font Font { get; set; }

        /// <summary>
        ///  旋转角度
        /// </summary>
        [JsonProperty(PropertyName = "rotation")]
        public string Rotation { get; set; }

        /// <summary>
        /// 横放打印机倍数
        /// </summary>
        [JsonProperty(PropertyName = "x_multiplication")]
        public int X_multiplication { get; set; }

        /// <summary>
        /// 竖放打印机倍数
        /// </summary>
        [JsonProperty(PropertyName = "y_multiplication")]
        public int Y_multiplication { get; set; }
        #endregion

        /// <summary>
        /// 模版元素名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 模版元素值
        /// </summary>
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

    }
}

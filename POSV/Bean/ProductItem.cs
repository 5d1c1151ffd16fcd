/*
 * Keeps display settings for product items as a JSON-mapped object with opt-in serialization:
 * colors, fonts, size, column count, and extra color sets for sale-clear, sale-stop and selected
 * states. The height and column setters floor zero or negative input at 1, while width is stored
 * as given. Equals compares the serialized text of both objects, so they match only when every
 * opted-in property serializes identically.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductItem : IEquatable<ProductItem>
    {
        /// <summary>
        /// Starts as ProductShowType.简称和零售价. ShowCase has no initializer and starts at its type's
        /// default.
        /// </summary>
        private ProductShowType _showType = ProductShowType.简称和零售价;

        [JsonProperty(PropertyName = "type")]
        public ProductShowType ShowType
        {
            get { return _showType; }
            set { _showType = value; }
        }

        private ProductShowCase _showCase;

        [JsonProperty(PropertyName = "case")]
        public ProductShowCase ShowCase
        {
            get { return _showCase; }
            set { _showCase = value; }
        }

        /// <summary>
        /// Colors are stored as ColorTranslator.ToHtml strings so they serialize as plain text.
        /// Most default to DimGray, the text colors to White, and the selected back color to
        /// DarkRed.
        /// </summary>
        private string _backColor1 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "color1")]
        public string BackColor1
        {
            get { return _backColor1; }
            set { _backColor1 = value; }

        }

        private string _backColor2 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "color2")]
        public string BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; }
        }

        private string _textColor = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "tcolor")]
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        /// <summary>
        /// No initializer, so the font starts at SystemFont's default. SaleClearFont and
        /// SelProductFont below behave the same way.
        /// </summary>
        private SystemFont _productFont;

        [JsonProperty(PropertyName = "font")]
        public SystemFont ProductFont
        {
            get { return _productFont; }
            set { _productFont = value; }
        }

        /// <summary>
        /// Width has no floor, so 0 or a negative number is kept as assigned.
        /// </summary>
        private int _itemWidth = 80;

        [JsonProperty(PropertyName = "width")]
        public int ItemWidth
        {
            get { return _itemWidth; }
            set { _itemWidth = value; }
        }

        private int _itemHeight = 45;

        [JsonProperty(PropertyName = "height")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            // Example: setting 0 stores 1 and setting 60 stores 60. The floor also applies when a
            // deserializer assigns through this setter.
            set { _itemHeight = value <= 0 ? 1 : value; }
        }

        private int _columns = 1;

        [JsonProperty(PropertyName = "cols")]
        public int Columns
        {
            get { return _columns; }
            // Same floor: Columns never holds less than 1.
            set { _columns = value <= 0 ? 1 : value; }

        }

        [JsonProperty(PropertyName = "sccolor")]
        public string SaleClearColor { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        private string _color1 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "pcolor1")]
        public string PagerColor1
        {
            get { return _color1; }
            set { _color1 = value; }

        }

        private string _color2 = ColorTranslator.ToHtml(Color.DimGray);
        [JsonProperty(PropertyName = "pcolor2")]
        public string PagerColor2
        {
            get { return _color2; }
            set { _color2 = value; }
        }

        [JsonProperty(PropertyName = "snfcolor")]
        public string SaleClearNotifyColor { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "sctcolor")]
        public string SaleClearTextColor { get; set; } = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "scfont")]
        public SystemFont SaleClearFont { get; set; }

        [JsonProperty(PropertyName = "sscolor")]
        public string SaleStopColor { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "selcolor")]
        public string SelBackColor { get; set; } = ColorTranslator.ToHtml(Color.DarkRed);

        [JsonProperty(PropertyName = "seltcolor")]
        public string SelTextColor { get; set; } = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "selfont")]
        public SystemFont SelProductFont { get; set; }

        /// <summary>
        /// Defaults to CornerType.圆角 under the key "corner".
        /// </summary>
        [JsonProperty(PropertyName = "corner")]
        public CornerType ProductCornerType { set; get; } = CornerType.圆角;

        /// <summary>
        /// Null returns false before serializing. Otherwise both objects go through
        /// JsonUtils.Serialize and the strings are compared, so changing any opted-in property,
        /// including the sale-clear and selected colors, changes the result.
        /// </summary>
        public bool Equals(ProductItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

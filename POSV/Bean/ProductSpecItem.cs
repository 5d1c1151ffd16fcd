/*
 * Holds colors, font, column count, item size and a price flag as a JSON-mapped object whose
 * Equals compares serialized text. Its JSON keys are the same set that ProductMakeItem uses.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductSpecItem : IEquatable<ProductSpecItem>
    {
        /// <summary>
        /// The back colors start as DimGray and the text color as White, all stored as
        /// ColorTranslator.ToHtml strings.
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

        private string _txtColor = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "tColor")]
        public string TxtColor
        {
            get { return _txtColor; }
            set { _txtColor = value; }
        }

        /// <summary>
        /// No initializer, so the font starts at SystemFont's default value.
        /// </summary>
        private SystemFont _specFont;

        [JsonProperty(PropertyName = "font")]
        public SystemFont SpecFont
        {
            get { return _specFont; }
            set { _specFont = value; }
        }

        /// <summary>
        /// Columns start at 5, and height and width at 80. None of these setters clamp, so 0 or
        /// negative values are kept.
        /// </summary>
        private int _cols = 5;

        [JsonProperty(PropertyName = "cols")]
        public int Cols
        {
            get { return _cols; }
            set { _cols = value; }
        }

        private int _itemHeight = 80;

        [JsonProperty(PropertyName = "height")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }

        private int _itemWidth = 80;

        [JsonProperty(PropertyName = "width")]
        public int ItemWidth
        {
            get { return _itemWidth; }
            set { _itemWidth = value; }
        }

        /// <summary>
        /// ShowPrice starts true.
        /// </summary>
        private bool _showPrice = true;
        [JsonProperty(PropertyName = "showPrice")]
        public bool ShowPrice
        {
            get { return _showPrice; }
            set { _showPrice = value; }
        }

        /// <summary>
        /// Null returns false. Otherwise the JsonUtils.Serialize output for both objects must match
        /// exactly, so every opted-in property counts.
        /// </summary>
        public bool Equals(ProductSpecItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

/*
 * Holds colors, font, item size, column count and a price flag as a JSON-mapped object. Every
 * equality form compares serialized text, and GetHashCode hashes that same text.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductMakeItem : IEquatable<ProductSpecItem>, IEquatable<ProductMakeItem>
    {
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

        private SystemFont _makeFont;

        [JsonProperty(PropertyName = "font")]
        public SystemFont MakeFont
        {
            get { return _makeFont; }
            set { _makeFont = value; }
        }

        private int _itemWidth = 80;

        [JsonProperty(PropertyName = "width")]
        public int ItemWidth
        {
            get { return _itemWidth; }
            set { _itemWidth = value; }
        }

        /// <summary>
        /// Item height and columns are not clamped. They start at 80 and 7 and keep whatever is
        /// assigned.
        /// </summary>
        private int _itemHeight = 80;

        [JsonProperty(PropertyName = "height")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }

        private int _cols = 7;

        [JsonProperty(PropertyName = "cols")]
        public int Cols
        {
            get { return _cols; }
            set { _cols = value; }
        }

        private bool _showPrice = true;
        [JsonProperty(PropertyName = "showPrice")]
        public bool ShowPrice
        {
            get { return _showPrice; }
            set { _showPrice = value; }
        }

        /// <summary>
        /// Compares this item's serialized text with a ProductSpecItem's, so the result depends
        /// only on the two strings and not on the runtime types.
        /// </summary>
        public bool Equals(ProductSpecItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }

        public bool Equals(ProductMakeItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }

        public override bool Equals(object obj)
        {
            // The as-cast turns null, or any object that is not a ProductMakeItem, into null, and
            // the typed overload returns false for null. A ProductSpecItem passed as object
            // therefore compares false.
            return Equals(obj as ProductMakeItem);
        }

        public override int GetHashCode()
        {
            // Hashing the same text that Equals compares keeps the hash consistent with equality.
            // Editing a property after the item is placed in a hash set or dictionary changes its
            // hash.
            return JsonUtils.Serialize(this).GetHashCode();
        }
    }
}

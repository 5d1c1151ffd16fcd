/*
 * Holds the cart's list of CartRow entries plus row height, text color, title font and title color
 * as a JSON-mapped object. Equals compares serialized text, so the rows are compared through their
 * own serialized properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ShoppingCartItem : IEquatable<ShoppingCartItem>
    {
        /// <summary>
        /// Starts as an empty list, but the setter accepts null or any list as given.
        /// </summary>
        private List<CartRow> _rows = new List<CartRow>();

        [JsonProperty(PropertyName = "rows")]
        public List<CartRow> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }

        private int _rowHeight = 20;

        [JsonProperty(PropertyName = "height")]
        public int RowHeight
        {
            get { return _rowHeight; }
            // Unlike the floor of 1 used elsewhere, zero or negative input here resets to 20:
            // setting -5 stores 20, and setting 30 stores 30.
            set { _rowHeight = value <= 0 ? 20 : value; }
        }

        private string _textColor = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "tcolor")]
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        private SystemFont _titleFont = SystemFont.大字;

        [JsonProperty(PropertyName = "font")]
        public SystemFont TitleFont
        {
            get { return _titleFont; }
            set { _titleFont = value; }
        }

        private string _titleColor = ColorTranslator.ToHtml(Color.Black);

        [JsonProperty(PropertyName = "bcolor")]
        public string TitleColor
        {
            get { return _titleColor; }
            set { _titleColor = value; }
        }

        public bool Equals(ShoppingCartItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

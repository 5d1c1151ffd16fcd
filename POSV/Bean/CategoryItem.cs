/*
 * Keeps layout settings for category items as a JSON-mapped object. One set of properties is
 * prefixed Main, with JSON keys starting with m, and a mirrored set is prefixed Sub, with keys
 * starting with s. The row, column and height setters replace zero or negative input with 1.
 * Because that floor sits in the setter, it applies to every assignment, including one a JSON
 * deserializer makes through it. Colors are kept as strings, and Equals compares the serialized
 * text of both objects.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using POSV.Utils;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoryItem : IEquatable<CategoryItem>
    {
        /// <summary>
        /// Starts as CategoryShowType.系统默认 when neither code nor JSON sets it.
        /// </summary>
        private CategoryShowType _showType = CategoryShowType.系统默认;

        [JsonProperty(PropertyName = "type")]
        public CategoryShowType ShowType
        {
            get { return _showType; }
            set { _showType = value; }
        }

        /// <summary>
        /// No initializer, so ShowAllProduct starts false.
        /// </summary>
        [JsonProperty(PropertyName = "showall")]
        public bool ShowAllProduct { set; get; }

        /// <summary>
        /// Defaults to CornerType.圆角 through the auto-property initializer. The JSON key "corner"
        /// is the same one ProductItem uses.
        /// </summary>
        [JsonProperty(PropertyName = "corner")]
        public CornerType CategoryCornerType { set; get; } = CornerType.圆角;

        private bool _mainAutoItemWidth = true;

        [JsonProperty(PropertyName = "mauto")]
        public bool MainAutoItemWidth
        {
            get { return _mainAutoItemWidth; }
            set { _mainAutoItemWidth = value; }
        }

        /// <summary>
        /// Unlike rows, columns and height, the custom width has no floor, so 0 or a negative
        /// number is stored as given.
        /// </summary>
        private int _mainItemWidth = 80;

        [JsonProperty(PropertyName = "mwidth")]
        public int MainCustomItemWidth
        {
            get { return _mainItemWidth; }
            set { _mainItemWidth = value; }
        }

        private int _mainCategoryRows = 1;

        [JsonProperty(PropertyName = "mrows")]
        public int MainCategoryRows
        {
            get { return _mainCategoryRows; }
            // Example: assigning 0 or -3 stores 1, while 4 is kept as 4, so the row count never
            // drops below 1.
            set { _mainCategoryRows = value <= 0 ? 1 : value; }
        }

        private int _mainCategoryItemHeight = 45;

        [JsonProperty(PropertyName = "mheight")]
        public int MainCategoryItemHeight
        {
            get { return _mainCategoryItemHeight; }
            // Same floor as the row count: a height of 0 or less is stored as 1.
            set { _mainCategoryItemHeight = value <= 0 ? 1 : value; }
        }

        private int _mainCategoryColumns = 1;

        [JsonProperty(PropertyName = "mcols")]
        public int MainCategoryColumns
        {
            get { return _mainCategoryColumns; }
            set { _mainCategoryColumns = value <= 0 ? 1 : value; }
        }

        /// <summary>
        /// No initializer, so the font starts at SystemFont's default value until it is set or
        /// loaded.
        /// </summary>
        private SystemFont _mainCategoryFont;

        [JsonProperty(PropertyName = "mfont")]
        public SystemFont MainCategoryFont
        {
            get { return _mainCategoryFont; }
            set { _mainCategoryFont = value; }
        }

        private bool _mainCategoryCode;
        [JsonProperty(PropertyName = "mcode")]
        public bool MainCategoryCode
        {
            get { return _mainCategoryCode; }
            set { _mainCategoryCode = value; }
        }

        /// <summary>
        /// Colors are held as ColorTranslator.ToHtml strings rather than Color values, so they
        /// serialize as plain JSON text. ColorTranslator.FromHtml can turn them back into a Color.
        /// </summary>
        private string _mainCategoryBackColor1 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "mcolor1")]
        public string MainCategoryBackColor1
        {
            get { return _mainCategoryBackColor1; }
            set { _mainCategoryBackColor1 = value; }
        }

        private string _mainCategoryBackColor2 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "mcolor2")]
        public string MainCategoryBackColor2
        {
            get { return _mainCategoryBackColor2; }
            set { _mainCategoryBackColor2 = value; }
        }

        /// <summary>
        /// The selected color also starts as DimGray, the same as both back colors, until it is
        /// changed.
        /// </summary>
        private string _mainCategoryselectedColor = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "mcolor3")]
        public string MainCategorySelectedColor
        {
            get { return _mainCategoryselectedColor; }
            set { _mainCategoryselectedColor = value; }
        }

        /// <summary>
        /// The text color is the only main color that starts as White.
        /// </summary>
        private string _mainCategoryTextColor = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "mcolor4")]
        public string MainCategoryTextColor
        {
            get { return _mainCategoryTextColor; }
            set { _mainCategoryTextColor = value; }
        }

        /// <summary>
        /// The auto pager starts true, like the auto item width.
        /// </summary>
        private bool _mainAutoPager = true;

        [JsonProperty(PropertyName = "mpager")]
        public bool MainAutoPager
        {
            get { return _mainAutoPager; }
            set { _mainAutoPager = value; }
        }

        /// <summary>
        /// From here the Sub properties mirror the Main ones, with the same defaults and the same
        /// floor of 1 on rows, height and columns, under JSON keys that begin with s instead of m.
        /// </summary>
        private bool _subAutoItemWidth = true;

        [JsonProperty(PropertyName = "sauto")]
        public bool SubAutoItemWidth
        {
            get { return _subAutoItemWidth; }
            set { _subAutoItemWidth = value; }
        }

        /// <summary>
        /// The Sub custom width is stored unclamped, as the Main one is.
        /// </summary>
        private int _subItemWidth = 80;

        [JsonProperty(PropertyName = "swidth")]
        public int SubCustomItemWidth
        {
            get { return _subItemWidth; }
            set { _subItemWidth = value; }
        }

        private int _subCategoryRows = 1;

        [JsonProperty(PropertyName = "srows")]
        public int SubCategoryRows
        {
            get { return _subCategoryRows; }
            set { _subCategoryRows = value <= 0 ? 1 : value; }
        }

        private int _subCategoryItemHeight = 45;

        [JsonProperty(PropertyName = "sheight")]
        public int SubCategoryItemHeight
        {
            get { return _subCategoryItemHeight; }
            set { _subCategoryItemHeight = value <= 0 ? 1 : value; }
        }

        private int _subCategoryColumns = 1;

        [JsonProperty(PropertyName = "scols")]
        public int SubCategoryColumns
        {
            get { return _subCategoryColumns; }
            // Example: setting SubCategoryColumns to -1 stores 1.
            set { _subCategoryColumns = value <= 0 ? 1 : value; }
        }

        /// <summary>
        /// Starts at SystemFont's default value, like MainCategoryFont.
        /// </summary>
        private SystemFont _subCategoryFont;

        [JsonProperty(PropertyName = "sfont")]
        public SystemFont SubCategoryFont
        {
            get { return _subCategoryFont; }
            set { _subCategoryFont = value; }
        }

        private bool _subCategoryCode;

        [JsonProperty(PropertyName = "scode")]
        public bool SubCategoryCode
        {
            get { return _subCategoryCode; }
            set { _subCategoryCode = value; }
        }

        private string _subCategoryBackColor1 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "scolor1")]
        public string SubCategoryBackColor1
        {
            get { return _subCategoryBackColor1; }
            set { _subCategoryBackColor1 = value; }
        }

        private string _subCategoryBackColor2 = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "scolor2")]
        public string SubCategoryBackColor2
        {
            get { return _subCategoryBackColor2; }
            set { _subCategoryBackColor2 = value; }
        }

        private string _subCategoryselectedColor = ColorTranslator.ToHtml(Color.DimGray);

        [JsonProperty(PropertyName = "scolor3")]
        public string SubCategorySelectedColor
        {
            get { return _subCategoryselectedColor; }
            set { _subCategoryselectedColor = value; }
        }

        private string _subCategoryTextColor = ColorTranslator.ToHtml(Color.White);

        [JsonProperty(PropertyName = "scolor4")]
        public string SubCategoryTextColor
        {
            get { return _subCategoryTextColor; }
            set { _subCategoryTextColor = value; }
        }

        private bool _subAutoPager = true;

        [JsonProperty(PropertyName = "spager")]
        public bool SubAutoPager
        {
            get { return _subAutoPager; }
            set { _subAutoPager = value; }
        }

        /// <summary>
        /// Null returns false before any serialization. Otherwise the JsonUtils.Serialize strings
        /// must match exactly, so every [JsonProperty] member, Main and Sub alike, affects the
        /// result.
        /// </summary>
        public bool Equals(CategoryItem other)
        {
            if (other == null) return false;
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}

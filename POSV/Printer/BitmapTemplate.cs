/*
 * Describes the print-template elements (bitmap, QR code, barcode, line, row and column) as plain
 * property bags that Json.NET reads and writes. Every class opts in to serialization, so only
 * members tagged with JsonProperty go into the JSON, under the short lowercase keys given there.
 * RowTemplate pairs a RowFormat with one element held as an untyped object, and ColumnTempate can
 * only be built through its four-argument constructor.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Printer
{
    /// <summary>
    /// The element classes share the data, font, align, content and length keys, so their JSON
    /// shapes differ only in the extra keys each one adds.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BitmapTemplate
    {
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }

        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }
    }

    /// <summary>
    /// Adds the size key, read into a QRCodeSizeMode, to the shared key set.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class QRCodeTemplate
    {
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }
        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }
        [JsonProperty(PropertyName = "size")]
        public QRCodeSizeMode SizeMode { get; set; }
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }

    }

    /// <summary>
    /// Adds the showLable and lableContent keys. Template JSON must use exactly this spelling,
    /// because the keys are matched as written.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BarcodeTemplate
    {
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }
        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }
        [JsonProperty(PropertyName = "showLable")]
        public bool ShowLable { get; set; }
        [JsonProperty(PropertyName = "lableContent")]
        public string LableContent { get; set; }
    }

    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class LineTemplate
    {
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }
        /// <summary>
        /// 线条样式.
        /// </summary>
        [JsonProperty(PropertyName = "line")]
        public LineStyle LineStyle { get; set; }
        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }
    }
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class RowTemplate
    {
        [JsonProperty(PropertyName = "format")]
        public RowFormat RowFormat { get; set; }
        /// <summary>
        /// Declared as object, so deserialization yields a generic JSON value rather than one of
        /// the template classes above. Code that reads it has to inspect or convert it itself.
        /// </summary>
        [JsonProperty(PropertyName = "template")]
        public object Template { get; set; }
    }

    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ColumnTempate
    {
        /// <summary>
        /// This is the only constructor, so every instance is made through it, and it fills all
        /// four serialized properties from its arguments.
        /// </summary>
        public ColumnTempate(string name,AlignStyle alignStyle,string dataMember,int length)
        {
            this.Name = name;
            this.AlignStyle = alignStyle;
            this.DataMember = dataMember;
            this.Length = length;
        }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "align")]
        public AlignStyle AlignStyle { get; set; }
        /// <summary>
        /// The property name and its JSON key differ: the value is stored under vars.
        /// </summary>
        [JsonProperty(PropertyName = "vars")]
        public string DataMember { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }
    }
}

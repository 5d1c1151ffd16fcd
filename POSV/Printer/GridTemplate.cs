/*
 * Describes a grid section of a print template that Json.NET can read and write. Because of opt-in
 * serialization, only the properties marked JsonProperty are stored, under the short keys shown.
 * Columns are added in order through AddColumn.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace POSV.Printer
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class GridTemplate
    {
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }
        [JsonProperty(PropertyName = "columns")]
        public List<ColumnTempate> Columns
        {
            get { return this._columns; }
        }
        public void AddColumn(ColumnTempate column)
        {
            this.Columns.Add(column);
        }
        [JsonProperty(PropertyName = "line")]
        public LineStyle LineStyle { get; set; }
        [JsonProperty(PropertyName = "font")]
        public FontStyle FontStyle { get; set; }
        [JsonProperty(PropertyName = "contains")]
        public bool ContainsTotalRow { get; set; }
        [JsonProperty(PropertyName = "output")]
        public bool OutputTotalRow { get; set; }
        [JsonProperty(PropertyName = "newline")]
        public bool AllowNewLine { get; set; }
        [JsonProperty(PropertyName = "empty")]
        public bool NotAllowEmpty { get; set; }
        [JsonProperty(PropertyName = "header")]
        public bool NotAllowHeader { get; set; }
        [JsonProperty(PropertyName = "headerFont")]
        public bool HeaderFontStyle { get; set; }
        /// <summary>
        /// Set at construction, so Columns and AddColumn never see null. The field itself is not
        /// serialized.
        /// </summary>
        List<ColumnTempate> _columns = new List<ColumnTempate>();
    }
}

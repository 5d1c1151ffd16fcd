/*
 * Describes one printed text line built from a prefix, a first variable, a middle separator, a
 * second variable and a suffix, plus an optional condition variable, font, alignment and a
 * first-column percentage. The variables are picked from a shared data source dictionary that
 * stays in memory only, while the chosen key, texts, variables and styles are written to JSON
 * under short names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class R1Template
    {
        /// <summary>
        /// Keeps the caller's dictionary by reference; the texts start empty rather than null, all
        /// three variables start unbound, and the key starts at "默认数据源".
        /// </summary>
        public R1Template(Dictionary<string, List<VariableItem>> dataSource)
        {
            _dataSource = dataSource;
            this.DataSourceKey = "默认数据源";
            this.Prefix = string.Empty;
            this.Middle = string.Empty;
            this.Suffix = string.Empty;
            this.Var1 = new VariableItem();
            this.Var2 = new VariableItem();
            this.Condition = new VariableItem();
            // Defaults to 100, giving the first column the whole line; R2Template starts at 50.
            this.Percent = 100;
        }

        /// <summary>
        /// Backing store for DataSource; set only by the constructor or the setter.
        /// </summary>
        private Dictionary<string, List<VariableItem>> _dataSource;
        /// <summary>
        /// Excluded from JSON, so after loading only DataSourceKey says which source was chosen.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, List<VariableItem>> DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        /// <summary>
        /// 选中的数据源
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public string DataSourceKey { get; set; }

        /// <summary>
        /// 打印的条件
        /// </summary>
        [JsonProperty(PropertyName = "condition")]
        public VariableItem Condition { get; set; }

        /// <summary>
        /// 文本前缀
        /// </summary>
        [JsonProperty(PropertyName = "prefix")]
        public string Prefix { get; set; }

        /// <summary>
        /// 单行内容变量1
        /// </summary>
        [JsonProperty(PropertyName = "var1")]
        public VariableItem Var1 { get; set; }

        /// <summary>
        /// 文本间隔
        /// </summary>
        [JsonProperty(PropertyName = "middle")]
        public string Middle { get; set; }

        /// <summary>
        /// 单行内容变量2
        /// </summary>
        [JsonProperty(PropertyName = "var2")]
        public VariableItem Var2 { get; set; }

        /// <summary>
        /// 文本后缀
        /// </summary>
        [JsonProperty(PropertyName = "suffix")]
        public string Suffix { get; set; }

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
        /// 打印比例，单行中第一列占的比例
        /// </summary>
        [JsonProperty(PropertyName = "percent")]
        public decimal Percent { get; set; }
    }
}

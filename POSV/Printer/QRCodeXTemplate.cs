/*
 * Describes what a QR code row prints: which data source to read, a condition variable and the
 * variable whose content goes into the code. The data source dictionary is held only in memory,
 * while the selected key and the variables are written to JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Printer
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class QRCodeXTemplate
    {
        /// <summary>
        /// The dictionary is stored as given, not copied, so later changes to it show through
        /// DataSource; the key starts at "默认数据源" and both variables start unbound.
        /// </summary>
        public QRCodeXTemplate(Dictionary<string, List<VariableItem>> dataSource)
        {
            _dataSource = dataSource;
            this.DataSourceKey = "默认数据源";
            this.Var1 = new VariableItem();
            this.Condition = new VariableItem();
        }

        private Dictionary<string, List<VariableItem>> _dataSource;
        /// <summary>
        /// Marked JsonIgnore, so a template read back from JSON carries only DataSourceKey, not the
        /// dictionary.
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
        /// 二维码中打印的内容
        /// </summary>
        [JsonProperty(PropertyName = "var1")]
        public VariableItem Var1 { get; set; }

        /// <summary>
        /// The text form is JSON.Serialize applied to this template.
        /// </summary>
        public override string ToString()
        {
            return JSON.Serialize(this);
        }
    }
}

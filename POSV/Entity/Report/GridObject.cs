/*
 * Describes one grid column: its name, header, bound property, width, position, visibility and
 * editor. It is stored as JSON under the PascalCase names in the attributes, and only those tagged
 * members are written. CompareTo orders columns by Order, highest first.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Report
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GridObject : IComparable<GridObject>
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "HeaderText")]
        public string HeaderText { get; set; }

        [JsonProperty(PropertyName = "DataPropertyName")]
        public string DataPropertyName { get; set; }

        [JsonProperty(PropertyName = "Width")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public int Order { get; set; }

        [JsonProperty(PropertyName = "Display")]
        public bool Display { get; set; }

        [JsonProperty(PropertyName = "AllowEdit")]
        public bool AllowEdit { get; set; }

        /// <summary>
        /// 编辑类型
        /// </summary>
        [JsonProperty(PropertyName = "EditorType")]
        public string EditorType { get; set; } = "DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl";

        /// <summary>
        /// 比较大小 顺序 反向排序
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(GridObject other)
        {
            // A null column counts as greater, so non-null columns sort ahead of it.
            if (other == null)
            {
                return -1; //放最前
            }
            else
            {
                // Descending: a column with Order 5 compared with one of Order 3 returns -1 and
                // goes first. Equal Order values return 1, never 0.
                if (Order > other.Order)
                    return -1;
                else
                    return 1;
            }
        }

	 
    }
}

/*
 * Turns a saved designer layout into a printer template. Items keep their designed order. Parse
 * reads each item's raw JSON parameter as the type its ControlType names and adds one row per kept
 * item. Single-line, two-column and QR items are dropped when IsTrue rejects their condition
 * against data sources built from the arguments; grid, barcode and bitmap items are added
 * unconditionally. Items without a parameter, or with a type the switch does not handle, produce
 * nothing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace POSV.Printer
{
    /// <summary>
    /// 设计器保存的打印模版（*.designer）：按顺序排列的模版控件及其参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DesignerSurface
    {
        /// <summary>
        /// A getter-only list; Json.NET fills the existing instance when deserializing.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<DesignerItem> Items { get; } = new List<DesignerItem>();

        /// <summary>
        /// 按打印条件筛选控件，把变量绑定转成打印模版的行
        /// </summary>
        public PrinterTemplate Parse(List<VariableValue> args)
        {
            var sources = PrinterTemplate.ParseSources(args);
            var template = new PrinterTemplate();
            foreach (var item in Items)
            {
                if (item.Parameter == null) continue;
                switch (item.ControlType)
                {
                    case ControlType.单行模版:
                        {
                            var p = item.Parameter.ToObject<R1Parameter>();
                            var t = p.Template?.Item1;
                            if (t == null || !IsTrue(t.Condition, t.DataSourceKey, sources)) break;
                            var line = new LineTemplate { DataSourceKey = t.DataSourceKey, FontStyle = p.FontStyle, AlignStyle = p.AlignStyle, LineStyle = p.LineStyle };
                            // With Prefix "Total: ", Var1 bound to key K and Var2 unbound, the
                            // content is "Total: " + K + Middle + Suffix; unbound variables
                            // contribute nothing.
                            line.Content = t.Prefix + Key(t.Var1) + t.Middle + Key(t.Var2) + t.Suffix;
                            template.Rows.Add(new RowTemplate { RowFormat = RowFormat.Line, Template = line });
                        }
                        break;
                    case ControlType.两列模版:
                        {
                            var p = item.Parameter.ToObject<R2Parameter>();
                            // Only the first column's condition and data source decide whether the
                            // whole row prints; the second column's condition is not checked.
                            if (p.Template == null || !IsTrue(p.Template.Item1.Condition, p.Template.Item1.DataSourceKey, sources)) break;
                            var columns = new List<LineTemplate>();
                            foreach (var t in new[] { p.Template.Item1, p.Template.Item2 })
                            {
                                // Font and line style come from the control and alignment from
                                // each column; the (int) cast drops any fraction of Percent.
                                columns.Add(new LineTemplate { DataSourceKey = t.DataSourceKey, FontStyle = p.FontStyle, AlignStyle = t.AlignStyle, LineStyle = p.LineStyle, Length = (int)t.Percent, Content = t.Prefix + Key(t.Var1) + t.Middle + Key(t.Var2) + t.Suffix });
                            }
                            template.Rows.Add(new RowTemplate { RowFormat = RowFormat.Column, Template = columns });
                        }
                        break;
                    case ControlType.表格模版:
                        template.Rows.Add(new RowTemplate { RowFormat = RowFormat.Grid, Template = item.Parameter.ToObject<GridTemplate>() });
                        break;
                    case ControlType.条码模版:
                        template.Rows.Add(new RowTemplate { RowFormat = RowFormat.Barcode, Template = item.Parameter.ToObject<BarcodeTemplate>() });
                        break;
                    case ControlType.二维码模版:
                        {
                            var p = item.Parameter.ToObject<QRCodeXParameter>();
                            var t = p.Template?.Item1;
                            if (t == null || !IsTrue(t.Condition, t.DataSourceKey, sources)) break;
                            // Only Var1 is used as the QR content key.
                            var qr = new QRCodeTemplate { DataSourceKey = t.DataSourceKey, FontStyle = p.FontStyle, AlignStyle = p.AlignStyle, SizeMode = p.SizeMode, Content = Key(t.Var1) };
                            template.Rows.Add(new RowTemplate { RowFormat = RowFormat.QRCode, Template = qr });
                        }
                        break;
                    case ControlType.位图模版:
                        template.Rows.Add(new RowTemplate { RowFormat = RowFormat.Bitmap, Template = item.Parameter.ToObject<BitmapTemplate>() });
                        break;
                }
            }
            return template;
        }

        private static string Key(VariableItem item)
        {
            // A key equal to a fresh VariableItem's default key counts as unbound, the same as a
            // null item.
            return item == null || item.Key == new VariableItem().Key ? "" : item.Key;
        }

        /// <summary>
        /// 未绑定条件时总是打印；绑定时变量值为空、0 或 False 则不打印
        /// </summary>
        private static bool IsTrue(VariableItem condition, string dataSourceKey, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            var key = Key(condition);
            if (key == "") return true;
            // The key is resolved against the first record of the item's data source, and a result
            // equal to the key itself is treated as not found, which drops the row. Values "0",
            // "0.00", "FALSE" and blanks also drop it; "3" or "abc" keep it.
            var value = PrinterTemplate.Replace(key, PrinterTemplate.FirstRecord(sources, dataSourceKey), sources);
            decimal number;
            return !(value == key || string.IsNullOrWhiteSpace(value) || "false".Equals(value.Trim(), StringComparison.OrdinalIgnoreCase)
                || (decimal.TryParse(value, out number) && number == 0));
        }
    }

    /// <summary>
    /// 设计面上的一个模版控件
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DesignerItem
    {
        [JsonProperty(PropertyName = "type")]
        public ControlType ControlType { get; set; }

        /// <summary>
        /// 按 ControlType：R1Parameter、R2Parameter、GridTemplate、BarcodeTemplate、QRCodeXParameter、BitmapTemplate
        /// </summary>
        [JsonProperty(PropertyName = "parameter")]
        public JObject Parameter { get; set; }
    }
}

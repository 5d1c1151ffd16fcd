using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using QRCoder;

namespace POSV.Printer
{
    /// <summary>
    /// 打印模版：设计器模版解析后的行；Parse 用数据和打印机指令集生成打印内容（ESC/POS）
    /// </summary>
    public class PrinterTemplate
    {
        /// <summary>
        /// Each Template's type follows RowFormat: LineTemplate, a two-item
        /// List&lt;LineTemplate&gt;, GridTemplate, BarcodeTemplate, QRCodeTemplate or
        /// BitmapTemplate. Parse casts to these, so a mismatch throws InvalidCastException.
        /// </summary>
        public List<RowTemplate> Rows { get; } = new List<RowTemplate>();

        /// <summary>
        /// Set after a QR code or bitmap and cleared by the next text row. This state makes one
        /// instance unsuitable for concurrent Parse calls.
        /// </summary>
        private bool _afterImage;

        /// <summary>
        /// 按打印机纸宽排版：headerLine/footerLine 为首尾空行数；末尾按打印机设置走纸、切纸、弹钱箱
        /// </summary>
        public List<PrintContent> Parse(PrinterObject pobj, List<VariableValue> args, int headerLine = 0, int footerLine = 0)
        {
            var sources = ParseSources(args);
            var cmd = pobj.EscPosCommand ?? new EscPosCommand();
            // For example, PageWidth 58 gives 32, 76 gives 40, and 80 gives 48.
            int width = (int)(pobj.PageWidth <= 58 ? PagerType.每行32个字符_58纸 : pobj.PageWidth <= 76 ? PagerType.每行40个字符_76纸 : PagerType.每行48个字符_80纸);
            var content = new List<PrintContent>();
            // Reset so that an image at the end of a previous Parse does not prefix this first
            // line.
            _afterImage = false;
            for (int i = 0; i < headerLine; i++) content.Add(TextRow(cmd, AlignStyle.居左, FontStyle.正常字体, ""));
            foreach (var row in Rows)
            {
                switch (row.RowFormat)
                {
                    case RowFormat.Line:
                        ParseLine(content, cmd, (LineTemplate)row.Template, width, sources);
                        break;
                    case RowFormat.Column:
                        ParseColumns(content, cmd, (List<LineTemplate>)row.Template, width, sources);
                        break;
                    case RowFormat.Grid:
                        ParseGrid(content, cmd, (GridTemplate)row.Template, width, sources);
                        break;
                    case RowFormat.Barcode:
                        ParseBarcode(content, cmd, (BarcodeTemplate)row.Template, sources);
                        break;
                    case RowFormat.QRCode:
                        ParseQRCode(content, cmd, (QRCodeTemplate)row.Template, sources);
                        break;
                    case RowFormat.Bitmap:
                        ParseBitmap(content, cmd, (BitmapTemplate)row.Template, pobj, sources);
                        break;
                }
            }
            for (int i = 0; i < footerLine; i++) content.Add(TextRow(cmd, AlignStyle.居左, FontStyle.正常字体, ""));
            var end = new StringBuilder();
            // Every "n" in the command is replaced, so a custom command must use "n" only as the
            // row-count placeholder.
            if (pobj.FeedBackRow > 0 && !string.IsNullOrEmpty(cmd.FeedBackCommand)) end.Append(Command(cmd.FeedBackCommand.Replace("n", pobj.FeedBackRow.ToString())));
            if (pobj.CutPager) end.Append(Command(cmd.CutPageCommand));
            if (pobj.OpenCashbox) end.Append(Command(cmd.CashboxCommand));
            if (end.Length > 0) content.Add(new PrintContent { Format = RowFormat.None, Content = end, AlignStyle = AlignStyle.居左, FontStyle = FontStyle.正常字体, BitmapFile = string.Empty });
            // Init goes at the very start of the output, ahead of header lines and images. With no
            // rows at all, nothing is sent, not even init.
            if (content.Count > 0) content[0].Content = (content[0].Content ?? new StringBuilder()).Insert(0, Command(cmd.InitCommand));
            return content;
        }

        /// <summary>
        /// 弹钱箱的打印内容
        /// </summary>
        public PrintContent OpenCashbox(PrinterObject pobj)
        {
            // Returns only the cash drawer command, without the init command that Parse adds.
            var cmd = pobj.EscPosCommand ?? new EscPosCommand();
            return new PrintContent { Format = RowFormat.None, Content = new StringBuilder(Command(cmd.CashboxCommand)), AlignStyle = AlignStyle.居左, FontStyle = FontStyle.正常字体, BitmapFile = string.Empty };
        }

        private void ParseLine(List<PrintContent> content, EscPosCommand cmd, LineTemplate t, int width, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            // An unbound or unknown source yields one empty record, so the line prints once. A
            // list source prints one line per record, and an empty list prints nothing.
            foreach (var record in Records(sources, t.DataSourceKey))
            {
                var text = Replace(t.Content, record, sources);
                // Unfilled lines use printer alignment. Filled lines are padded in the text itself
                // and sent left-aligned.
                if (t.LineStyle == LineStyle.不填充)
                {
                    content.Add(TextRow(cmd, t.AlignStyle, t.FontStyle, text));
                }
                else
                {
                    // Double width halves the available characters, for example from 48 to 24.
                    content.Add(TextRow(cmd, AlignStyle.居左, t.FontStyle, Fit(text, width / Factor(t.FontStyle), t.AlignStyle, FillChar(t.LineStyle))));
                }
            }
        }

        private void ParseColumns(List<PrintContent> content, EscPosCommand cmd, List<LineTemplate> columns, int width, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            // The first column supplies the data source, font and fill character for both columns.
            // At least two entries are required.
            var first = columns[0];
            int total = width / Factor(first.FontStyle);
            // For example, a total of 48 with weights 60 and 40 gives 48*60/100 = 28 on the left
            // and 20 on the right. Max(1) avoids dividing by zero when all weights are 0.
            int left = total * first.Length / Math.Max(1, columns.Sum(x => x.Length));
            foreach (var record in Records(sources, first.DataSourceKey))
            {
                var text = Fit(Replace(first.Content, record, sources), left, first.AlignStyle, FillChar(first.LineStyle))
                    + Fit(Replace(columns[1].Content, record, sources), total - left, columns[1].AlignStyle, FillChar(first.LineStyle));
                content.Add(TextRow(cmd, AlignStyle.居左, first.FontStyle, text));
            }
        }

        private void ParseGrid(List<PrintContent> content, EscPosCommand cmd, GridTemplate t, int width, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            // Copied so that removing the total row leaves the shared source unchanged. A missing
            // source gives no records.
            var records = new List<Dictionary<string, string>>(sources.ContainsKey(t.DataSourceKey ?? "") ? sources[t.DataSourceKey] : new List<Dictionary<string, string>>());
            Dictionary<string, string> totalRow = null;
            if (t.ContainsTotalRow && records.Count > 0)
            {
                totalRow = records[records.Count - 1];
                records.RemoveAt(records.Count - 1);
            }
            if (t.NotAllowEmpty && records.Count == 0) return;
            int total = width / Factor(t.FontStyle);
            int sum = Math.Max(1, t.Columns.Sum(x => x.Length));
            // Integer division loses characters. For example, 48 split by weights 5, 2 and 3 gives
            // 24, 9 and 14, which sum to 47; the last column gets the remaining 1 and becomes 15.
            var lengths = t.Columns.Select(x => total * x.Length / sum).ToList();
            if (lengths.Count > 0) lengths[lengths.Count - 1] += total - lengths.Sum();
            // The separator spans the whole line width in the grid font.
            string separator = t.LineStyle == LineStyle.不填充 ? null : new string(FillChar(t.LineStyle), total);
            if (!t.NotAllowHeader)
            {
                var header = new StringBuilder();
                for (int i = 0; i < t.Columns.Count; i++) header.Append(Fit(t.Columns[i].Name, lengths[i], t.Columns[i].AlignStyle, ' '));
                content.Add(TextRow(cmd, AlignStyle.居左, t.HeaderFontStyle ? t.FontStyle : FontStyle.正常字体, header.ToString()));
                if (separator != null) content.Add(TextRow(cmd, AlignStyle.居左, t.FontStyle, separator));
            }
            foreach (var record in records) GridRow(content, cmd, t, lengths, record, sources);
            if (totalRow != null && t.OutputTotalRow)
            {
                if (separator != null) content.Add(TextRow(cmd, AlignStyle.居左, t.FontStyle, separator));
                GridRow(content, cmd, t, lengths, totalRow, sources);
            }
        }

        private void GridRow(List<PrintContent> content, EscPosCommand cmd, GridTemplate t, List<int> lengths, Dictionary<string, string> record, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            var cells = t.Columns.Select(x => Replace(x.DataMember, record, sources)).ToList();
            // 首列超宽且允许换行时，首列单独占一行
            if (t.AllowNewLine && cells.Count > 1 && Width(cells[0]) > lengths[0])
            {
                // The overlong cell prints untruncated here.
                content.Add(TextRow(cmd, AlignStyle.居左, t.FontStyle, cells[0]));
                cells[0] = "";
            }
            var line = new StringBuilder();
            // Each cell is truncated or padded to exactly its column width, so the row fills the
            // line.
            for (int i = 0; i < cells.Count; i++) line.Append(Fit(cells[i], lengths[i], t.Columns[i].AlignStyle, ' '));
            content.Add(TextRow(cmd, AlignStyle.居左, t.FontStyle, line.ToString()));
        }

        private void ParseBarcode(List<PrintContent> content, EscPosCommand cmd, BarcodeTemplate t, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            var code = Replace(t.Content, FirstRecord(sources, t.DataSourceKey), sources);
            // Longer codes are skipped. The limit keeps the count byte, code length plus 2, at 127
            // or less.
            if (string.IsNullOrWhiteSpace(code) || code.Length > 125) return;
            // GS h 高度，GS H 条码文字位置（2=下方），GS k 73 CODE128
            var text = new StringBuilder(Command(AlignCommand(cmd, t.AlignStyle)));
            text.Append("\x1D\x68\x50").Append("\x1D\x48").Append(t.ShowLable ? '\x02' : '\x00');
            // The count byte includes the two "{B" characters, so code "12345" sends 7.
            text.Append("\x1D\x6B\x49").Append((char)(code.Length + 2)).Append("{B").Append(code);
            content.Add(Row(text));
        }

        private void ParseQRCode(List<PrintContent> content, EscPosCommand cmd, QRCodeTemplate t, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            var text = Replace(t.Content, FirstRecord(sources, t.DataSourceKey), sources);
            if (string.IsNullOrWhiteSpace(text)) return;
            // Each image gets a unique temp file. The printing side deletes it after use.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            using (var qr = new QRCode(data))
            using (var bitmap = qr.GetGraphic(t.SizeMode == QRCodeSizeMode.小图 ? 3 : t.SizeMode == QRCodeSizeMode.大图 ? 6 : 4))
            {
                bitmap.Save(file, ImageFormat.Bmp);
            }
            content.Add(new PrintContent { Format = RowFormat.QRCode, Content = new StringBuilder(Command(AlignCommand(cmd, t.AlignStyle))), AlignStyle = t.AlignStyle, FontStyle = t.FontStyle, BitmapFile = file });
            _afterImage = true;
        }

        /// <summary>
        /// 位图按纸宽缩小并转为黑白（打印时 R=0 的点为黑）
        /// </summary>
        private void ParseBitmap(List<PrintContent> content, EscPosCommand cmd, BitmapTemplate t, PrinterObject pobj, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            var path = Replace(t.Content, FirstRecord(sources, t.DataSourceKey), sources);
            if (string.IsNullOrWhiteSpace(path)) return;
            // Relative paths resolve against the application folder. An absolute path is left
            // unchanged by Path.Combine.
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            if (!File.Exists(path)) return;
            int dots = pobj.PageWidth <= 58 ? 384 : 576;
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            using (var source = new Bitmap(path))
            {
                // Images are only ever shrunk. For example, an 800×600 image on 576 dots scales by
                // 0.72 to 576×432.
                double scale = Math.Min(1.0, (double)dots / source.Width);
                // Max(1) keeps a very small result at least one pixel in each dimension.
                using (var target = new Bitmap(source, Math.Max(1, (int)(source.Width * scale)), Math.Max(1, (int)(source.Height * scale))))
                {
                    for (int x = 0; x < target.Width; x++)
                        for (int y = 0; y < target.Height; y++)
                        {
                            var c = target.GetPixel(x, y);
                            // Pixels with alpha of 127 or less become white, whatever their
                            // colour.
                            target.SetPixel(x, y, c.A > 127 && c.GetBrightness() < 0.5f ? Color.Black : Color.White);
                        }
                    target.Save(file, ImageFormat.Bmp);
                }
            }
            content.Add(new PrintContent { Format = RowFormat.Bitmap, Content = new StringBuilder(Command(AlignCommand(cmd, t.AlignStyle))), AlignStyle = t.AlignStyle, FontStyle = t.FontStyle, BitmapFile = file });
            _afterImage = true;
        }

        private PrintContent TextRow(EscPosCommand cmd, AlignStyle align, FontStyle font, string text)
        {
            var sb = new StringBuilder();
            // 图片之后恢复默认行距（图片把行距设为0）
            if (_afterImage) sb.Append("\x1B\x32");
            // Cleared here so only the first text row after an image gets the spacing reset.
            _afterImage = false;
            sb.Append(Command(AlignCommand(cmd, align))).Append(Command(FontCommand(cmd, font))).Append(text);
            return new PrintContent { Format = RowFormat.None, Content = sb, AlignStyle = align, FontStyle = font, BitmapFile = string.Empty };
        }

        private PrintContent Row(StringBuilder text)
        {
            // Barcode rows get the same spacing reset as text rows. The trailing command row from
            // Parse does not.
            if (_afterImage) text.Insert(0, "\x1B\x32");
            _afterImage = false;
            return new PrintContent { Format = RowFormat.None, Content = text, AlignStyle = AlignStyle.居左, FontStyle = FontStyle.正常字体, BitmapFile = string.Empty };
        }

        private static string AlignCommand(EscPosCommand cmd, AlignStyle align)
        {
            // Any value other than centre or right means left.
            return align == AlignStyle.居中 ? cmd.AlignCenterCommand : align == AlignStyle.居右 ? cmd.AlignRightCommand : cmd.AlignLeftCommand;
        }

        private static string FontCommand(EscPosCommand cmd, FontStyle font)
        {
            switch (font)
            {
                case FontStyle.倍宽字体: return cmd.DoubleWidthCommand;
                case FontStyle.倍高字体: return cmd.DoubleHeightCommand;
                case FontStyle.倍宽倍高: return cmd.DoubleWidthHeightCommand;
                default: return cmd.NormalCommand;
            }
        }

        private static int Factor(FontStyle font)
        {
            // Only width-doubling styles narrow the line; 倍高字体 keeps the full width.
            return font == FontStyle.倍宽字体 || font == FontStyle.倍宽倍高 ? 2 : 1;
        }

        private static char FillChar(LineStyle line)
        {
            switch (line)
            {
                case LineStyle.中划线: return '-';
                case LineStyle.双划线: return '=';
                case LineStyle.星号线: return '*';
                case LineStyle.井号线: return '#';
                case LineStyle.加号线: return '+';
                case LineStyle.下划线: return '_';
                default: return ' ';
            }
        }

        /// <summary>
        /// 逗号分隔的十进制字节指令转成字符串，如 "27,97,49"
        /// </summary>
        private static string Command(string command)
        {
            // An unset or blank command produces no bytes.
            if (string.IsNullOrWhiteSpace(command)) return "";
            var sb = new StringBuilder();
            foreach (var part in command.Split(','))
            {
                byte b;
                // Parts that are not bytes are dropped silently, so "27,x,64" yields two
                // characters.
                if (byte.TryParse(part.Trim(), out b)) sb.Append((char)b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 打印宽度：全角字符占两个字符位
        /// </summary>
        private static int Width(string text)
        {
            // Every UTF-16 unit of 0x80 or more counts as two. For example, "可乐x2" is 6 wide.
            return text.Sum(c => c < 0x80 ? 1 : 2);
        }

        /// <summary>
        /// 截断或按对齐方式用填充字符补足到 width 个字符位
        /// </summary>
        private static string Fit(string text, int width, AlignStyle align, char fill)
        {
            text = text ?? "";
            while (Width(text) > width && text.Length > 0) text = text.Substring(0, text.Length - 1);
            int pad = width - Width(text);
            switch (align)
            {
                case AlignStyle.居右: return new string(fill, pad) + text;
                // An odd pad puts the extra fill on the right, so a pad of 5 gives 2 on the left
                // and 3 on the right.
                case AlignStyle.居中: return new string(fill, pad / 2) + text + new string(fill, pad - pad / 2);
                default: return text + new string(fill, pad);
            }
        }

        /// <summary>
        /// 数据源：键为数据源名称，值为记录（对象为一条，数组为多条）
        /// </summary>
        internal static Dictionary<string, List<Dictionary<string, string>>> ParseSources(List<VariableValue> args)
        {
            var result = new Dictionary<string, List<Dictionary<string, string>>>();
            if (args == null) return result;
            foreach (var v in args)
            {
                // Null entries and blank strings add no source.
                if (v == null || v.Key == null || v.Value == null) continue;
                var text = v.Value as string;
                if (text != null && string.IsNullOrWhiteSpace(text)) continue;
                // Strings are parsed as JSON text, and invalid JSON throws. Other values are
                // converted with JToken.FromObject.
                var token = text != null ? JToken.Parse(text) : JToken.FromObject(v.Value);
                // Only object elements of an array become records. A scalar value yields an empty
                // source.
                var objects = token is JArray ? token.Children<JObject>().ToList() : token is JObject ? new List<JObject> { (JObject)token } : new List<JObject>();
                // Null values become "", and nested values become their JSON text. A repeated key
                // replaces the earlier source.
                result[v.Key] = objects.Select(o => o.Properties().ToDictionary(p => p.Name, p => p.Value.Type == JTokenType.Null ? "" : p.Value.ToString())).ToList();
            }
            return result;
        }

        private static List<Dictionary<string, string>> Records(Dictionary<string, List<Dictionary<string, string>>> sources, string key)
        {
            List<Dictionary<string, string>> records;
            // A missing source yields one empty record so that line templates still print once.
            return key != null && sources.TryGetValue(key, out records) ? records : new List<Dictionary<string, string>> { new Dictionary<string, string>() };
        }

        internal static Dictionary<string, string> FirstRecord(Dictionary<string, List<Dictionary<string, string>>> sources, string key)
        {
            // An existing but empty list also yields an empty record.
            return Records(sources, key).FirstOrDefault() ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// 用记录的变量替换文本中的 @变量@，再用各对象数据源（单条记录）的变量替换
        /// </summary>
        internal static string Replace(string text, Dictionary<string, string> record, Dictionary<string, List<Dictionary<string, string>>> sources)
        {
            // Keys are matched literally; nothing adds @ around them. Text without '@' is returned
            // unchanged.
            if (string.IsNullOrEmpty(text) || text.IndexOf('@') < 0) return text ?? "";
            // Record values are applied first, so on a shared key the record wins over
            // single-record sources.
            foreach (var kv in record) text = text.Replace(kv.Key, kv.Value);
            // Only sources with exactly one record fill variables globally. Multi-record sources
            // reach text only through the row bound to them.
            foreach (var source in sources.Values.Where(x => x.Count == 1))
            {
                foreach (var kv in source[0]) text = text.Replace(kv.Key, kv.Value);
            }
            return text;
        }
    }
}

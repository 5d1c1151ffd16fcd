/*
 * Feeds a receipt template and sample data through DesignerSurface parsing and
 * PrinterUtils.PrintContent, then searches the output bytes for the expected ESC/POS commands and
 * padded text. POSV_PRINTER_OUT is set, so each port writes to a file named after it in a fresh
 * temp folder. The cash-drawer test also covers the parallel port's LPT1 file and a network
 * printer reached through a loopback TCP listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using POSV.Printer;
using Xunit;

namespace POSV.Tests
{
    // A receipt template and its data go through the printer library to the printer stand-in's file.
    public class PrinterTests : IDisposable
    {
        /// <summary>
        /// Five rows: a centred, enlarged store name; the order number with a dashed rule; an item
        /// table with columns 24, 8 and 16 wide; a two-column payment line; and a member line. The
        /// member line's condition on the member card key drops it when that value is empty.
        /// </summary>
        private const string Receipt = @"{'items':[
 {'type':'单行模版','parameter':{'font':'倍宽倍高','align':'居中','template':{'Item1':{'var1':{'Key':'@门店名称@'}}}}},
 {'type':'单行模版','parameter':{'line':'中划线','template':{'Item1':{'prefix':'单号:','var1':{'Key':'@单号@'}}}}},
 {'type':'表格模版','parameter':{'data':'点单列表','line':'中划线','contains':true,'output':true,'newline':true,'columns':[
   {'name':'品名','align':'居左','vars':'@品名@','length':24},{'name':'数量','align':'居右','vars':'@数量@','length':8},{'name':'小计','align':'居右','vars':'@小计@','length':16}]}},
 {'type':'两列模版','parameter':{'template':{'Item1':{'data':'支付方式列表','var1':{'Key':'@支付名称@'}},'Item2':{'data':'支付方式列表','align':'居右','var1':{'Key':'@支付金额@'}}}}},
 {'type':'单行模版','parameter':{'template':{'Item1':{'prefix':'会员:','var1':{'Key':'@会员卡号@'},'condition':{'Key':'@会员卡号@'}}}}}
]}";

        private readonly string _dir = Path.Combine(Path.GetTempPath(), "posv-printer-" + Guid.NewGuid().ToString("N"));

        public PrinterTests()
        {
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", _dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", null);
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Supplies the simple data source and the two lists the template names. The member card is
        /// empty, so the conditional member row is left out.
        /// </summary>
        private static List<VariableValue> Args()
        {
            var order = new Dictionary<string, string> { { "@门店名称@", "测试门店" }, { "@单号@", "T0001" }, { "@会员卡号@", "" } };
            var items = new[] {
                new Dictionary<string, string> { { "@品名@", "珍珠奶茶" }, { "@数量@", "2" }, { "@小计@", "25.00" } },
                new Dictionary<string, string> { { "@品名@", "合计" }, { "@数量@", "2" }, { "@小计@", "25.00" } } };
            var pays = new[] { new Dictionary<string, string> { { "@支付名称@", "现金" }, { "@支付金额@", "25.00" } } };
            return new List<VariableValue> {
                new VariableValue { Key = "默认数据源", DataType = DataType.Simple, Value = JsonConvert.SerializeObject(order) },
                new VariableValue { Key = "点单列表", DataType = DataType.List, Value = JsonConvert.SerializeObject(items) },
                new VariableValue { Key = "支付方式列表", DataType = DataType.List, Value = JsonConvert.SerializeObject(pays) } };
        }

        private static bool Contains(byte[] data, string text)
        {
            return Contains(data, Encoding.Default.GetBytes(text));
        }

        /// <summary>
        /// Slides a window over every start position and compares the bytes. When part is two or
        /// more bytes longer than data, the negative count makes Enumerable.Range throw.
        /// </summary>
        private static bool Contains(byte[] data, byte[] part)
        {
            return Enumerable.Range(0, data.Length - part.Length + 1).Any(i => data.Skip(i).Take(part.Length).SequenceEqual(part));
        }

        [Fact]
        public void ReceiptTemplateAndDataBecomeTheEscPosBytesOnTheSerialPrinter()
        {
            var printer = new PrinterObject { Name = "收银", PortType = PortType.串口, PageWidth = 80, CutPager = true };
            printer.Data["port"] = "COM7";
            var args = Args();
            // The surface is parsed with the data, then parsed again against the printer to
            // produce the list of print contents.
            var content = JSON.Deserialize<DesignerSurface>(Receipt).Parse(args).Parse(printer, args, 1, 0);

            Assert.True(PrinterUtils.PrintContent(printer, content).Item1);
            var bytes = File.ReadAllBytes(Path.Combine(_dir, "COM7.bin"));
            // The job begins with the initialise command, ESC @.
            Assert.Equal(new byte[] { 0x1B, 0x40 }, bytes.Take(2));
            Assert.True(Contains(bytes, "\x1B\x61\x31\x1B\x21\x30\x1C\x21\x0C测试门店\n"));
            Assert.True(Contains(bytes, "单号:T0001---"));
            // The 24-column name field holds four double-width characters (8 columns) and 16
            // spaces. The quantity takes 8 columns (7 spaces and 2), and the subtotal 16 (11
            // spaces and 25.00): 48 columns in all.
            Assert.True(Contains(bytes, "珍珠奶茶" + new string(' ', 16) + new string(' ', 7) + "2" + new string(' ', 11) + "25.00\n"));
            // The payment line spans the same 48 columns: 现金 takes 4, then 39 spaces and the
            // right-aligned 25.00.
            Assert.True(Contains(bytes, "现金" + new string(' ', 39) + "25.00\n"));
            Assert.False(Contains(bytes, "会员:"));
            // CutPager makes the job end with a GS V paper-cut sequence.
            Assert.Equal(new byte[] { 0x1D, 0x56, 0x42, 0x0A }, bytes.Skip(bytes.Length - 4));

            // A job the serial printer cannot finish (its logo file is gone) is reported as failed.
            var logo = new List<PrintContent> { new PrintContent { Format = RowFormat.Bitmap, BitmapFile = Path.Combine(_dir, "logo.bmp") } };
            Assert.False(PrinterUtils.PrintContent(printer, logo).Item1);
        }

        [Fact]
        public void CashDrawerJobReachesTheParallelPortFileAndTheNetworkListener()
        {
            var printer = new PrinterObject { Name = "收银", PortType = PortType.并口 };
            // The drawer job is the single row from OpenCashbox. Sent to a parallel port with no
            // port set, it lands in LPT1.bin; the print result is not checked.
            var drawer = new List<PrintContent> { new PrinterTemplate().OpenCashbox(printer) };
            PrinterUtils.PrintContent(printer, drawer);
            Assert.Equal(new byte[] { 27, 112, 0, 100, 100, 10 }, File.ReadAllBytes(Path.Combine(_dir, "LPT1.bin")));

            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the printer's ip setting.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                printer.PortType = PortType.网口;
                printer.Data["ip"] = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
                // The accept is started before printing so that the printer's connection is taken.
                // One Read of up to 16 bytes is expected to hold the whole six-byte command.
                var accept = listener.AcceptTcpClientAsync();
                PrinterUtils.PrintContent(printer, drawer);
                using (var client = accept.Result)
                {
                    var received = new byte[16];
                    int n = client.GetStream().Read(received, 0, received.Length);
                    Assert.Equal(new byte[] { 27, 112, 0, 100, 100, 10 }, received.Take(n));
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}

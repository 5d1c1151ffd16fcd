using Newtonsoft.Json;
using POSV.Bean;
using POSV.Entity;
using POSV.Helper;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace POSV.Tests
{
    // Labels, the cash drawer and the pole display, each through the program's own helpers to its stand-in.
    [Collection("pos")]
    public class DeviceTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "posv-device-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> _processes = new List<Process>();

        public DeviceTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", _dir);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Insert or replace adds the cash pay mode, or overwrites an existing row with the
                // same key.
                db.Execute("insert or replace into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
            }
            TestPos.OnShift();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", null);
            // Only processes still running are killed, since Kill on an exited process throws.
            foreach (var p in _processes.Where(x => !x.HasExited)) p.Kill();
            Directory.Delete(_dir, true);
        }

        private static void Config(string group, string key, string value)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The key doubles as the row id, so setting a key again replaces its earlier
                // value; ReloadConfig then loads the new value into the global config.
                db.Execute("insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@2,@3)", key, group, key, value);
            }
            Global.Instance.ReloadConfig();
        }

        /// <summary>
        /// Walks up from the test binaries' folder until the relative path exists, so repository
        /// files are found wherever the output sits. If no ancestor has the file, dir becomes null
        /// and the loop throws.
        /// </summary>
        private static string Source(string path)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, path))) dir = dir.Parent;
            return Path.Combine(dir.FullName, path);
        }

        /// <summary>
        /// Starts from the default printer item and makes it a serial printer on the given port
        /// with an 80 mm page, so its output goes to that port's file.
        /// </summary>
        private static PrinterItem Printer(string com)
        {
            var printer = Global.Instance.GetDefaultPrinterItem();
            printer.Name = "打印机" + com;
            printer.Port = "串口";
            printer.PageWidth = 80;
            printer.Data["port"] = com;
            return printer;
        }

        private static string Wait(string file)
        {
            // Polls up to 100 times at 50 ms, about five seconds, then waits 100 ms more so the
            // writer can finish. A file that never appears makes ReadAllBytes throw.
            for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(50);
            Thread.Sleep(100);
            return Encoding.Default.GetString(File.ReadAllBytes(file));
        }

        [Fact]
        public void TheShippedLabelTemplateTurnsEachLabelledItemIntoTsplOnTheLabelPrinter()
        {
            var label = Global.Instance.GetDefaultLabelPrinterItem();
            label.Port = "串口";
            label.Data["port"] = "COM5";
            // The template file is wrapped in brackets to form a JSON array. Print-on-sale is
            // turned on with no delay.
            Config("peripheral", "PeripheralLabelPrinter", JsonConvert.SerializeObject(label));
            Config("peripheral", "PeripheralLabelTemplate", "[" + File.ReadAllText(Source("POSV/template/label/普通标签_40x30.tem")) + "]");
            Config("peripheral", "LabelPrintOnSale", "1");
            Config("peripheral", "LabelPrintDelay", "0");
            var tea = new ProductExt { Id = "40003", SpecId = "s40003", No = "0201", Name = "柠檬茶", ShortName = "柠檬茶", TypeId = "30002", Price = 8, LabelPrintFlag = 1 };
            var noodles = new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", ShortName = "牛肉面", TypeId = "30001", Price = 18 };
            // The tea is flagged for labels and bought twice; the noodles are not flagged. So the
            // output must hold two tea labels, numbered [1/2] and [2/2], and no noodles.
            var order = TestPos.Order(Tuple.Create(tea, 2m), Tuple.Create(noodles, 1m));

            LabelPrintHelper.PrintOrderLabel(order, false);

            var tspl = Wait(Path.Combine(_dir, "COM5.bin"));
            Assert.StartsWith("CLS\nSIZE 40.0 mm,30.0 mm\nGAP 2.0 mm,0 mm\nDIRECTION 1,0\nTEXT ", tspl);
            Assert.Contains(",\"TSS24.BF2\",0,1,1,\"柠檬茶\"\n", tspl);
            Assert.Contains("\"[1/2]\"", tspl);
            Assert.Contains("\"[2/2]\"", tspl);
            Assert.Contains("\"￥8", tspl);
            Assert.DoesNotContain("牛肉面", tspl);
            // Splitting on the end-of-label sequence yields one more piece than there are labels,
            // hence the minus one.
            Assert.Equal(2, tspl.Split(new[] { "PRINT 1\nEOP\n" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2m, order.Items[0].LabelQty);
        }

        [Fact]
        public void TheDrawerKeyAndACashReceiptSendTheDrawerCommandToTheTicketPrinter()
        {
            Config("peripheral", "PeripheralCashierTicket", JsonConvert.SerializeObject(Printer("COM6")));
            Assert.True(PrintHelper.OpenCashBox().Item1);
            Assert.Equal("\x1B\x70\x00\x64\x64\n", Wait(Path.Combine(_dir, "COM6.bin")));

            // The file is deleted so that the receipt's output is read on its own.
            File.Delete(Path.Combine(_dir, "COM6.bin"));
            Config("cashier", "CashierTicketAllowOpenCashBox", "1");
            Config("cashier", "CashierTicketPrintDelay", "0");
            var order = TestPos.Order(Tuple.Create(new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", Price = 18 }, 1m));
            var cash = OrderUtils.ToPayItem(OrderUtils.GetDefaultPayMode());
            cash.No = "01";
            cash.Amount = cash.PaidAmount = 18m;
            order.Pays.Add(cash);
            try
            {
                // The receipt call's result is asserted false, yet its output still carries the
                // item and ends with the drawer command. The finally block turns drawer opening
                // off again either way.
                Assert.False(PrintHelper.PrintOrderObjectTicket(order));
            }
            finally
            {
                Config("cashier", "CashierTicketAllowOpenCashBox", "0");
            }
            var receipt = Wait(Path.Combine(_dir, "COM6.bin"));
            Assert.Contains("牛肉面", receipt);
            Assert.EndsWith("\x1B\x70\x00\x64\x64\n", receipt);
        }

        [Fact]
        public void ThePoleDisplayOnAPseudoTerminalShowsTheTotalAndTheChange()
        {
            string pos = Path.Combine(_dir, "ttyS-pos"), pole = Path.Combine(_dir, "ttyS-pole"), shown = Path.Combine(_dir, "pole.txt");
            _processes.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={pos} pty,raw,echo=0,link={pole}") { UseShellExecute = false }));
            for (int i = 0; i < 100 && !(File.Exists(pos) && File.Exists(pole)); i++) Thread.Sleep(50);
            _processes.Add(Process.Start(new ProcessStartInfo("python3", $"\"{Source("stubs/PoleDisplay/pole.py")}\" --port {pole} --out {shown}") { UseShellExecute = false, RedirectStandardOutput = true }));
            _processes[1].StandardOutput.ReadLine();
            var item = Global.Instance.GetDefaultGuestShowItem();
            item.Name = "数字客显";
            item.Port = pos;
            item.Parameter.TotalLightCmd = "27,115,50";
            item.Parameter.ChangeLightCmd = "27,115,52";
            Config("device", "guestShow_enable", "1");
            Config("device", "guestShow_parameter", JsonConvert.SerializeObject(item));
            try
            {
                // RefreshInstance rebuilds the display helper from the new config; the finally
                // block disables the display and rebuilds the helper again.
                GuestShowUtils.RefreshInstance();
                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, "34.00");
                // Each display call is followed by a wait of up to five seconds for its word to
                // show in the output file. The expected lines show a clear before each value.
                for (int i = 0; i < 100 && !(File.Exists(shown) && File.ReadAllText(shown).Contains("total")); i++) Thread.Sleep(50);
                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, "16.00");
                for (int i = 0; i < 100 && !File.ReadAllText(shown).Contains("change"); i++) Thread.Sleep(50);
            }
            finally
            {
                Config("device", "guestShow_enable", "0");
                GuestShowUtils.RefreshInstance();
            }
            Assert.Equal(new[] { "clear", "total 34.00", "clear", "change 16.00" }, File.ReadAllLines(shown));
        }
    }
}

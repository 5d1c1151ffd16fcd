/*
 * Runs WeightShowControl against a real serial link. socat joins two pseudo-terminals, a Python
 * stub on one end sends readings taken from a weight file, and the control opens the other end as
 * stored in pos_config under the steelyard group. Each test writes the weight it wants into the
 * file and pumps the WinForms message loop until the control shows it. The 龙飞C3 library is pointed
 * at its port through the LF_ACS_PORT environment variable. Dispose kills both processes and
 * deletes the per-test temporary directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using POSV.Bean;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using Xunit;

namespace POSV.Tests
{
    // The scale stand-in on a socat pseudo-terminal pair; WeightShowControl reads it by the stored steelyard setting.
    public class ScaleTests : IDisposable
    {
        /// <summary>
        /// A fresh temp directory for each test instance holds the tty links and the weight file.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "posv-scale-" + Guid.NewGuid().ToString("N"));
        private Process _socat, _scale;

        /// <summary>
        /// Runs before each test: creates the directories and runs the upgrade script so pos_config
        /// exists.
        /// </summary>
        public ScaleTests()
        {
            Directory.CreateDirectory(_dir);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            string script;
            using (var stream = typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))
            using (var reader = new StreamReader(stream)) script = reader.ReadToEnd();
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var sql in JObject.Parse(script)["global"]["all"]) db.Execute((string)sql);
            }
        }

        public void Dispose()
        {
            foreach (var p in new[] { _scale, _socat })
            {
                // Either process is null when a test never started a scale; one that has already
                // exited is left alone.
                if (p != null && !p.HasExited) p.Kill();
            }
            Directory.Delete(_dir, true);
        }

        private string Pos => Path.Combine(_dir, "ttyS-pos");
        private string WeightFile => Path.Combine(_dir, "weight");

        private void StartScale(SteelyardBrandEnum brand, string weight, string mode = "")
        {
            File.WriteAllText(WeightFile, weight);
            var scaleTty = Path.Combine(_dir, "ttyS-scale");
            // socat creates two raw, no-echo pseudo-terminals linked at Pos and scaleTty; bytes
            // written to one come out of the other.
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Pos} pty,raw,echo=0,link={scaleTty}") { UseShellExecute = false });
            // Waits up to 5 seconds for both links to appear before the stub opens its end.
            var until = DateTime.Now.AddSeconds(5);
            while (!(File.Exists(Pos) && File.Exists(scaleTty)) && DateTime.Now < until) Thread.Sleep(50);
            // Walks up from the test binaries until a directory holds stubs/Scale/scale.py.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "Scale", "scale.py"))) dir = dir.Parent;
            // The stub serves scaleTty from WeightFile. mode selects the frame format that matches
            // the brand, as paired in the theory data. Its output is redirected so it stays out of
            // the test output.
            _scale = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(dir.FullName, "stubs", "Scale", "scale.py")}\" --port {scaleTty} --file {WeightFile} {mode}") { UseShellExecute = false, RedirectStandardOutput = true });
            // Gives the stub time to open its end.
            Thread.Sleep(300);
            // The control takes its brand, port and 9600 baud from this stored setting, and
            // ReloadConfig makes Global pick up the new value.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert or replace into [pos_config] ([group],[keys],[values]) values ('steelyard','SteelyardDeviceParameter',@0)",
                    JsonUtils.Serialize(new SteelyardParam { Name = brand, Port = Pos, Baud = 9600 }));
            }
            Global.Instance.ReloadConfig("steelyard");
        }

        /// <summary>
        /// Pumps the message loop every 20 ms until done holds or the time runs out. It never fails
        /// by itself; the assertions after it do.
        /// </summary>
        private static void Pump(Func<bool> done, int seconds = 6)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static WeightShowControl Show(Form form)
        {
            var control = new WeightShowControl { Dock = DockStyle.Fill };
            form.Controls.Add(control);
            form.Show();
            // StartEngine has to report success before any reading can be waited for.
            Assert.True(control.StartEngine());
            return control;
        }

        /// <summary>
        /// double because attribute arguments cannot be decimal; it is cast back for the
        /// comparisons.
        /// </summary>
        [Theory]
        [InlineData(SteelyardBrandEnum.顶尖PS1X, "", "1.250", 1.250)]
        [InlineData(SteelyardBrandEnum.凯士PRPLUS404, "--cas404", "0.735", 0.735)]
        [InlineData(SteelyardBrandEnum.凯士PRPLUS216, "--cas216", "2.480", 2.480)]
        public void StableReadingIsShownInKilograms(SteelyardBrandEnum brand, string mode, string given, double expected)
        {
            StartScale(brand, given, mode);
            using (var form = new Form())
            {
                var control = Show(form);
                Pump(() => control.Weight == (decimal)expected);
                // Stops reading before the checks, so the value cannot change under them.
                control.CloseEngine();
                Assert.Equal((decimal)expected, control.Weight);
                Assert.Equal(WeightStatusEnum.稳定, control.Status);
            }
        }

        [Fact]
        public void Ps1xUnstableReadingIsNotTakenThenZeroClearsTheScale()
        {
            // The trailing " U" makes the stub send the reading as unstable, so the status stays
            // 称重中.
            StartScale(SteelyardBrandEnum.顶尖PS1X, "0.800 U");
            using (var form = new Form())
            {
                var control = Show(form);
                Pump(() => control.Weight == 0.800m);
                Assert.Equal(WeightStatusEnum.称重中, control.Status);

                var product = new ProductExt { Name = "苹果", Price = 12.5m };
                var taken = new decimal?();
                var dish = new WeightDishShowForm(control, product, new OrderItem());
                dish.WeightOKClick += (o, e) => taken = ((Tuple<ProductExt, OrderItem, decimal>)e.Data).Item3;
                dish.Show();
                Pump(() => dish.Weight == 0.800m);
                var ok = (Button)typeof(WeightDishShowForm).GetField("buttonX1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dish);
                // OK on an unstable reading hands nothing over.
                ok.PerformClick();
                Assert.Null(taken);

                // Rewriting the file without the marker makes the reading stable, and OK then
                // hands over 0.800.
                File.WriteAllText(WeightFile, "0.800");
                Pump(() => dish.Status == WeightStatusEnum.稳定);
                ok.PerformClick();
                Assert.Equal(0.800m, taken);

                // Zeroing brings the shown weight back to 0 and the status to 待称重.
                Assert.True(control.ClearZero());
                Pump(() => control.Weight == 0m);
                control.CloseEngine();
                Assert.Equal(0m, control.Weight);
                Assert.Equal(WeightStatusEnum.待称重, control.Status);
            }
        }

        // A CAS frame that reaches a control whose window handle was never created is dropped, not invoked.
        [Fact]
        public void CasFrameBeforeTheHandleExistsIsDropped()
        {
            var frames = new[]
            {
                Tuple.Create(SteelyardBrandEnum.凯士PRPLUS216, new byte[] { 0x0A, 0x0D, 0x30, 0x31, 0x32, 0x35, 0x30 }),
                Tuple.Create(SteelyardBrandEnum.凯士PRPLUS404, new byte[] { 0x0A, 0x0D, 0x30, 0x2E, 0x37, 0x33, 0x35, 0x30 }.Concat(Enumerable.Repeat((byte)0x20, 17)).ToArray()),
            };
            foreach (var frame in frames)
            {
                using (var control = new WeightShowControl())
                {
                    // The brand goes straight into the private field so the handler parses the
                    // frame as that model. The control is never shown, so its handle does not
                    // exist.
                    typeof(WeightShowControl).GetField("steelyardParam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, new SteelyardParam { Name = frame.Item1 });
                    typeof(WeightShowControl).GetMethod("CasReceiveDataEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, new SerialPortEventArgs(frame.Item2) });
                    Assert.False(control.IsHandleCreated);
                    Assert.Equal(0m, control.Weight);
                }
            }
        }

        // /dev/full takes no write, so the 龙飞 library's zero or tare call throws.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LongfeiReadingGoesOnAfterAZeroOrTareCallThatThrows(bool zero)
        {
            StartScale(SteelyardBrandEnum.龙飞C3, "1.250");
            try
            {
                // The 龙飞 library opens the port named by LF_ACS_PORT.
                Environment.SetEnvironmentVariable("LF_ACS_PORT", Pos);
                using (var form = new Form())
                {
                    var control = Show(form);
                    Pump(() => control.Weight == 1.250m);
                    Environment.SetEnvironmentVariable("LF_ACS_PORT", "/dev/full");
                    // The failing call returns false instead of stopping the engine. After
                    // LF_ACS_PORT is set back, a new weight must still arrive.
                    Assert.False(zero ? control.ClearZero() : control.PeelSkin());
                    Environment.SetEnvironmentVariable("LF_ACS_PORT", Pos);
                    File.WriteAllText(WeightFile, "2.000");
                    Pump(() => control.Weight == 2.000m);
                    control.CloseEngine();
                    Assert.Equal(2.000m, control.Weight);
                }
            }
            finally
            {
                // Cleared so later tests do not inherit the variable.
                Environment.SetEnvironmentVariable("LF_ACS_PORT", null);
            }
        }
    }
}

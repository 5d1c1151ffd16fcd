extern alias updater;
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using POSV.LoadBalance;
using Xunit;
using Updater = updater::AutoUpdater;

namespace POSV.Tests
{
    // The updater asks the cloud stand-in for a newer POSV, downloads its package and unpacks it.
    [Collection("pos")]
    public class UpdaterTests : IDisposable
    {
        private readonly TestPos _cloud;

        public UpdaterTests(TestPos cloud)
        {
            _cloud = cloud;
            // xUnit builds a new instance for each test, so this file is rewritten before every
            // test and removed after it.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerUrls.json"),
                "[{\"id\":\"1\",\"protocol\":\"http\",\"url\":\"127.0.0.1:" + cloud.Port + "\",\"memo\":\"test\"}]");
        }

        public void Dispose()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerUrls.json"));
        }

        [Fact]
        public void NewerPackageIsOfferedDownloadedAndUnpackedIntoTheProgramFolder()
        {
            var package = Path.Combine(_cloud.Data, "files", "POSV-1.0.1.zip");
            // The zip does not exist yet, so no update may be offered.
            var none = Updater.OpenApiUtils.GetVersionObject("880001", "x86", "0001", "01", "cy2", "1", "1.0.0.0", "POSV.exe");
            Assert.False(none.HasNew);

            using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("updater-test/readme.txt").Open()))
            {
                writer.Write("1.0.1");
            }
            var version = Updater.OpenApiUtils.GetVersionObject("880001", "x86", "0001", "01", "cy2", "1", "1.0.0.0", "none-updater-test.exe");
            Assert.True(version.HasNew);
            Assert.Equal("1.0.1", version.NewVersionNum);
            Assert.Equal("1.0.0.0", version.VersionNum);
            // The reported length must match the package file's size in bytes.
            Assert.Equal(new FileInfo(package).Length, version.Length);
            // A client already at 1.0.1 gets no offer.
            Assert.False(Updater.OpenApiUtils.GetVersionObject("880001", "x86", "0001", "01", "cy2", "1", "1.0.1", "POSV.exe").HasNew);

            Updater.Global.Instance.StartApplication = version.StartApplication;
            new Updater.BackDownload(version);
            // Success means the entry "updater-test/readme.txt" now sits under the startup path.
            Assert.True(Updater.BackDownload.BackUpload());
            var unpacked = Path.Combine(Application.StartupPath, "updater-test", "readme.txt");
            Assert.Equal("1.0.1", File.ReadAllText(unpacked));
            // Removing the unpacked folder leaves the program folder as it was.
            Directory.Delete(Path.GetDirectoryName(unpacked), true);
        }

        [Fact]
        public void ConsistentHashKeepsAKeyOnOneEndpoint()
        {
            var routing = new ConsistentHashRouting<string>(5);
            var urls = new[] { "a", "b", "c" };
            var first = routing.select("poscloud.example", urls);
            Assert.Contains(first, urls);
            // The same key with the same endpoint list must map to the same endpoint.
            Assert.Equal(first, routing.select("poscloud.example", urls));
        }
    }
}

// Stand-in for the cloud platform's unsigned open channel (type=...): error reports and the version check.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        private JObject PosErrorLog(ApiRequest r)
        {
            var log = new JObject { ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            foreach (var name in new[] { "tenantId", "storeNo", "posNo", "versionNum", "osName", "info", "errorLog" })
            {
                log[name] = r[name];
            }
            Store.Table("errorLogs").Add(log);
            Store.Save("errorLogs");
            return Entity(null);
        }

        /// <summary>
        /// The newest version of the app above the client's whose package lies in the files folder;
        /// hasNew false when there is none.
        /// </summary>
        private JObject PosVersionCheck(ApiRequest r)
        {
            var current = ParseVersion(r.Required("versionNum"));
            var latest = Store.Table("versions").OfType<JObject>()
                .Where(x => (string)x["appSign"] == r["appSign"] && (string)x["terminalType"] == r["terminalType"] && (string)x["versionType"] == r["versionType"])
                .Where(x => ParseVersion((string)x["versionNum"]) > current && File.Exists(Path.Combine(Store.FilesFolder, (string)x["fileName"])))
                .OrderByDescending(x => ParseVersion((string)x["versionNum"])).FirstOrDefault();
            if (latest == null)
            {
                return Entity(new JObject { ["hasNew"] = false });
            }
            var file = Path.Combine(Store.FilesFolder, (string)latest["fileName"]);
            string md5;
            using (var stream = File.OpenRead(file))
            using (var hash = MD5.Create())
            {
                md5 = string.Concat(hash.ComputeHash(stream).Select(b => b.ToString("x2")));
            }
            var data = (JObject)latest.DeepClone();
            data["hasNew"] = true;
            data["newVersionNum"] = latest["versionNum"];
            data["versionNum"] = r["versionNum"];
            data["dfsAccessDomain"] = r.BaseUrl + "/files";
            data["uploadFile"] = latest["fileName"];
            data["length"] = new FileInfo(file).Length;
            data["checkNum"] = md5;
            return Entity(data);
        }

        private static Version ParseVersion(string text)
        {
            return Version.TryParse(text, out var v) ? new Version(v.Major, v.Minor, Math.Max(0, v.Build), Math.Max(0, v.Revision)) : new Version(0, 0, 0, 0);
        }
    }
}

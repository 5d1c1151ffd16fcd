// Stand-in for the cloud platform's database: one JSON file per table in the data folder, seeded from seed.json.
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public class CloudStore
    {
        private const string ExpiredDueDate = "2000-01-01 23:59:59";

        private readonly Dictionary<string, JArray> _tables = new Dictionary<string, JArray>();

        public string Folder { get; }
        public string FilesFolder => Path.Combine(Folder, "files");
        public object Lock { get; } = new object();

        public CloudStore(string folder, string seedFile)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(FilesFolder);
            var files = Directory.GetFiles(Folder, "*.json");
            if (files.Length == 0)
            {
                Seed(JObject.Parse(File.ReadAllText(seedFile)));
            }
            else
            {
                foreach (var file in files)
                {
                    _tables[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file));
                }
            }
            // A stand-in for a licence server refuses every licence: whatever the seed or the data
            // folder says, each store is in the annual-fee mode and ran out on a fixed past day.
            foreach (JObject store in Table("stores"))
            {
                store["costMode"] = 0;
                store["dueDate"] = ExpiredDueDate;
            }
            Save("stores");
        }

        public JArray Table(string name)
        {
            if (!_tables.TryGetValue(name, out var rows))
            {
                _tables[name] = rows = new JArray();
            }
            return rows;
        }

        public JObject Find(string table, string key, string value)
        {
            return Table(table).OfType<JObject>().FirstOrDefault(x => (string)x[key] == value);
        }

        public void Save(string table)
        {
            File.WriteAllText(Path.Combine(Folder, table + ".json"), Table(table).ToString(Formatting.Indented));
        }

        /// <summary>
        /// Workers' passwords are kept as BCrypt hashes, the form the client checks.
        /// </summary>
        private void Seed(JObject seed)
        {
            foreach (var p in seed.Properties())
            {
                _tables[p.Name] = (JArray)p.Value;
            }
            foreach (JObject worker in Table("workers"))
            {
                worker["passwd"] = BCrypt.Net.BCrypt.HashPassword((string)worker["password"]);
                worker.Remove("password");
            }
            foreach (var name in _tables.Keys.ToList())
            {
                Save(name);
            }
        }
    }
}

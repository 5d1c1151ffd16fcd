// Stand-in for the vendor's cloud platform: starts the HTTP listener on 127.0.0.1 with a data folder.
using System;
using System.IO;

namespace PosCloud
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono PosCloud.exe PORT DATA_FOLDER");
                return 2;
            }
            var store = new CloudStore(args[1], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            Gateways.Store = store;
            var server = new CloudServer(int.Parse(args[0]), new CloudApi(store));
            Console.WriteLine("PosCloud listening on http://127.0.0.1:{0}/ data {1}", args[0], Path.GetFullPath(args[1]));
            server.Run();
            return 0;
        }
    }
}

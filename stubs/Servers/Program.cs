// Stand-ins for the servers the program talks to and that can't be had here; one of them runs per
// process, chosen by the first argument. Each listens on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Servers
{
    internal static class Program
    {
        private const string Usage =
            "Servers.exe remote  [--port 2231]  [--config remote.json]   remote-configuration server\n" +
            "Servers.exe fw      [--port 24874] --root FOLDER             firmware server (FOLDER/stable, FOLDER/beta)\n" +
            "Servers.exe files   [--port 8080]  --root FOLDER             file server (reference documents, update feed)\n" +
            "Servers.exe can     [--port 8081]                            CAN API (refuses: no valid licence)\n" +
            "Servers.exe license [--port 8790]                            licence server (refuses every request)";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }

            IDisposable server;
            try
            {
                server = Start(args[0].ToLowerInvariant(), options);
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }

            using (server)
            {
                Console.WriteLine($"{args[0]} server started; Ctrl+C stops it");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                stop.WaitOne();
            }

            return 0;
        }

        private static IDisposable Start(string name, Dictionary<string, string> options)
        {
            int Port(int standard) => options.TryGetValue("port", out var port) ? int.Parse(port) : standard;
            string Root() => options.TryGetValue("root", out var root)
                ? Path.GetFullPath(root)
                : throw new ArgumentException("--root FOLDER is needed");

            switch (name)
            {
                case "remote":
                    string config = options.TryGetValue("config", out var file)
                        ? file
                        : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "remote.json");
                    return new RemoteConfigServer(Port(2231), RemoteConfig.Load(config));
                case "fw":
                    return new FwUpdateServer(Port(24874), Root());
                case "files":
                    return new FileServer(Port(8080), Root());
                case "can":
                    return new CanServer(Port(8081));
                case "license":
                    return new LicenseServer(Port(8790));
                default:
                    throw new ArgumentException($"no server '{name}'");
            }
        }
    }
}


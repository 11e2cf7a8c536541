using System;
using System.Linq;
using GSMConf.Domain.Session;

namespace GSMConf.Domain
{
    /// <summary>
    /// Addresses of the program's servers as the code names them, or as the ServerAddresses
    /// setting replaces them (to reach a server on this machine).
    /// </summary>
    public static class ServerAddress
    {
        /// <summary>
        /// The longest setting key that starts the address is replaced by its value:
        /// "https://files.example/" -> "http://127.0.0.1:8080/" turns
        /// "https://files.example/public-docs/a.txt" into "http://127.0.0.1:8080/public-docs/a.txt".
        /// </summary>
        public static string Resolve(string address)
        {
            var replacement = ApplicationParameter.ApplicationConfiguration.ServerAddresses?
                .Where(x => !string.IsNullOrEmpty(x.Key) && address.StartsWith(x.Key, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(x => x.Key.Length)
                .FirstOrDefault();
            return replacement?.Key == null ? address : replacement.Value.Value + address.Substring(replacement.Value.Key.Length);
        }

        /// <summary>
        /// Host and port of a TCP server: the setting "host:port" (or "host") replaces them as "host:port".
        /// </summary>
        public static (string host, int port) ResolveHost(string host, int port)
        {
            string resolved = Resolve($"{host}:{port}");
            int separator = resolved.LastIndexOf(':');
            return separator > 0 && int.TryParse(resolved.Substring(separator + 1), out int resolvedPort)
                ? (resolved.Substring(0, separator), resolvedPort)
                : (resolved, port);
        }
    }
}

/*
 * Result of an update check: source path, newest version found, and a beta flag.
 */
using System;

namespace GSMConf.Domain.UpdateApp
{
    public class InformationFromNewUpdateApplication
    {
        public string? Path { get; set; }
        public System.Version? Version { get; set; }
        public bool IsBeta { get; set; }
    }
}

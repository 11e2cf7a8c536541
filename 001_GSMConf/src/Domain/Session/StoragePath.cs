using System;
using System.IO;

namespace GSMConf.Domain.Session
{
    /// <summary>
    /// Where the program keeps its files: appDataDir for its own data (settings, logs, resources
    /// it unpacks) and documentsDir for the user's files (profiles, device logs, lists the user
    /// edits). Both end with a directory separator.
    /// </summary>
    public static class StoragePath
    {
        public static readonly string appDataDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            ConfiguratorTypeConstant.NameFolderConf) + Path.DirectorySeparatorChar;

        public static readonly string documentsDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            ConfiguratorTypeConstant.NameFolderConf) + Path.DirectorySeparatorChar;

        public static readonly string helpPath = appDataDir + "help.chm";
        public static readonly string commandsXSL2Path = appDataDir + "commands_x_sl2.pdf";
        public static readonly string commandsMobileXPath = appDataDir + "commands_mobilex.pdf";
        public static readonly string DocumentationTScript = appDataDir + "DocumentationTScript.pdf";
        public static readonly FileInfo InternalEventsPath = new FileInfo(appDataDir + "InternalEvents.pdf");
        public static readonly string appNotePath = appDataDir + "appnote.pdf";
        /// <summary>The USB firmware loader; firmware downloads are kept in its folder.</summary>
        public static readonly string usbFwLoaderPath = appDataDir + "DevsUpdates" + Path.DirectorySeparatorChar + "usbfwloader.exe";
        public static readonly string controlStylePath = appDataDir + "widgetstyle.xml";
        public static readonly string defaultProfilePath = appDataDir + "default" + ConfiguratorTypeConstant.FormatProfile;

        public static readonly string ntpPath = documentsDir + "ntp.txt";
        public static readonly string roamingPath = documentsDir + "roaming.txt";
        public static readonly string gsmtxtPath = documentsDir + "gsm.txt";
        public static readonly string servertxtPath = documentsDir + "server.txt";
        public static readonly string NTRIPPath = documentsDir + "ntrip.txt";
        public static readonly string unlockPath = documentsDir + "unlock" + Path.DirectorySeparatorChar;

        /// <summary>Copies of files read from remote devices.</summary>
        public static readonly DirectoryInfo RemoteFilesPath = new DirectoryInfo(documentsDir + "RemoteFiles");

        /// <summary>Downloaded installers of new program versions (Release and Beta below it).</summary>
        public static readonly DirectoryInfo ApplicationInstallerDirectory = new DirectoryInfo(appDataDir + "Installer");
    }
}

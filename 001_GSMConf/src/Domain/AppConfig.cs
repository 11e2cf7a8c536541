using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using GSMConf.Domain.Session;
using GSMConf.Domain.Version;
using Newtonsoft.Json;

namespace GSMConf.Domain
{
    /// <summary>
    /// The program's settings, kept as JSON in the application data folder (see
    /// AppConfigurationManager). Every change of a setting raises PropertyChanged, on which the
    /// main form writes the file again.
    /// </summary>
    public class AppConfig : INotifyPropertyChanged
    {
        private string _devicesConfigsPath = StoragePath.documentsDir + "configs";
        private string _devDbfPath;
        private string _progLogPath;
        private string _progDebugLogPath;
        private string _devLogsPath;
        private string _devBinDataPath;
        private string _PassPath;
        private string _sessionPath = StoragePath.documentsDir + "sessions";
        private string _lastSessionServerPath;
        private string _pathAutoProfile = StoragePath.defaultProfilePath;
        private string _autoLoadedProfilePath;
        private string _lastPathBrowser;
        private string _docPath = StoragePath.documentsDir;
        private string _lastTheme;
        private Size? _formSize;
        private Point? _formLocation;
        private int _windowState;
        private bool? _largeFont = false;
        private bool? _shownLargeFont;
        private bool? _largeImages;
        private bool? _ShowLog;
        private bool _mmvisible = true;
        private bool _showAboutForm;
        private bool _IsReloadNewVersionParameter;
        private bool _userAgree;
        private bool _autoLoadSettings;
        private bool _WriteTime;
        private bool _IsWriteTimeComPort;
        private bool _autoUsbPower;
        private bool _collapseComputerFolder;
        private bool _screenshot;
        private int _formatHEX;
        private int _AutoUpdateDeviceType;
        private bool _getBeta;
        private bool _IsUpdateRemoteResource;
        private bool _IsAdministrator;
        private bool _IsProfilingDeviceChat;
        private bool _saveLastPass;
        private bool _saveLastSecureLvl;
        private int _lastSecureLvl;
        private bool _AutoSetSecure;
        private bool _GenerateSecurePass;
        private bool _IsShowSecPass;
        private string _orgSecure;
        private string _nameSecureAuthor;
        private bool _AutoOverrideDefaultSrvPass;
        private bool _IsAutoSaveNewServerSettingServer;
        private bool _IsAutoSaveNewNtripServer;
        private bool _IsAutoSaveNewNtpServer;
        private bool _IsAutoSaveNewGsmOperator;
        private bool _IsAutoOpenRemoteSession;
        private bool _saveProfileForSupport = true;
        private bool _saveBinForSupport = true;
        private bool _controlCan;
        private string _defaultLicCan;
        private int[] _hotKeys = new int[8];
        private Dictionary<string, int> _splittersPositions = new Dictionary<string, int>();
        private Dictionary<int, string> _LastOpenFileDialog = new Dictionary<int, string>();
        private VersionInformation _CurrentVersionApplication;
        private VersionInformation _LastVersionApplication;
        private VersionInformation _VersionReleaseApplicationCache;
        private VersionInformation _VersionBetaApplicationCache;
        private string _updatePath;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Folder of device profiles.</summary>
        public string devicesConfigsPath
        {
            get => _devicesConfigsPath;
            set => Set(ref _devicesConfigsPath, value);
        }

        /// <summary>Folder of the device password bases.</summary>
        public string devDbfPath
        {
            get => _devDbfPath;
            set => Set(ref _devDbfPath, value);
        }

        /// <summary>Folder of the program log.</summary>
        public string progLogPath
        {
            get => _progLogPath;
            set => Set(ref _progLogPath, value);
        }

        /// <summary>Folder of the program debug log.</summary>
        public string progDebugLogPath
        {
            get => _progDebugLogPath;
            set => Set(ref _progDebugLogPath, value);
        }

        /// <summary>Folder of logs read from devices.</summary>
        public string devLogsPath
        {
            get => _devLogsPath;
            set => Set(ref _devLogsPath, value);
        }

        /// <summary>Folder of binary data read from devices.</summary>
        public string devBinDataPath
        {
            get => _devBinDataPath;
            set => Set(ref _devBinDataPath, value);
        }

        /// <summary>Folder of saved device passwords.</summary>
        public string PassPath
        {
            get => _PassPath;
            set => Set(ref _PassPath, value);
        }

        /// <summary>Folder of remote configuration sessions.</summary>
        public string sessionPath
        {
            get => _sessionPath;
            set => Set(ref _sessionPath, value);
        }

        /// <summary>Last remote configuration session file.</summary>
        public string lastSessionServerPath
        {
            get => _lastSessionServerPath;
            set => Set(ref _lastSessionServerPath, value);
        }

        /// <summary>Profile applied by default to a device, and opened at start when none is attached.</summary>
        public string pathAutoProfile
        {
            get => _pathAutoProfile;
            set => Set(ref _pathAutoProfile, value);
        }

        /// <summary>Profile loaded at start when settings are not read from the device.</summary>
        public string autoLoadedProfilePath
        {
            get => _autoLoadedProfilePath;
            set => Set(ref _autoLoadedProfilePath, value);
        }

        /// <summary>Last folder shown in the file browser.</summary>
        public string lastPathBrowser
        {
            get => _lastPathBrowser;
            set => Set(ref _lastPathBrowser, value);
        }

        /// <summary>Starting folder of the folder pickers.</summary>
        public string docPath
        {
            get => _docPath;
            set => Set(ref _docPath, value);
        }

        /// <summary>Name of the last colour palette.</summary>
        public string lastTheme
        {
            get => _lastTheme;
            set => Set(ref _lastTheme, value);
        }

        public Size? formSize
        {
            get => _formSize;
            set => Set(ref _formSize, value);
        }

        public Point? formLocation
        {
            get => _formLocation;
            set => Set(ref _formLocation, value);
        }

        /// <summary>FormWindowState of the main window.</summary>
        public int windowState
        {
            get => _windowState;
            set => Set(ref _windowState, value);
        }

        public bool? largeFont
        {
            get => _largeFont;
            set => Set(ref _largeFont, value);
        }

        /// <summary>The advice about large fonts on a small screen was shown.</summary>
        public bool? shownLargeFont
        {
            get => _shownLargeFont;
            set => Set(ref _shownLargeFont, value);
        }

        public bool? largeImages
        {
            get => _largeImages;
            set => Set(ref _largeImages, value);
        }

        public bool? ShowLog
        {
            get => _ShowLog;
            set => Set(ref _ShowLog, value);
        }

        /// <summary>The command panel of the main window is open.</summary>
        public bool mmvisible
        {
            get => _mmvisible;
            set => Set(ref _mmvisible, value);
        }

        /// <summary>Show the notes of a new version at the next start.</summary>
        public bool showAboutForm
        {
            get => _showAboutForm;
            set => Set(ref _showAboutForm, value);
        }

        /// <summary>Unpack the resources again at the next start (after an update).</summary>
        public bool IsReloadNewVersionParameter
        {
            get => _IsReloadNewVersionParameter;
            set => Set(ref _IsReloadNewVersionParameter, value);
        }

        /// <summary>The user accepted the user agreement.</summary>
        public bool userAgree
        {
            get => _userAgree;
            set => Set(ref _userAgree, value);
        }

        /// <summary>Read the settings from a device when it connects.</summary>
        public bool autoLoadSettings
        {
            get => _autoLoadSettings;
            set => Set(ref _autoLoadSettings, value);
        }

        /// <summary>Set the device clock when writing settings.</summary>
        public bool WriteTime
        {
            get => _WriteTime;
            set => Set(ref _WriteTime, value);
        }

        /// <summary>Stamp the COM port log lines with the time.</summary>
        public bool IsWriteTimeComPort
        {
            get => _IsWriteTimeComPort;
            set => Set(ref _IsWriteTimeComPort, value);
        }

        /// <summary>Power the modem from USB.</summary>
        public bool autoUsbPower
        {
            get => _autoUsbPower;
            set => Set(ref _autoUsbPower, value);
        }

        public bool collapseComputerFolder
        {
            get => _collapseComputerFolder;
            set => Set(ref _collapseComputerFolder, value);
        }

        /// <summary>F12 saves a screenshot.</summary>
        public bool screenshot
        {
            get => _screenshot;
            set => Set(ref _screenshot, value);
        }

        /// <summary>Number format of addresses: 0 default, 1 hexadecimal, 2 decimal.</summary>
        public int formatHEX
        {
            get => _formatHEX;
            set => Set(ref _formatHEX, value);
        }

        /// <summary>Automatic device firmware update: 0 off, 1 stable, 2 beta.</summary>
        public int AutoUpdateDeviceType
        {
            get => _AutoUpdateDeviceType;
            set => Set(ref _AutoUpdateDeviceType, value);
        }

        /// <summary>Offer beta versions of the program.</summary>
        public bool getBeta
        {
            get => _getBeta;
            set => Set(ref _getBeta, value);
        }

        /// <summary>Fetch updated resource files from the resource server.</summary>
        public bool IsUpdateRemoteResource
        {
            get => _IsUpdateRemoteResource;
            set => Set(ref _IsUpdateRemoteResource, value);
        }

        /// <summary>Administrator mode of the program.</summary>
        public bool IsAdministrator
        {
            get => _IsAdministrator;
            set => Set(ref _IsAdministrator, value);
        }

        /// <summary>Log the timing of the device chat (administrator mode).</summary>
        public bool IsProfilingDeviceChat
        {
            get => _IsProfilingDeviceChat;
            set => Set(ref _IsProfilingDeviceChat, value);
        }

        public bool saveLastPass
        {
            get => _saveLastPass;
            set => Set(ref _saveLastPass, value);
        }

        public bool saveLastSecureLvl
        {
            get => _saveLastSecureLvl;
            set => Set(ref _saveLastSecureLvl, value);
        }

        public int lastSecureLvl
        {
            get => _lastSecureLvl;
            set => Set(ref _lastSecureLvl, value);
        }

        public bool AutoSetSecure
        {
            get => _AutoSetSecure;
            set => Set(ref _AutoSetSecure, value);
        }

        public bool GenerateSecurePass
        {
            get => _GenerateSecurePass;
            set => Set(ref _GenerateSecurePass, value);
        }

        public bool IsShowSecPass
        {
            get => _IsShowSecPass;
            set => Set(ref _IsShowSecPass, value);
        }

        /// <summary>Organisation written as the author of a device's security settings.</summary>
        public string orgSecure
        {
            get => _orgSecure;
            set => Set(ref _orgSecure, value);
        }

        /// <summary>Name written as the author of a device's security settings.</summary>
        public string nameSecureAuthor
        {
            get => _nameSecureAuthor;
            set => Set(ref _nameSecureAuthor, value);
        }

        public bool AutoOverrideDefaultSrvPass
        {
            get => _AutoOverrideDefaultSrvPass;
            set => Set(ref _AutoOverrideDefaultSrvPass, value);
        }

        public bool IsAutoSaveNewServerSettingServer
        {
            get => _IsAutoSaveNewServerSettingServer;
            set => Set(ref _IsAutoSaveNewServerSettingServer, value);
        }

        public bool IsAutoSaveNewNtripServer
        {
            get => _IsAutoSaveNewNtripServer;
            set => Set(ref _IsAutoSaveNewNtripServer, value);
        }

        public bool IsAutoSaveNewNtpServer
        {
            get => _IsAutoSaveNewNtpServer;
            set => Set(ref _IsAutoSaveNewNtpServer, value);
        }

        public bool IsAutoSaveNewGsmOperator
        {
            get => _IsAutoSaveNewGsmOperator;
            set => Set(ref _IsAutoSaveNewGsmOperator, value);
        }

        public bool IsAutoOpenRemoteSession
        {
            get => _IsAutoOpenRemoteSession;
            set => Set(ref _IsAutoOpenRemoteSession, value);
        }

        /// <summary>Put the device profile into the support archive.</summary>
        public bool saveProfileForSupport
        {
            get => _saveProfileForSupport;
            set => Set(ref _saveProfileForSupport, value);
        }

        /// <summary>Put the device binary data into the support archive.</summary>
        public bool saveBinForSupport
        {
            get => _saveBinForSupport;
            set => Set(ref _saveBinForSupport, value);
        }

        /// <summary>Check the CAN parse settings against the bus mask.</summary>
        public bool controlCan
        {
            get => _controlCan;
            set => Set(ref _controlCan, value);
        }

        /// <summary>CAN licence sent to the CAN server when the device has none.</summary>
        public string defaultLicCan
        {
            get => _defaultLicCan;
            set => Set(ref _defaultLicCan, value);
        }

        /// <summary>Module ids of the eight quick buttons.</summary>
        public int[] hotKeys
        {
            get => _hotKeys;
            set => Set(ref _hotKeys, value);
        }

        /// <summary>Splitter positions by "control name/field name".</summary>
        public Dictionary<string, int> splittersPositions
        {
            get => _splittersPositions;
            set => Set(ref _splittersPositions, value);
        }

        /// <summary>Last folder of each file dialog by its IdentifierDialogIndex.</summary>
        public Dictionary<int, string> LastOpenFileDialog
        {
            get => _LastOpenFileDialog;
            set => Set(ref _LastOpenFileDialog, value);
        }

        public VersionInformation CurrentVersionApplication
        {
            get => _CurrentVersionApplication;
            set => Set(ref _CurrentVersionApplication, value);
        }

        public VersionInformation LastVersionApplication
        {
            get => _LastVersionApplication;
            set => Set(ref _LastVersionApplication, value);
        }

        /// <summary>Version of the downloaded release installer.</summary>
        public VersionInformation VersionReleaseApplicationCache
        {
            get => _VersionReleaseApplicationCache;
            set => Set(ref _VersionReleaseApplicationCache, value);
        }

        /// <summary>Version of the downloaded beta installer.</summary>
        public VersionInformation VersionBetaApplicationCache
        {
            get => _VersionBetaApplicationCache;
            set => Set(ref _VersionBetaApplicationCache, value);
        }

        /// <summary>Address of the program updates; empty gives the built-in one.</summary>
        public string updatePath
        {
            get => _updatePath;
            set => Set(ref _updatePath, value);
        }

        /// <summary>Address of the licence server: the local stand-in, on this machine.</summary>
        public string licenseServerPath { get; set; } = "http://127.0.0.1:8790";

        /// <summary>This installation's identifier (server_id) at the licence server.</summary>
        public string licenseServerId { get; set; } = System.Guid.NewGuid().ToString();

        /// <summary>Saved servers of the remote configuration window.</summary>
        public List<DevServer.Server> Servers { get; set; } = new List<DevServer.Server>();

        /// <summary>
        /// Server addresses to use instead of those the code names (key: the named address or its
        /// start, such as "https://files.example/" or "fwupdate.example:24874"; value: what replaces it).
        /// </summary>
        public Dictionary<string, string> ServerAddresses { get; set; } = new Dictionary<string, string>();

        /// <summary>Interface language (applied at the next start).</summary>
        public Language.LanguageItem LanguageItem { get; set; } = new Language.LanguageItem();

        /// <summary>
        /// Beta choice of the property form while it is open; not saved.
        /// </summary>
        [JsonIgnore]
        public bool IsBetaTmp { get; set; }

        /// <summary>
        /// Marks the settings as changed so that they are written back (shared with
        /// AppConfigurationManager.IsUpdated); not saved.
        /// </summary>
        [JsonIgnore]
        public bool isUpdate
        {
            get => AppConfigurationManager.IsUpdated;
            set => AppConfigurationManager.IsUpdated = value;
        }

        /// <summary>
        /// Raises PropertyChanged for one setting, or for all of them when no name is given.
        /// </summary>
        public void NotifyConfigChanged(string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Save()
        {
            AppConfigurationManager.Save(this);
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            NotifyConfigChanged(propertyName);
        }
    }
}

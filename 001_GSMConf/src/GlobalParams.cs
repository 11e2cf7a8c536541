// The files also name this class "dd", "GlobalData" and, for its colours and number format,
// "AppColors", "RequestAppColors", "StatusColors", "ThemeColors", "LibraryColors",
// "LibraryParameters" and "SharedContext"; for its command lists "CommandListState", for its
// main form "MainFormHolder", for its dialog manager "DialogManagerCustomSingle".
global using dd = global::GlobalParams;
global using GlobalData = global::GlobalParams;
global using AppColors = global::GlobalParams;
global using RequestAppColors = global::GlobalParams;
global using StatusColors = global::GlobalParams;
global using ThemeColors = global::GlobalParams;
global using LibraryColors = global::GlobalParams;
global using LibraryParameters = global::GlobalParams;
global using SharedContext = global::GlobalParams;
global using CommandListState = global::GlobalParams;
global using MainFormHolder = global::GlobalParams;
global using DialogManagerCustomSingle = global::GlobalParams;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using GSMConf;
using GSMConf.BaseControls;
using GSMConf.Domain;
using GSMConf.Domain.Annotations;
using GSMConf.Domain.Device;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using Application = System.Windows.Forms.Application;

/// <summary>
/// Holds colours, command-list text, page state and the main form reference, and raises
/// PropertyChanged for bindings. The constructor is private, so the only instance is the one
/// created on first use of Instance or Initialize.
/// </summary>
public class GlobalParams : GlobalParamsBase, INotifyPropertyChanged, System.IDisposable {
    internal IModuleControl blecontrol;
    private static MainForm _mainForm;
    private static GlobalParams _instance;

    public Color Warning { get; set; }
    public Color Success { get; set; }
    public Color Error { get; set; }
    public static Color Header { get; set; }
    public static Color Text { get; set; }
    public MemoEdit cmbtextBox { get; set; }
    public string Commandlist { get; set; }
    public string StatusCommandList { get; set; }
    public ConfigModule Moduleconf { get; set; }
    public int numPageMM { get; set; }
    public bool mmCanfocus { get; set; }

    /// <summary>
    /// Returns the configured auto-update type only when it is positive: a null form or config,
    /// zero or a negative value all give 0, so -1 becomes 0.
    /// </summary>
    public int AutoUpdateDeviceSoft {
        get {
            if (mainForm?.appConfig?.AutoUpdateDeviceType > 0) {
                return mainForm.appConfig.AutoUpdateDeviceType;
            }
            return 0;
        }
    }

    public int formatHEX { get; set; }

    /// <summary>
    /// DialogManager is created by the private constructor, so Instance or Initialize must run
    /// before this setter, which hands the new form to that manager.
    /// </summary>
    public static MainForm mainForm {
        get => _mainForm;
        set {
            _mainForm = value;
            DialogManager.Initialize(mainForm);
        }
    }
    public static DialogManager DialogManager { get; private set; }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each read calls Initialize, so the first access creates the object and later ones return it
    /// unchanged.
    /// </summary>
    public static GlobalParams Instance {
        get {
            Initialize();
            return _instance;
        }
    }

    public string ChangedCommands { get; set; } = "";
    public bool mmVisible { get; set; } = true;

    private GlobalParams() {
        // An exact product-name match selects the Alvavio configuration. Any other name falls
        // back to GsmConf.
        ApplicationParameter.Initialize(Application.ProductName == "ALVAVIO Conf 5.0" ? TypeConf.Alvavio : TypeConf.GsmConf, Application.ProductName, Application.ProductVersion);
        // Assigns the static DialogManager shared by all callers of GlobalParams.DialogManager.
        DialogManager = new DialogManager();
    }

    public static void Initialize() {
        if (_instance == null) {
            _instance = new GlobalParams();
        }
    }

    /// <summary>
    /// GetMembers returns methods and events as well as properties, including accessor methods such
    /// as get_Warning. PropertyChanged is therefore raised for every public instance member
    /// declared on the runtime type, not just for the properties.
    /// </summary>
    public void NotifyConfigChanged() {
        foreach (MemberInfo member in GetType().GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)) {
            OnPropertyChanged(member.Name);
        }
    }

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Disposes the static DialogManager, which is shared through the class rather than owned by
    /// one instance.
    /// </summary>
    public void Dispose() {
        DialogManager.Dispose();
    }
}

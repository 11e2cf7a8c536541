/*
 * A settings panel for device debug streams: a grid lists each stream's name with an editable
 * "value" checkbox, alongside a send-all-log checkbox and a media lookup. The constructor fills
 * config.dbgStreams from the hardware module's debug-streams parameter. On load, inputs are hidden
 * or trimmed by device type and module version, and the grid is bound to the stream list. After a
 * read, ConfigReaded parses the replies and refreshes the bindings. All three edit handlers report
 * changes through config.BaseConfig_PropertyChanged.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DryIoc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Stream = GSMConf.Configs.AGST.Stream;

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-debug")]
public partial class AgstDebugSettings : BaseControl, IModuleControl
{
	private readonly ConfigModule moduleConfig;
    private readonly ILogger<AgstDebugSettings> logger;

	public ModuleTreeItem treeNode { get; }


	public AgstDebugSettings(
		IAGDevice agDevice,
        ILogger<AgstDebugSettings> baseLogger,
        AgstDebugConf config,
		AppConfig appConfig) 
		: base(agDevice, baseLogger, appConfig)
	{
		InitializeComponent();
        logger = baseLogger;
		this.config = config;

		var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
		// Falls back to the class name when the attribute is absent; here the attribute yields
		// "agst-debug".
		var id = attr is not null ? attr.id : GetType().Name;
		moduleConfig = GetModuleConfig();

		treeNode = new ModuleTreeItem
		{
			caption = ResourceTextUI.AgstDebugSettings_Tab,
			id      = id,
			control = this
		};

		// Streams are generated only when the module config exists and carries the debug-streams
		// parameter; otherwise dbgStreams keeps its current contents.
		if (moduleConfig is not null && moduleConfig.confParams.ContainsKey(HardModuleParamType.ConfParam_DbgStreams))
			config.dbgStreams.GenerateSupportedStreams(moduleConfig.confParams[HardModuleParamType.ConfParam_DbgStreams]);
	}

	
	public BaseConfig MainConfig => config;
	protected AgstDebugConf config { get; set; }
	public int version { get; } = 4;

	private void AgstDebugSettings_Load(object sender, EventArgs e)
    {
	    List<LueDataType<int>> mediaDataSource = EnumHelper.GetLueDataList< MediaMode, int>();
	    LookUpEditExtention.InitLookUp(ref rieMedia, MediaModeCurrentDevice.SpecifyTypeDevice( mediaDataSource, agDevice).ToArray(), rieMedia_EditValueChanged, SearchMode.AutoFilter);


	    // The media row stays visible only on Agsk or AgsmkR devices whose module config version
	    // is 3 or higher; for example, an Agsk with version 2 hides it.
	    if (GetModuleConfig().version < 3 || (!DevTypeIs(TypeDevevice.Agsk) && !DevTypeIs(TypeDevevice.AgsmkR)) )
	    {
		    tablePanel2.SetRowVisible(rieMedia, false);
	    }

	    if (DevTypeIs(TypeDevevice.Ags))
	    {
		    // Matches are collected first and removed afterwards, because a standard collection
		    // cannot be changed while foreach walks it.
		    var toremove = new List<Stream>();
			foreach (var stream in config.dbgStreams.streams)
		    {
			    if (stream.streamType == DbgStreamsTypes.DBG_DRIVING || stream.streamType == DbgStreamsTypes.DBG_FUEL_TANK)
			    {
				    toremove.Add(stream);
			    }
		    }

		    foreach (var stream in toremove)
		    {
			    config.dbgStreams.streams.Remove(stream);
		    }
		}
	    else if(DevTypeIs(TypeDevevice.Agsu))
		    tablePanel2.Visible = false;

	    // Binding happens after trimming, so Ags devices never show driving or fuel-tank rows.
	    gcDebugStreams.DataSource = config.dbgStreams.streams;
    }

	private void rieMedia_EditValueChanged(object sender, EventArgs e)
	{
		// The cast expects EditValue to hold a boxed int, as the int lookup list provides.
		config.media = (int)((LookUpEdit)sender).EditValue;
		config.BaseConfig_PropertyChanged();
	}

	public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
	{
		return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.FromProfile);
	}

	public void ConfigReaded(IEnumerable<CommandEntry> commands)
	{

		config.ParseCommandReplies(commands);
		rieMedia.EditValue = (int)config.media;
		config.NotifyConfigChanged();
		gcDebugStreams.RefreshDataSource();
		// The checkbox is bound only after replies are parsed, so it shows the values read from
		// the device.
		ceSendalllog.SetDataSource(config, nameof(config.IsSendAllLog));
	}

	public bool BeforeWriteConfig()
	{
		// Commits any cell still being edited to its bound stream before commands are built; the
		// method always returns true, so it never blocks a write.
		gvDebugStreams.PostEditor();
		return true;
	}

	public void BeforeControlShow()
	{
		gcDebugStreams.RefreshDataSource();
	}

	public void CloseControl()
    {
    }


	public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
    {
		return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
	}

    public IEnumerable<CommandEntry> GetDifferentConfig()
	{
		throw new NotSupportedException();
	}

	public static void RegisterInterfaces(DryIoc.Container dc)
	{
		// Scoped reuse gives one AgstDebugConf per container scope, shared by every resolve within
		// that scope.
		dc.Register<AgstDebugConf>(Reuse.Scoped);
	}

	private void ceSendalllog_CheckedChanged(object sender, EventArgs e)
	{
		config.BaseConfig_PropertyChanged();
	}

	private void gvDebugStreams_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		config.BaseConfig_PropertyChanged();
	}
}

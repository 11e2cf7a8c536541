/*
 * Shows BLE devices found by the device's scan in a grid bound to config.UniqueBleDevs, and lets
 * the user copy a scanned sensor into the level-sensor (llsConf) or TKAM (tkamConf) configuration.
 * GetStatusCommands builds the polling commands, and StatusConfigReaded merges each reply into the
 * unique list by serial number, updating live fields and appending new serials. PINs are pulled
 * into the rows from tkamConf and llsConf by RefreshBle. That runs when the control is shown,
 * after a PIN edit, and for each newly appended device. Status updating starts in
 * BeforeControlShow and is restarted when the control is hidden.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Microsoft.Extensions.Logging;
using DryIoc;
using Container = DryIoc.Container;
using System;
using GSMConf.Configs;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Domain;
using GSMConf.Domain.Device;

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-ble_scan")]
public partial class AgstBleScan : BaseControl, IModuleControl
{
    private readonly InvokeContainer invoker;

    /// <summary>
    /// Read once in the constructor to pick which layout items are shown; the command builders call
    /// GetModuleConfig() again instead of using this field.
    /// </summary>
    private readonly ConfigModule moduleConfig;


    /// <inheritdoc />
    public BaseConfig MainConfig => config;

    /// <summary>
    /// Узел навигации по модулям
    /// </summary>
    public ModuleTreeItem treeNode { get; }

    protected ILogger<AgstBleScan> logger { get; set; }

    protected AgstBleScanConfig config { get; set; }

    public AgstLLSConfig llsConf { get; set; }

    public AgstTkamConfig tkamConf { get; set; }

    public int version { get; } = 3;

    /// <summary>
    /// Конструктор контрола сканирования BLE-устройств
    /// </summary>
    /// <param name="agDevice"></param>
    public AgstBleScan(IAGDevice agDevice,
                       ILogger<AgstBleScan> logger,
                       AgstBleScanConfig config,
                       AgstLLSConfig llsConf,
                       InvokeContainer invoker,
                       AppConfig appConfig,
                       AgstTkamConfig tkamConf)
        : base(agDevice, logger, appConfig)
    {
        this.logger = logger;
        this.config = config;
        this.llsConf = llsConf;
        this.invoker = invoker;
        this.tkamConf = tkamConf;
        InitializeComponent();
        // The tree node id comes from the ControlId attribute ("agst-ble_scan"), falling back to
        // the type name if the attribute is absent.
        var attribute = (ControlIdAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ControlIdAttribute));
        string id = attribute != null ? attribute.id : GetType().Name;

        moduleConfig = GetModuleConfig();

        treeNode = new ModuleTreeItem
        {
            caption = ResourceTextUI.AgstBleScan_Tab,
            id = id,
            control = this
        };

        // Fills the type lookup from the BLEDevTypes enum; hints come from
        // rieLuSource_BeforeShowingTooltip and edits go through rieCbActions_EditValueChanged.
        RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypes,
                                        EnumHelper.GetLueDataList<BLEDevTypes, BLEDevTypes>().ToArray(),
                                        rieLuSource_BeforeShowingTooltip,
                                        rieCbActions_EditValueChanged);
        // The grid shows the merged unique list, not BleDevs, which only holds the raw rows of the
        // last status reply.
        gcBleScan.DataSource = config.UniqueBleDevs;
        // Module versions below 3 hide the Bluetooth checkbox; from 3 on, the periphery checkbox
        // is hidden unless the device type is ДУ_АГСТ.
        if (moduleConfig.version < 3)
            ItemForIsBlueDisable.Visibility = LayoutVisibility.Never;
        else
        {
            if (!DevTypeIs(TypeDevevice.ДУ_АГСТ))
            {
                this.ItemForIsPeriphLong.TextVisible = false;
                this.ItemForIsPeriphLong.ContentVisible = false;
            }
        }
    }

    public override void LargeFontChanged(bool isLarge)
    {
        // Moves the clear button down to Y 32 for large fonts and 27 otherwise.
        clearTable.Location = new System.Drawing.Point(clearTable.Location.X, isLarge ? 32 : 27);
        clearTable.Refresh();
    }

    private void rieCbActions_EditValueChanged(object sender, EventArgs e)
    {
        // Commits the lookup value to the row before notifying, so listeners see the new type.
        gvBle.PostEditor();
        config.NotifyConfigChanged();
    }

    private string rieLuSource_BeforeShowingTooltip(object sender, LookUpEditWithHints.BeforeShowHintEventArgs e)
    {
        // The hint text is the tool_tip of the hovered lookup item.
        return ((LueDataType<int>)e.Item).tool_tip;
    }

    /// <summary>
    /// Row handles are mapped to data-source indexes because the serial filter changes which rows
    /// are visible. In the number column, the shown number is the visible position plus one. It is
    /// written back to nmb when it differs, so the second visible row stores "2".
    /// </summary>
    private void gvBle_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        //индекс
        int focusRow = gvBle.GetDataSourceRowIndex(e.RowHandle);

        //Нумерация
        if (e.Column == gcNmb)
        {
            e.DisplayText = (e.RowHandle + 1).ToString();
            if (config.UniqueBleDevs[gvBle.GetDataSourceRowIndex((e.RowHandle))].nmb != e.DisplayText)
                config.UniqueBleDevs[gvBle.GetDataSourceRowIndex((e.RowHandle))].nmb = e.DisplayText;
        }
        else if (e.Column == gcPin)
        {
            // A PIN that fails AgstGsmSettings.checkPin is drawn in the warning colour.
            if (!AgstGsmSettings.checkPin(config.UniqueBleDevs[focusRow].pin))
                e.Appearance.ForeColor = dd.Instance.Warning;
            else
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel)
                                                    .Colors.GetColor("WindowText");
        }
        else
        {
            //Устройства которые не вышли на связь и не имеют окончательные прошивки
            if (config.UniqueBleDevs[focusRow].serNum == 0 || config.UniqueBleDevs[focusRow].serNum == -1)
            {
                // Serial 0 or -1 is greyed out in every other column; a row that is not actual
                // gets the warning colour.
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel)
                                                    .Colors.GetColor("DisabledText");
            }
            else if (!config.UniqueBleDevs[focusRow].isActual)
                e.Appearance.ForeColor = dd.Instance.Warning;
            else
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel)
                                                    .Colors.GetColor("WindowText");
        }
    }


    private void AgstBleScan_VisibleChanged(object sender, EventArgs e)
    {
        // Hiding the control restarts status updating; BeforeControlShow starts it again when
        // shown.
        if (Visible is false)
        {
            RestartUpdateControlStatus();
        }
    }


    private void rieBtnSetConf_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        // The grid button passes the editor as sender, so par is null and the log and focus jump
        // run. The PIN-edit path passes "manual", which only updates the target config.
        int focusRow = gvBle.GetFocusedDataSourceRowIndex();
        string par = sender as string;

        BLEDevTypes type = config.UniqueBleDevs[focusRow].type;
        // These three level-sensor types are copied into llsConf; the TKAM types below go to
        // tkamConf.
        if (type == BLEDevTypes.BLE_TKLS_AIR || type == BLEDevTypes.BLE_TKLS || type == BLEDevTypes.TD_BLE)
        {
            // A non-negative result is a slot index that is shown 1-based, so index 0 is logged
            // and focused as row 1. A negative result logs the TKLSFull message.
            int desc = llsConf.ConfFromBle(config.UniqueBleDevs[focusRow]);
            if (par == null)
            {
                if (desc >= 0)
                {
                    logger.LogInformation(ResourceTextUI.AgstBleScan_rieBtnSetConf_ButtonClick_TKLS_AIR_Add,
                        config.UniqueBleDevs[focusRow].serNum, desc + 1);
                    // Focuses row desc + 1 in the AgstLLSBleSettings grid for this device.
                    this.SetFocusInFormRowInAllGridFromOtherModule<AgstLLSBleSettings>(agDevice, desc + 1);
                }
                else
                    logger.LogInformation(ResourceTextUI.AgstBleScan_rieBtnSetConf_ButtonClick_TKLSFull);
            }
        }
        else if (type == BLEDevTypes.BLE_TKAM_AIR || type == BLEDevTypes.DU_BLE)
        {
            // Same flow as the level-sensor branch, targeting the TKAM settings grid.
            int desc = tkamConf.ConfFromBle(config.UniqueBleDevs[focusRow]);
            if (par == null)
            {
                if (desc >= 0)
                {
                    logger.LogInformation(ResourceTextUI.AgstBleScan_rieBtnSetConf_ButtonClick_TKAM_AIR_Add,
                        config.UniqueBleDevs[focusRow].serNum, desc + 1);
                    this.SetFocusInFormRowInAllGridFromOtherModule<AgstTkamBleSettings>(agDevice, desc + 1);
                }
                else
                {
                    logger.LogInformation(ResourceTextUI.AgstBleScan_rieBtnSetConf_ButtonClick_TKAMFull);
                }
            }
        }
    }

    private void gvBle_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        // The configure button appears only for rows with a real serial (not 0 or -1) whose type
        // is one of the five types rieBtnSetConf_ButtonClick handles. Other rows get a button edit
        // without buttons.
        int focusRow = gvBle.GetDataSourceRowIndex(e.RowHandle);

        if (e.Column == gcFastConf)
        {
            var item = config.UniqueBleDevs[focusRow];
            var devIsconf = new[]
            {
                BLEDevTypes.BLE_TKAM_AIR, BLEDevTypes.BLE_TKLS_AIR, BLEDevTypes.BLE_TKLS, BLEDevTypes.DU_BLE,
                BLEDevTypes.TD_BLE
            };
            if ((item.serNum != 0 && item.serNum != -1) && devIsconf.Contains(item.type))
                e.RepositoryItem = rieBtnSetConf;
            else
            {
                e.RepositoryItem = riebtnEmpty;
            }
        }
    }

    private void AgstBleScan_Load(object sender, EventArgs e)
    {
        // Numbers raw rows as "1;", "2;" and so on; the grid's drawing later rewrites nmb for
        // visible unique rows.
        for (int i = 0; i < config.BleDevs.Count; i++)
        {
            config.BleDevs[i].nmb = string.Format("{0};", i + 1);
        }

        gvBle.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        // The designer binds the layout only to the config type; this binds it to the live
        // instance.
        dlccParameters.DataSource = config;
        // The search box accepts up to 10 digits.
        dlccParameters.AddMask(searchTextEdit, @"[0-9]{0,10}");
    }

    public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
    {
        return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                                         readFromDevType == DeviceReadType.Net);
    }

    public void ConfigReaded(IEnumerable<CommandEntry> commands)
    {
        // false marks a full config read, as opposed to the status parse in StatusConfigReaded.
        config.ParseCommandReplies(commands, false);
        config.NotifyConfigChanged();
        gcBleScan.RefreshDataSource();
        dlccParameters.RefreshDataSource();
    }

    public bool BeforeWriteConfig()
    {
        // Commits pending edits in the TKAM and level-sensor grids so their values are written;
        // the write always continues.
        bool isWriteContinue = true;
        tkamConf?.gvTkamBle?.PostEditor();
        llsConf?.gvLLSBle?.PostEditor();
        return isWriteContinue;
    }

    public void BeforeControlShow()
    {
        // Pulls PINs in before redrawing so the PIN column and its colour are current.
        RefreshBle();
        gcBleScan.Refresh();
        StartUpdateControlStatus();
    }

    public void CloseControl() { }

    private void RefreshBle()
    {
        foreach (BleDev devBle in config.UniqueBleDevs)
        {
            ForeachBleFromTKAMAndLLS(devBle);
        }
    }

    private void ForeachBleFromTKAMAndLLS(BleDev devBle)
    {
        // TKAM entries match on serNumCmd. The level-sensor loop runs second, so its PIN wins when
        // both share a serial.
        foreach (AgstTkam tkam in tkamConf.tkams)
        {
            if (devBle.serNum == tkam.serNumCmd)
            {
                devBle.pin = tkam.pin;
            }
        }

        foreach (AgstLLS lls in llsConf.lls)
        {
            // Level-sensor serials are strings; non-numeric ones are skipped.
            if (int.TryParse(lls.serNum, out var llsSer))
            {
                if (devBle.serNum == llsSer)
                {
                    devBle.pin = lls.pin;
                }
            }
        }
    }

    private void RefreshBle(BleDev devBle)
    {
        ForeachBleFromTKAMAndLLS(devBle);
    }

    public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
    {
        return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
    }

    public IEnumerable<CommandEntry> GetDifferentConfig()
    {
        // This module reports no differential commands.
        return Enumerable.Empty<CommandEntry>();
    }

    public static void RegisterInterfaces(Container dc)
    {
        // One AgstBleScanConfig is shared within a container scope.
        dc.Register<AgstBleScanConfig>(Reuse.Scoped);
    }

    public override IEnumerable<CommandEntry> GetStatusCommands()
    {
        // The trailing true requests status commands only.
        return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                                         agDevice.DeviceReadType.Type == DeviceReadType.Net, true);
    }


    public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
    {
        config.ParseCommandReplies(commands, true);
        // temp mirrors UniqueBleDevs so found indexes address the same rows. New devices go into
        // both lists, so a serial repeated in one reply is appended only once.
        var temp = new List<BleDev>(config.UniqueBleDevs);
        // Raw PINs are cleared, then refilled from the matching unique row; raw rows with no match
        // keep "".
        config.BleDevs.ForEach(p => p.pin = "");
        foreach (BleDev dev in config?.BleDevs)
        {
            int findi = temp.FindIndex(d => d.serNum == dev.serNum);
            if (findi >= 0)
            {
                config.UniqueBleDevs[findi].rssi = dev.rssi;
                config.UniqueBleDevs[findi].bat = dev.bat;
                config.UniqueBleDevs[findi].isActual = dev.isActual;
                config.UniqueBleDevs[findi].UnsequreState = dev.UnsequreState;
                config.UniqueBleDevs[findi].actualCntr = dev.actualCntr;
                BleDev findableDev = config.BleDevs.Find(d => d.serNum == dev.serNum);
                if (findableDev != null)
                {
                    findableDev.pin = config.UniqueBleDevs[findi].pin;
                }
            }
            else if (dev.serNum > 0 )
            {
                BleDev bldev = new()
                {
                    pin = "", rssi = dev.rssi, serNum = dev.serNum, type = dev.type, bat = dev.bat,
                    isActual = dev.isActual, UnsequreState = dev.UnsequreState, actualCntr = dev.actualCntr
                };
                config.UniqueBleDevs.Add(bldev);
                temp.Add(bldev);
                int i = config.UniqueBleDevs.Count - 1;
                // The appended row is numbered from its position, so the fifth row gets "5;".
                config.UniqueBleDevs[i].nmb = string.Format("{0};", (i + 1));
                RefreshBle(bldev);
            }
        }

        config.NotifyConfigChanged();
        gcBleScan.RefreshDataSource();
    }

    private void clearTable_Click(object sender, EventArgs e)
    {
        // Only the unique list is cleared; the next status reply rebuilds it from the device's
        // replies.
        config.UniqueBleDevs.Clear();
        config.NotifyConfigChanged();
    }

    private void gvBle_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column == gcPin)
        {
            // Re-applies the edited row to the matching level-sensor or TKAM config without
            // logging or jumping, then refreshes PINs from those configs.
            rieBtnSetConf_ButtonClick("manual", null);
            RefreshBle();
        }
    }

    private void searchTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
        // An empty value removes the filter. Otherwise serNum is matched with Like %value%, so
        // "123" also shows serial 41234.
        if (string.IsNullOrEmpty(e.NewValue?.ToString()))
        {
            gvBle.ClearColumnsFilter();
        }
        else
        {
            gvBle.ActiveFilterCriteria =
                DevExpress.Data.Filtering.CriteriaOperator.Parse("serNum Like ?", $"%{e.NewValue}%");
        }
    }
}

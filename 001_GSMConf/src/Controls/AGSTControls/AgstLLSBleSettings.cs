/*
 * Shows the records of config.lls in a grid, along with four shared settings (period, wide flag,
 * protocol choice and name flag), and keeps them in sync with an injected AgstLLSConfig that is
 * registered as scoped. The constructor gives the config a reference to the grid view and
 * subscribes ConfigReaded to its ConfigReaded event. Load binds the grid and hides rows and
 * columns that older module versions lack. Device reads go through GetReadCommands and then
 * ConfigReaded, status polling goes through GetStatusCommands and then StatusConfigReaded, and
 * BeforeWriteConfig checks values before any write.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.Logging;
using System.Windows.Forms;
using CsvHelper.Configuration;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using System.Resources;

namespace GSMConf.Controls.AGSTControls;

/// <summary>
/// Конфигурация датчиков уровня топлива ТКЛС
/// </summary>
[ControlIdAttribute("agst-lls-ble")]
public partial class AgstLLSBleSettings : BaseControl, IModuleControl
{
   /// <summary>
   /// Конфиг.
   /// </summary>
   public BaseConfig MainConfig => config;

   /// <summary>
   /// Built in the constructor with this control as its content and an id taken from
   /// ControlIdAttribute.
   /// </summary>
   public ModuleTreeItem treeNode { get; }


   protected ILogger<AgstLLSBleSettings> logger { get; set; }
   protected AgstLLSConfig config { get; set; }

   /// <summary>
   /// The initial 3 is replaced in the constructor by the module config's version. Load hides the
   /// name-flag row when the version is below 4 and the Rssi and BatteryVoltage columns when it is
   /// below 5.
   /// </summary>
   public int version { get; } = 3;

   private readonly InvokeContainer   invoker;

   /// <summary>
   /// Работает только Bluetooth
   /// </summary>
   private bool onlyBle = false;
   public AgstLLSBleSettings(IAGDevice agDevice, ILogger<AgstLLSBleSettings> logger, InvokeContainer invoker
      , AppConfig appConfig, AgstLLSConfig config) : base(agDevice, logger, appConfig)
   {
      this.logger  = logger;
      this.invoker = invoker;
      InitializeComponent();
      
     
     this.config = config;
     // Falls back to the type name when the attribute is absent.
     var  id=this.GetType().GetCustomAttribute<ControlIdAttribute>()?.id ??this.GetType().Name;
     version =GetModuleConfig().version;
     treeNode = new ModuleTreeItem
      {
         caption = GetCaptionFromGlonarus(ResourceTextUI.AgstLLSBleSettings_Tab_NameGlonarus, "TKLS-Air"),
         id      = id,
         control = this
      };
     // The config gets the grid view, and this control's ConfigReaded is subscribed to the
     // config's event, so a parse started by the config can refresh this UI.
     config.gvLLSBle          = gvLLS;
     config.ConfigReaded += ConfigReaded;
   }

   private void AgstLLSBleSettings_Load(object sender, EventArgs e)
   {
      // These two columns have no FieldName in the designer, so they are bound only from this
      // point on.
      gcRssi.FieldName = "Rssi";
      gcBatteryVoltage.FieldName = "BatteryVoltage";
      
      gcLLS.DataSource = config.lls;
      
      teLLSperiod.ToolTipController = new ToolTipControllerCustom();
      // When module 16 is absent, the clear button also resets the row address.
      if (!ContainsModule(16))
      {
         onlyBle = true;
      }
      if (this.version < 4)
      {
         tpParameter.SetRowVisible(cheName, false);
      }

      if (Session.ApplicationParameter.TypeConfigurator != TypeConf.AlvavioTest)
      {
         labelControl4.ToolTip += ResourceTextUI.AgstLLSBleSettings_AgstLLSBleSettings_NameAddNotGlonarus;
      }

      if (this.version < 5)
      {
         gcRssi.Visible=false;
         gcBatteryVoltage.Visible=false;
      }

      ChangeButton();
   }

   private void LLSProtocpl_SelectedIndexChanged(object sender, EventArgs e)
   {
      ChangeButton();
   }

   /// <summary>
   /// Protocol index 1 forces the wide checkbox to checked and disables it. For example, choosing
   /// index 1 while the box is unchecked checks and locks it. Switching back to index 0 only
   /// re-enables the box and leaves it checked.
   /// </summary>
   private void ChangeButton()
   {
      if (LLSProtocpl.SelectedIndex == 1)
      {
         ceLLSwide.Enabled = false;
         if (ceLLSwide.Checked == false)
         {
            ceLLSwide.Checked  = true;
            LLSProtocpl.SelectedIndex = 1;
         }
      }
      else
      {
         ceLLSwide.Enabled = true;
      }
   }


   private void gvLLS_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
   {
      // The record index can differ from RowHandle. The number column shows the visible position
      // RowHandle+1 and writes it back into the record's nmb only when the value changed.
      var nmb = gvLLS.GetDataSourceRowIndex(e.RowHandle);
      if (e.Column == gcNmb)
      {
         e.DisplayText = (e.RowHandle + 1).ToString();
         if (config.lls[gvLLS.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
         {
            config.lls[gvLLS.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
         }
      }
      else if (e.Column == gcAngle ||
               e.Column == gcLevel ||
               e.Column == gcTemperature ||
               e.Column == gcUnseqState)
      {
         var addr    = config.lls[nmb].intAddr;
         var serNmbr = config.lls[nmb].serNumCmd;
         // A row is greyed when its address is outside 0..254 and it has no serial command. For
         // example, intAddr 255 with serNumCmd 0 is greyed. Otherwise the text uses the warning
         // colour while isActual is false.
         if ((addr < 0 || addr >= 255) && serNmbr <= 0)
         {
            e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
         }
         else
         {
            if (config.lls[nmb].isActual == false)
            {
               e.Appearance.ForeColor = dd.Instance.Warning;
            }
            else
            {
               e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
         }
      }
      else if (e.Column == gcPin)
      {
         // The pin colour is set only for rows with serNumCmd above 0. Other rows keep their
         // default appearance.
         if (config.lls[nmb].serNumCmd>0)
           if ((AgstGsmSettings.checkPin(config.lls[nmb].pin) == false)&&(config.lls[nmb].serNumCmd>0))
           {
              e.Appearance.ForeColor = dd.Instance.Warning;
           }
           else
           {
              e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
           }
      }
   }

   private void teLLSperiod_EditValueChanged(object sender, EventArgs e)
   {
      gcLLS.RefreshDataSource();
   }

   #region IModuleControl Members

   private void AgstLLSBleSettings_VisibleChanged(object sender, EventArgs e)
   {
      // Runs only on hiding. Status updates start again in BeforeControlShow.
      if (Visible == false)
      {
         RestartUpdateControlStatus();
      }
   }

   private void gvLLS_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
   {
      var nmb = gvLLS.GetDataSourceRowIndex(e.RowHandle);
      if (e.Column == gcClr)
      {
         // A row with both serNum and pin empty gets the editor that has no ButtonClick handler,
         // so clicking there clears nothing.
         if (String.IsNullOrEmpty(config.lls[nmb].serNum) && String.IsNullOrEmpty(config.lls[nmb].pin))
         {
            e.RepositoryItem = rieBtnEmpty;
         }
         else
         {
            e.RepositoryItem = rieClrBtn;
         }
      }
   }

   private void rieClrBtn_ButtonClick(object sender, ButtonPressedEventArgs e)
   {
      // Works on the focused row. In the Bluetooth-only case the address is written as "FF" or
      // "255" according to the hex format setting. Focus then moves to the period editor.
      var index = gvLLS.GetFocusedDataSourceRowIndex();
      if (onlyBle)
      {
         config.lls[index].addr = (dd.Instance.formatHEX == 1) ? "FF" : "255";
      }

      config.lls[index].serNum        = "";
      config.lls[index].pin           = "";
      config.lls[index].UnsequreState = "";
      config.NotifyConfigChanged();
      gcLLS.RefreshDataSource();
      teLLSperiod.Focus();
   }

   /// <summary>
   /// Получение списка команд для чтения настроек
   /// </summary>
   public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
   {
      // When module 18 is present, this returns null instead of a command list.
      if (agDevice.modules.Find(m=>m.id==18)!=null) return null;
      return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.FromDevice);
   }

   /// <summary>
   /// Отображение прочитанного конфига в интерфейсе
   /// </summary>
   public void ConfigReaded(IEnumerable<CommandEntry> commands = null)
   {
      // A null argument skips parsing and only refreshes and rebinds the editors.
      if (commands != null)
      {
         config.ParseCommandReplies(commands);
         config.NotifyConfigChanged();
      }

      gcLLS.RefreshDataSource();
      if (dd.Instance.formatHEX == 1)
      {
            rieAddress.ResetMaskSettings();
      }
      else
      {
            rieAddress.ResetMaskSettings();
         }

      // Binds each editor to a config property by name, so the property names must match the
      // members of AgstLLSConfig.
      ControlHelper.SetDataSource(teLLSperiod, config, "periodWr");
      ControlHelper.SetDataSource(ceLLSwide, config, "bIsWide", false);
      ControlHelper.SetDataSource(LLSProtocpl, config, "bIsAGHIP", false);
      ControlHelper.SetDataSource(cheName, config, "IsWriteName", false);
   }

   /// <summary>
   /// Проверка правильности данных перед записью
   /// </summary>
   public bool BeforeWriteConfig()
   {
      bool noerr = true;
      gvLLS.PostEditor();
      // Periods from 0 to 3600 inclusive pass, so 3601 is rejected. noerr stays true only until
      // the first failure, and each call receives its current value.
      if (config.periodWr < 0 || config.periodWr > 3600)
      {
         ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstLLSBleSettings_BeforeWriteConfig_UncorrectedRangeTkls, invoker, teLLSperiod, noerr, GetModuleConfig(),
            agDevice);
         noerr = false;
      }

      for (int i = 0; i < config.lls.Count; i++)
      {
         // Addresses from 0 to 255 inclusive pass here. Row i is reported to the user as i+1, and
         // the focus target is its "addr" cell.
         if (config.lls[i].intAddr<0 || config.lls[i].intAddr > 255)
         {
             ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstLLSBleSettings_BeforeWriteConfig_UncorrectedAddresTkls, i + 1),
               invoker, gvLLS, i, "addr", noerr, GetModuleConfig(), agDevice);
            noerr = false;
         }

      }

      // When module 18 is present, the write is refused without a message from this method.
      if (agDevice?.modules?.Find( m=>m.id==18)!=null)
      {
         noerr=false;
      }
      return noerr;
   }

   /// <summary>
   /// Перед вызовом TabControl.SelectedTab
   /// </summary>
   public void BeforeControlShow()
   {
      // Status updates start first, and then the wide checkbox state is re-applied to match the
      // protocol.
      StartUpdateControlStatus();
      ChangeButton();
   }

   /// <summary>
   /// Команды, которыми копируется конфиг при создании самости
   /// </summary>
   public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
   {
      return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
   }

   #endregion
  
   
   public static void RegisterInterfaces(DryIoc.Container dc)
   {
      // One AgstLLSConfig exists per scope, and it is the instance injected into the constructor.
      dc.Register<AgstLLSConfig>(DryIoc.Reuse.Scoped);
   }

   #region Статус прибора

   /// <summary>
   /// Команды, которыми читается статус
   /// </summary>
   public override IEnumerable<CommandEntry> GetStatusCommands()
   {
      // Uses the same builder as GetReadCommands with an extra true argument. The device-read flag
      // comes from agDevice rather than from a parameter.
      return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FromDevice,
         true);
   }

   /// <summary>
   /// Отображение прочитанного статуса
   /// </summary>
   public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
   {
      // Unlike ConfigReaded, this passes true to the parser and does not rebind the editors.
      config.ParseCommandReplies(commands,true);
      config.NotifyConfigChanged();
      gcLLS.RefreshDataSource();
   }
   #endregion

   /// <summary>
   /// The subscription to config.ConfigReaded made in the constructor is left in place here.
   /// </summary>
   public void CloseControl()
   {
     
   }
}

using CircularProgressBar;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using GSMConf.Domain;
using Microsoft.Extensions.Configuration;
using Polly;
using Polly.Registry;
using Serilog;
using System.Collections.Generic;
using System.Net.Http;


namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnCreateProfile.Id = 125;
            this.btnCreateProfile.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnCreateProfile.ImageOptions.ImageIndex")));
            this.btnCreateProfile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("btnCreateProfile.ImageOptions.LargeImageIndex")));
            this.btnCreateProfile.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.____create_profile;
            this.btnCreateProfile.Name = "btnCreateProfile";
            this.btnCreateProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateProfile_ItemClick);
            // 
            // barButtonShowDevProfilesPath
            // 
            resources.ApplyResources(this.barButtonShowDevProfilesPath, "barButtonShowDevProfilesPath");
            this.barButtonShowDevProfilesPath.Id = 63;
            this.barButtonShowDevProfilesPath.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonShowDevProfilesPath.ImageOptions.ImageIndex")));
            this.barButtonShowDevProfilesPath.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonShowDevProfilesPath.ImageOptions.LargeImageIndex")));
            this.barButtonShowDevProfilesPath.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__folder_profile;
            this.barButtonShowDevProfilesPath.Name = "barButtonShowDevProfilesPath";
            this.barButtonShowDevProfilesPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowDevProfilesPath_ItemClick);
            // 
            // barButtonBinDirOpen
            // 
            resources.ApplyResources(this.barButtonBinDirOpen, "barButtonBinDirOpen");
            this.barButtonBinDirOpen.Id = 64;
            this.barButtonBinDirOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonBinDirOpen.ImageOptions.ImageIndex")));
            this.barButtonBinDirOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonBinDirOpen.ImageOptions.LargeImageIndex")));
            this.barButtonBinDirOpen.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__folder_bin;
            this.barButtonBinDirOpen.Name = "barButtonBinDirOpen";
            this.barButtonBinDirOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBinDirOpen_ItemClick);
            // 
            // barButtonShowDevLogPath
            // 
            resources.ApplyResources(this.barButtonShowDevLogPath, "barButtonShowDevLogPath");
            this.barButtonShowDevLogPath.Id = 48;
            this.barButtonShowDevLogPath.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonShowDevLogPath.ImageOptions.ImageIndex")));
            this.barButtonShowDevLogPath.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonShowDevLogPath.ImageOptions.LargeImageIndex")));
            this.barButtonShowDevLogPath.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__folder_log;
            this.barButtonShowDevLogPath.Name = "barButtonShowDevLogPath";
            this.barButtonShowDevLogPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowDevLogPath_ItemClick);
            // 
            // barButtonShowProgLog
            // 
            resources.ApplyResources(this.barButtonShowProgLog, "barButtonShowProgLog");
            this.barButtonShowProgLog.Id = 62;
            this.barButtonShowProgLog.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonShowProgLog.ImageOptions.ImageIndex")));
            this.barButtonShowProgLog.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonShowProgLog.ImageOptions.LargeImageIndex")));
            this.barButtonShowProgLog.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__folder_app_log;
            this.barButtonShowProgLog.Name = "barButtonShowProgLog";
            this.barButtonShowProgLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowProgLog_ItemClick);
            // 
            // barBtnOpenAtgFolder
            // 
            resources.ApplyResources(this.barBtnOpenAtgFolder, "barBtnOpenAtgFolder");
            this.barBtnOpenAtgFolder.Id = 94;
            this.barBtnOpenAtgFolder.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnOpenAtgFolder.ImageOptions.ImageIndex")));
            this.barBtnOpenAtgFolder.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnOpenAtgFolder.ImageOptions.LargeImageIndex")));
            this.barBtnOpenAtgFolder.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.folder_atc;
            this.barBtnOpenAtgFolder.Name = "barBtnOpenAtgFolder";
            this.barBtnOpenAtgFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOpenAtgFolder_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 104;
            this.barButtonItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.ImageIndex")));
            this.barButtonItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.LargeImageIndex")));
            this.barButtonItem1.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__unlock_folder;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barSubItemView
            // 
            resources.ApplyResources(this.barSubItemView, "barSubItemView");
            this.barSubItemView.Id = 4;
            this.barSubItemView.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemView.ImageOptions.ImageIndex")));
            this.barSubItemView.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemView.ImageOptions.LargeImageIndex")));
            this.barSubItemView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemView.ImageOptions.SvgImage")));
            this.barSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.skinBarSubItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckUseLargeFont, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckUseLargeIcons),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetBars),
            new DevExpress.XtraBars.LinkPersistInfo(this.chiShowLog, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiShowHideBrowser)});
            this.barSubItemView.Name = "barSubItemView";
            // 
            // skinBarSubItem
            // 
            resources.ApplyResources(this.skinBarSubItem, "skinBarSubItem");
            this.skinBarSubItem.Id = 11;
            this.skinBarSubItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("skinBarSubItem.ImageOptions.ImageIndex")));
            this.skinBarSubItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("skinBarSubItem.ImageOptions.LargeImageIndex")));
            this.skinBarSubItem.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__themes;
            this.skinBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27)});
            this.skinBarSubItem.Name = "skinBarSubItem";
            // 
            // barButtonItem26
            // 
            resources.ApplyResources(this.barButtonItem26, "barButtonItem26");
            this.barButtonItem26.Id = 186;
            this.barButtonItem26.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem26.ImageOptions.ImageIndex")));
            this.barButtonItem26.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem26.ImageOptions.LargeImageIndex")));
            this.barButtonItem26.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___Dark;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetDarkStyle);
            // 
            // barButtonItem27
            // 
            resources.ApplyResources(this.barButtonItem27, "barButtonItem27");
            this.barButtonItem27.Id = 187;
            this.barButtonItem27.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem27.ImageOptions.ImageIndex")));
            this.barButtonItem27.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem27.ImageOptions.LargeImageIndex")));
            this.barButtonItem27.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___Light;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetDefaultStyle);
            // 
            // barCheckUseLargeFont
            // 
            resources.ApplyResources(this.barCheckUseLargeFont, "barCheckUseLargeFont");
            this.barCheckUseLargeFont.AllowRightClickInMenu = false;
            this.barCheckUseLargeFont.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barCheckUseLargeFont.Id = 90;
            this.barCheckUseLargeFont.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckUseLargeFont.ImageOptions.ImageIndex")));
            this.barCheckUseLargeFont.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckUseLargeFont.ImageOptions.LargeImageIndex")));
            this.barCheckUseLargeFont.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckUseLargeFont.ImageOptions.SvgImage")));
            this.barCheckUseLargeFont.Name = "barCheckUseLargeFont";
            this.barCheckUseLargeFont.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckUseLargeFont_CheckedChanged);
            // 
            // barCheckUseLargeIcons
            // 
            resources.ApplyResources(this.barCheckUseLargeIcons, "barCheckUseLargeIcons");
            this.barCheckUseLargeIcons.AllowRightClickInMenu = false;
            this.barCheckUseLargeIcons.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barCheckUseLargeIcons.Id = 31;
            this.barCheckUseLargeIcons.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckUseLargeIcons.ImageOptions.ImageIndex")));
            this.barCheckUseLargeIcons.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckUseLargeIcons.ImageOptions.LargeImageIndex")));
            this.barCheckUseLargeIcons.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckUseLargeIcons.ImageOptions.SvgImage")));
            this.barCheckUseLargeIcons.Name = "barCheckUseLargeIcons";
            this.barCheckUseLargeIcons.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckUseLargeIcons_CheckedChanged);
            // 
            // resetBars
            // 
            resources.ApplyResources(this.resetBars, "resetBars");
            this.resetBars.Id = 93;
            this.resetBars.ImageOptions.ImageIndex = ((int)(resources.GetObject("resetBars.ImageOptions.ImageIndex")));
            this.resetBars.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("resetBars.ImageOptions.LargeImageIndex")));
            this.resetBars.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__Default_view;
            this.resetBars.Name = "resetBars";
            this.resetBars.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetBars_ItemClick);
            // 
            // chiShowLog
            // 
            resources.ApplyResources(this.chiShowLog, "chiShowLog");
            this.chiShowLog.AllowRightClickInMenu = false;
            this.chiShowLog.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chiShowLog.Id = 15;
            this.chiShowLog.ImageOptions.ImageIndex = ((int)(resources.GetObject("chiShowLog.ImageOptions.ImageIndex")));
            this.chiShowLog.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("chiShowLog.ImageOptions.LargeImageIndex")));
            this.chiShowLog.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__show_hide_log;
            this.chiShowLog.Name = "chiShowLog";
            this.chiShowLog.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chiShowLog_CheckedChanged);
            // 
            // bbiShowHideBrowser
            // 
            resources.ApplyResources(this.bbiShowHideBrowser, "bbiShowHideBrowser");
            this.bbiShowHideBrowser.Id = 124;
            this.bbiShowHideBrowser.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiShowHideBrowser.ImageOptions.ImageIndex")));
            this.bbiShowHideBrowser.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiShowHideBrowser.ImageOptions.LargeImageIndex")));
            this.bbiShowHideBrowser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiShowHideBrowser.ImageOptions.SvgImage")));
            this.bbiShowHideBrowser.Name = "bbiShowHideBrowser";
            this.bbiShowHideBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShowHideBrowser_CheckedChanged);
            // 
            // barSubItemDev
            // 
            resources.ApplyResources(this.barSubItemDev, "barSubItemDev");
            this.barSubItemDev.Id = 45;
            this.barSubItemDev.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemDev.ImageOptions.ImageIndex")));
            this.barSubItemDev.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemDev.ImageOptions.LargeImageIndex")));
            this.barSubItemDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemDev.ImageOptions.SvgImage")));
            this.barSubItemDev.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonRead),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonWrite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCeAutoRead),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonReadRecords, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClrRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonReadLogsTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFlashFormatTop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAutoSetTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUnlock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdateFwToStable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnResetPas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetDefault)});
            this.barSubItemDev.Name = "barSubItemDev";
            // 
            // barCheckButtonRead
            // 
            resources.ApplyResources(this.barCheckButtonRead, "barCheckButtonRead");
            this.barCheckButtonRead.AllowRightClickInMenu = false;
            this.barCheckButtonRead.Id = 54;
            this.barCheckButtonRead.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckButtonRead.ImageOptions.ImageIndex")));
            this.barCheckButtonRead.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckButtonRead.ImageOptions.LargeImageIndex")));
            this.barCheckButtonRead.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__settings_read1;
            this.barCheckButtonRead.Name = "barCheckButtonRead";
            this.barCheckButtonRead.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barCheckButtonRead.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonRead_CheckedChanged);
            this.barCheckButtonRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonRead_ItemClick);
            // 
            // barCheckButtonWrite
            // 
            resources.ApplyResources(this.barCheckButtonWrite, "barCheckButtonWrite");
            this.barCheckButtonWrite.AllowRightClickInMenu = false;
            this.barCheckButtonWrite.Id = 55;
            this.barCheckButtonWrite.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckButtonWrite.ImageOptions.ImageIndex")));
            this.barCheckButtonWrite.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckButtonWrite.ImageOptions.LargeImageIndex")));
            this.barCheckButtonWrite.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__settings_write;
            this.barCheckButtonWrite.Name = "barCheckButtonWrite";
            this.barCheckButtonWrite.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barCheckButtonWrite.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonWrite_CheckedChanged);
            // 
            // barCeAutoRead
            // 
            resources.ApplyResources(this.barCeAutoRead, "barCeAutoRead");
            this.barCeAutoRead.AllowRightClickInMenu = false;
            this.barCeAutoRead.BindableChecked = true;
            this.barCeAutoRead.Checked = true;
            this.barCeAutoRead.Id = 28;
            this.barCeAutoRead.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCeAutoRead.ImageOptions.ImageIndex")));
            this.barCeAutoRead.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCeAutoRead.ImageOptions.LargeImageIndex")));
            this.barCeAutoRead.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.read;
            this.barCeAutoRead.Name = "barCeAutoRead";
            this.barCeAutoRead.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCeAutoRead_CheckedChanged);
            this.barCeAutoRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCeAutoRead_ItemClick);
            // 
            // barCheckButtonReadRecords
            // 
            resources.ApplyResources(this.barCheckButtonReadRecords, "ahb");
            this.barCheckButtonReadRecords.Id = 53;
            this.barCheckButtonReadRecords.ImageOptions.ImageIndex = ((int)(resources.GetObject("ahb.ImageOptions.ImageIndex")));
            this.barCheckButtonReadRecords.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ahb.ImageOptions.LargeImageIndex")));
            this.barCheckButtonReadRecords.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__bin_22;
            this.barCheckButtonReadRecords.Name = "ahb";
            this.barCheckButtonReadRecords.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonReadRecords_CheckedChanged);
            // 
            // barButtonClrRecords
            // 
            resources.ApplyResources(this.barButtonClrRecords, "barButtonClrRecords");
            this.barButtonClrRecords.Id = 42;
            this.barButtonClrRecords.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonClrRecords.ImageOptions.ImageIndex")));
            this.barButtonClrRecords.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonClrRecords.ImageOptions.LargeImageIndex")));
            this.barButtonClrRecords.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__bin_23;
            this.barButtonClrRecords.Name = "barButtonClrRecords";
            this.barButtonClrRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClrRecords_ItemClick);
            // 
            // barCheckButtonReadLogsTop
            // 
            resources.ApplyResources(this.barCheckButtonReadLogsTop, "barCheckButtonReadLogsTop");
            this.barCheckButtonReadLogsTop.Id = 51;
            this.barCheckButtonReadLogsTop.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckButtonReadLogsTop.ImageOptions.ImageIndex")));
            this.barCheckButtonReadLogsTop.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckButtonReadLogsTop.ImageOptions.LargeImageIndex")));
            this.barCheckButtonReadLogsTop.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__log_read;
            this.barCheckButtonReadLogsTop.Name = "barCheckButtonReadLogsTop";
            this.barCheckButtonReadLogsTop.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonReadLogs_CheckedChanged);
            // 
            // barButtonFlashFormatTop
            // 
            resources.ApplyResources(this.barButtonFlashFormatTop, "barButtonFlashFormatTop");
            this.barButtonFlashFormatTop.Id = 47;
            this.barButtonFlashFormatTop.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonFlashFormatTop.ImageOptions.ImageIndex")));
            this.barButtonFlashFormatTop.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonFlashFormatTop.ImageOptions.LargeImageIndex")));
            this.barButtonFlashFormatTop.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__log_clr;
            this.barButtonFlashFormatTop.Name = "barButtonFlashFormatTop";
            this.barButtonFlashFormatTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFlashFormat_ItemClick);
            // 
            // barAutoSetTime
            // 
            resources.ApplyResources(this.barAutoSetTime, "barAutoSetTime");
            this.barAutoSetTime.Id = 119;
            this.barAutoSetTime.ImageOptions.ImageIndex = ((int)(resources.GetObject("barAutoSetTime.ImageOptions.ImageIndex")));
            this.barAutoSetTime.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barAutoSetTime.ImageOptions.LargeImageIndex")));
            this.barAutoSetTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAutoSetTime.ImageOptions.SvgImage")));
            this.barAutoSetTime.Name = "barAutoSetTime";
            this.barAutoSetTime.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAutoSetTime_CheckedChanged);
            // 
            // barBtnUnlock
            // 
            resources.ApplyResources(this.barBtnUnlock, "barBtnUnlock");
            this.barBtnUnlock.Id = 120;
            this.barBtnUnlock.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnUnlock.ImageOptions.ImageIndex")));
            this.barBtnUnlock.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnUnlock.ImageOptions.LargeImageIndex")));
            this.barBtnUnlock.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___Unlocked1;
            this.barBtnUnlock.Name = "barBtnUnlock";
            this.barBtnUnlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUnlock1_ItemClick);
            // 
            // barButtonUpdateFwToStable
            // 
            resources.ApplyResources(this.barButtonUpdateFwToStable, "barButtonUpdateFwToStable");
            this.barButtonUpdateFwToStable.Id = 96;
            this.barButtonUpdateFwToStable.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonUpdateFwToStable.ImageOptions.ImageIndex")));
            this.barButtonUpdateFwToStable.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonUpdateFwToStable.ImageOptions.LargeImageIndex")));
            this.barButtonUpdateFwToStable.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.chek_fw_update;
            this.barButtonUpdateFwToStable.Name = "barButtonUpdateFwToStable";
            this.barButtonUpdateFwToStable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUpdateFwToStable_ItemClick);
            // 
            // barBtnResetPas
            // 
            resources.ApplyResources(this.barBtnResetPas, "barBtnResetPas");
            this.barBtnResetPas.Id = 142;
            this.barBtnResetPas.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnResetPas.ImageOptions.ImageIndex")));
            this.barBtnResetPas.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnResetPas.ImageOptions.LargeImageIndex")));
            this.barBtnResetPas.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__Pass_reset;
            this.barBtnResetPas.Name = "barBtnResetPas";
            this.barBtnResetPas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnResetPas_ItemClick);
            // 
            // barBtnSetDefault
            // 
            resources.ApplyResources(this.barBtnSetDefault, "barBtnSetDefault");
            this.barBtnSetDefault.Id = 156;
            this.barBtnSetDefault.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnSetDefault.ImageOptions.ImageIndex")));
            this.barBtnSetDefault.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnSetDefault.ImageOptions.LargeImageIndex")));
            this.barBtnSetDefault.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.default_dev;
            this.barBtnSetDefault.Name = "barBtnSetDefault";
            this.barBtnSetDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetDefault_ItemClick);
            // 
            // barSubItemService
            // 
            resources.ApplyResources(this.barSubItemService, "barSubItemService");
            this.barSubItemService.Id = 60;
            this.barSubItemService.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemService.ImageOptions.ImageIndex")));
            this.barSubItemService.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemService.ImageOptions.LargeImageIndex")));
            this.barSubItemService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemService.ImageOptions.SvgImage")));
            this.barSubItemService.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barParamButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSelectLic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.UpdateBtn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCheckFwUpdata),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUpdateRemoteResource)});
            this.barSubItemService.Name = "barSubItemService";
            // 
            // barParamButton
            // 
            resources.ApplyResources(this.barParamButton, "barParamButton");
            this.barParamButton.AllowRightClickInMenu = false;
            this.barParamButton.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barParamButton.Id = 25;
            this.barParamButton.ImageOptions.ImageIndex = ((int)(resources.GetObject("barParamButton.ImageOptions.ImageIndex")));
            this.barParamButton.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barParamButton.ImageOptions.LargeImageIndex")));
            this.barParamButton.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__prefs;
            this.barParamButton.Name = "barParamButton";
            this.barParamButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barParamButton_ItemClick);
            // 
            // barBtnSelectLic
            // 
            resources.ApplyResources(this.barBtnSelectLic, "barBtnSelectLic");
            this.barBtnSelectLic.Id = 145;
            this.barBtnSelectLic.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnSelectLic.ImageOptions.ImageIndex")));
            this.barBtnSelectLic.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnSelectLic.ImageOptions.LargeImageIndex")));
            this.barBtnSelectLic.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.lic_key;
            this.barBtnSelectLic.Name = "barBtnSelectLic";
            this.barBtnSelectLic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectLic_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 108;
            this.barButtonItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem3.ImageOptions.ImageIndex")));
            this.barButtonItem3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem3.ImageOptions.LargeImageIndex")));
            this.barButtonItem3.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__Chek_CLK;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.Id = 163;
            this.barButtonItem18.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem18.ImageOptions.ImageIndex")));
            this.barButtonItem18.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem18.ImageOptions.LargeImageIndex")));
            this.barButtonItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem18.ImageOptions.SvgImage")));
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // UpdateBtn
            // 
            resources.ApplyResources(this.UpdateBtn, "UpdateBtn");
            this.UpdateBtn.Id = 56;
            this.UpdateBtn.ImageOptions.ImageIndex = ((int)(resources.GetObject("UpdateBtn.ImageOptions.ImageIndex")));
            this.UpdateBtn.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("UpdateBtn.ImageOptions.LargeImageIndex")));
            this.UpdateBtn.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.check_update;
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UpdateBtn_ItemClick);
            // 
            // barButtonCheckFwUpdata
            // 
            resources.ApplyResources(this.barButtonCheckFwUpdata, "barButtonCheckFwUpdata");
            this.barButtonCheckFwUpdata.Id = 95;
            this.barButtonCheckFwUpdata.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonCheckFwUpdata.ImageOptions.ImageIndex")));
            this.barButtonCheckFwUpdata.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonCheckFwUpdata.ImageOptions.LargeImageIndex")));
            this.barButtonCheckFwUpdata.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.chek_fw_update;
            this.barButtonCheckFwUpdata.Name = "barButtonCheckFwUpdata";
            this.barButtonCheckFwUpdata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckFwUpdata_ItemClick);
            // 
            // bbiUpdateRemoteResource
            // 
            resources.ApplyResources(this.bbiUpdateRemoteResource, "bbiUpdateRemoteResource");
            this.bbiUpdateRemoteResource.Id = 193;
            this.bbiUpdateRemoteResource.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiUpdateRemoteResource.ImageOptions.ImageIndex")));
            this.bbiUpdateRemoteResource.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiUpdateRemoteResource.ImageOptions.LargeImageIndex")));
            this.bbiUpdateRemoteResource.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__doc_update;
            this.bbiUpdateRemoteResource.Name = "bbiUpdateRemoteResource";
            this.bbiUpdateRemoteResource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdateRemoteResource_ItemClick);
            // 
            // barSubItemServer
            // 
            resources.ApplyResources(this.barSubItemServer, "barSubItemServer");
            this.barSubItemServer.Id = 126;
            this.barSubItemServer.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemServer.ImageOptions.ImageIndex")));
            this.barSubItemServer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemServer.ImageOptions.LargeImageIndex")));
            this.barSubItemServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemServer.ImageOptions.SvgImage")));
            this.barSubItemServer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barOpenServerForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSendCommandsToServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSendFileToServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddRef)});
            this.barSubItemServer.Name = "barSubItemServer";
            // 
            // barOpenServerForm
            // 
            resources.ApplyResources(this.barOpenServerForm, "barOpenServerForm");
            this.barOpenServerForm.Id = 132;
            this.barOpenServerForm.ImageOptions.ImageIndex = ((int)(resources.GetObject("barOpenServerForm.ImageOptions.ImageIndex")));
            this.barOpenServerForm.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barOpenServerForm.ImageOptions.LargeImageIndex")));
            this.barOpenServerForm.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___rmt_adj_open;
            this.barOpenServerForm.Name = "barOpenServerForm";
            this.barOpenServerForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItemServer_ItemClick);
            // 
            // barSendCommandsToServer
            // 
            resources.ApplyResources(this.barSendCommandsToServer, "barSendCommandsToServer");
            this.barSendCommandsToServer.Id = 134;
            this.barSendCommandsToServer.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSendCommandsToServer.ImageOptions.ImageIndex")));
            this.barSendCommandsToServer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSendCommandsToServer.ImageOptions.LargeImageIndex")));
            this.barSendCommandsToServer.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___Send_from_tab;
            this.barSendCommandsToServer.Name = "barSendCommandsToServer";
            this.barSendCommandsToServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barSendFileToServer
            // 
            resources.ApplyResources(this.barSendFileToServer, "barSendFileToServer");
            this.barSendFileToServer.Id = 133;
            this.barSendFileToServer.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSendFileToServer.ImageOptions.ImageIndex")));
            this.barSendFileToServer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSendFileToServer.ImageOptions.LargeImageIndex")));
            this.barSendFileToServer.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___send_from_file;
            this.barSendFileToServer.Name = "barSendFileToServer";
            this.barSendFileToServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSendFileToServer_ItemClick);
            // 
            // barButtonAddRef
            // 
            resources.ApplyResources(this.barButtonAddRef, "barButtonAddRef");
            this.barButtonAddRef.Id = 139;
            this.barButtonAddRef.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonAddRef.ImageOptions.ImageIndex")));
            this.barButtonAddRef.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonAddRef.ImageOptions.LargeImageIndex")));
            this.barButtonAddRef.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___Sent_settings;
            this.barButtonAddRef.Name = "barButtonAddRef";
            this.barButtonAddRef.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick_1);
            // 
            // barButtonItem17
            // 
            resources.ApplyResources(this.barButtonItem17, "barButtonItem17");
            this.barButtonItem17.Id = 163;
            this.barButtonItem17.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem17.ImageOptions.ImageIndex")));
            this.barButtonItem17.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem17.ImageOptions.LargeImageIndex")));
            this.barButtonItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem17.ImageOptions.SvgImage")));
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 183;
            this.barSubItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItem2.ImageOptions.ImageIndex")));
            this.barSubItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItem2.ImageOptions.LargeImageIndex")));
            this.barSubItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem2.ImageOptions.SvgImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.OpenAppNote),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSmsAndCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiInternalEvents),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDocumentationTScript),
            new DevExpress.XtraBars.LinkPersistInfo(this.second),
            new DevExpress.XtraBars.LinkPersistInfo(this.About)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // OpenAppNote
            // 
            resources.ApplyResources(this.OpenAppNote, "OpenAppNote");
            this.OpenAppNote.Id = 73;
            this.OpenAppNote.ImageOptions.ImageIndex = ((int)(resources.GetObject("OpenAppNote.ImageOptions.ImageIndex")));
            this.OpenAppNote.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("OpenAppNote.ImageOptions.LargeImageIndex")));
            this.OpenAppNote.ImageOptions.SvgImage = global::GSMConf.Resources.quick_start_guide;
            this.OpenAppNote.Name = "OpenAppNote";
            this.OpenAppNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenAppNote_ItemClick);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Id = 65;
            this.btnHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnHelp.ImageOptions.ImageIndex")));
            this.btnHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("btnHelp.ImageOptions.LargeImageIndex")));
            this.btnHelp.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.help1;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // bsiSmsAndCommand
            // 
            resources.ApplyResources(this.bsiSmsAndCommand, "bsiSmsAndCommand");
            this.bsiSmsAndCommand.Id = 188;
            this.bsiSmsAndCommand.ImageOptions.ImageIndex = ((int)(resources.GetObject("bsiSmsAndCommand.ImageOptions.ImageIndex")));
            this.bsiSmsAndCommand.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bsiSmsAndCommand.ImageOptions.LargeImageIndex")));
            this.bsiSmsAndCommand.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.sms_cmd;
            this.bsiSmsAndCommand.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSms),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMobile)});
            this.bsiSmsAndCommand.Name = "bsiSmsAndCommand";
            // 
            // barButtonSms
            // 
            resources.ApplyResources(this.barButtonSms, "barButtonSms");
            this.barButtonSms.Id = 67;
            this.barButtonSms.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonSms.ImageOptions.ImageIndex")));
            this.barButtonSms.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonSms.ImageOptions.LargeImageIndex")));
            this.barButtonSms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonSms.ImageOptions.SvgImage")));
            this.barButtonSms.Name = "barButtonSms";
            this.barButtonSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSms_ItemClick);
            // 
            // bbiMobile
            // 
            resources.ApplyResources(this.bbiMobile, "bbiMobile");
            this.bbiMobile.Id = 189;
            this.bbiMobile.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiMobile.ImageOptions.ImageIndex")));
            this.bbiMobile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiMobile.ImageOptions.LargeImageIndex")));
            this.bbiMobile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiMobile.ImageOptions.SvgImage")));
            this.bbiMobile.Name = "bbiMobile";
            this.bbiMobile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMobile_ItemClick);
            // 
            // bbiInternalEvents
            // 
            resources.ApplyResources(this.bbiInternalEvents, "bbiInternalEvents");
            this.bbiInternalEvents.Id = 192;
            this.bbiInternalEvents.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiInternalEvents.ImageOptions.ImageIndex")));
            this.bbiInternalEvents.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiInternalEvents.ImageOptions.LargeImageIndex")));
            this.bbiInternalEvents.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__internal_events;
            this.bbiInternalEvents.Name = "bbiInternalEvents";
            this.bbiInternalEvents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInternalEvents_ItemClick);
            // 
            // bbiDocumentationTScript
            // 
            resources.ApplyResources(this.bbiDocumentationTScript, "bbiDocumentationTScript");
            this.bbiDocumentationTScript.Id = 190;
            this.bbiDocumentationTScript.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiDocumentationTScript.ImageOptions.ImageIndex")));
            this.bbiDocumentationTScript.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiDocumentationTScript.ImageOptions.LargeImageIndex")));
            this.bbiDocumentationTScript.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.___T_script;
            this.bbiDocumentationTScript.Name = "bbiDocumentationTScript";
            this.bbiDocumentationTScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDocumentationTScript_ItemClick);
            // 
            // second
            // 
            resources.ApplyResources(this.second, "second");
            this.second.Id = 75;
            this.second.ImageOptions.ImageIndex = ((int)(resources.GetObject("second.ImageOptions.ImageIndex")));
            this.second.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("second.ImageOptions.LargeImageIndex")));
            this.second.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.hot_keys;
            this.second.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.barEditF2, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditF9)});
            this.second.Name = "second";
            // 
            // barStaticItem12
            // 
            resources.ApplyResources(this.barStaticItem12, "barStaticItem12");
            this.barStaticItem12.Id = 128;
            this.barStaticItem12.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem12.ImageOptions.ImageIndex")));
            this.barStaticItem12.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem12.ImageOptions.LargeImageIndex")));
            this.barStaticItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem12.ImageOptions.SvgImage")));
            this.barStaticItem12.Name = "barStaticItem12";
            // 
            // barStaticItem13
            // 
            resources.ApplyResources(this.barStaticItem13, "barStaticItem13");
            this.barStaticItem13.Id = 181;
            this.barStaticItem13.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem13.ImageOptions.ImageIndex")));
            this.barStaticItem13.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem13.ImageOptions.LargeImageIndex")));
            this.barStaticItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem13.ImageOptions.SvgImage")));
            this.barStaticItem13.Name = "barStaticItem13";
            // 
            // barStaticItem4
            // 
            resources.ApplyResources(this.barStaticItem4, "barStaticItem4");
            this.barStaticItem4.Id = 79;
            this.barStaticItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem4.ImageOptions.ImageIndex")));
            this.barStaticItem4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem4.ImageOptions.LargeImageIndex")));
            this.barStaticItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem4.ImageOptions.SvgImage")));
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 76;
            this.barStaticItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem1.ImageOptions.ImageIndex")));
            this.barStaticItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem1.ImageOptions.LargeImageIndex")));
            this.barStaticItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem1.ImageOptions.SvgImage")));
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem3
            // 
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Id = 78;
            this.barStaticItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem3.ImageOptions.ImageIndex")));
            this.barStaticItem3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem3.ImageOptions.LargeImageIndex")));
            this.barStaticItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem3.ImageOptions.SvgImage")));
            this.barStaticItem3.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.barStaticItem3.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 77;
            this.barStaticItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem2.ImageOptions.ImageIndex")));
            this.barStaticItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem2.ImageOptions.LargeImageIndex")));
            this.barStaticItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem2.ImageOptions.SvgImage")));
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem7
            // 
            resources.ApplyResources(this.barStaticItem7, "barStaticItem7");
            this.barStaticItem7.Id = 82;
            this.barStaticItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem7.ImageOptions.ImageIndex")));
            this.barStaticItem7.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem7.ImageOptions.LargeImageIndex")));
            this.barStaticItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem7.ImageOptions.SvgImage")));
            this.barStaticItem7.Name = "barStaticItem7";
            // 
            // barStaticItem6
            // 
            resources.ApplyResources(this.barStaticItem6, "barStaticItem6");
            this.barStaticItem6.Id = 81;
            this.barStaticItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem6.ImageOptions.ImageIndex")));
            this.barStaticItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem6.ImageOptions.LargeImageIndex")));
            this.barStaticItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem6.ImageOptions.SvgImage")));
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // barEditF2
            // 
            resources.ApplyResources(this.barEditF2, "barEditF2");
            this.barEditF2.Edit = this.rieHotKeys;
            this.barEditF2.Id = 169;
        }

    }
}

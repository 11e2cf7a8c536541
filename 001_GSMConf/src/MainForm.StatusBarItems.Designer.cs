using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        #region construct
        /// <summary>
        /// Each (int) resource cast throws when its key is missing from MainForm resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // barEditF2
            // 
            barEditF2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF2.ImageOptions.ImageIndex")));
            barEditF2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF2.ImageOptions.LargeImageIndex")));
            barEditF2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF2.ImageOptions.SvgImage")));
            barEditF2.Name = "barEditF2";

            // barEditF3
            // 
            resources.ApplyResources(this.rieHotKeys, "rieHotKeys");
            this.rieHotKeys.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieHotKeys.Buttons"))))});
            this.rieHotKeys.Name = "rieHotKeys";
            //
            resources.ApplyResources(this.barEditF3, "barEditF3");
            this.barEditF3.Edit = this.rieHotKeys;
            this.barEditF3.Id = 170;
            //
            barEditF3.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF3.ImageOptions.ImageIndex")));
            barEditF3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF3.ImageOptions.LargeImageIndex")));
            barEditF3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF3.ImageOptions.SvgImage")));
            //
            this.barEditF3.Name = "barEditF3";
            // 
            // barEditF4
            // 
            resources.ApplyResources(this.barEditF4, "barEditF4");
            this.barEditF4.Edit = this.rieHotKeys;
            this.barEditF4.Id = 164;
            //
            barEditF4.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF4.ImageOptions.ImageIndex")));
            barEditF4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF4.ImageOptions.LargeImageIndex")));
            barEditF4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF4.ImageOptions.SvgImage")));
            //
            this.barEditF4.Name = "barEditF4";
            // 
            // barEditF5
            // 
            resources.ApplyResources(this.barEditF5, "barEditF5");
            this.barEditF5.Edit = this.rieHotKeys;
            this.barEditF5.Id = 176;
            //
            barEditF5.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF5.ImageOptions.ImageIndex")));
            barEditF5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF5.ImageOptions.LargeImageIndex")));
            barEditF5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF5.ImageOptions.SvgImage")));
            //
            this.barEditF5.Name = "barEditF5";
            // 
            // barEditF6
            // 
            resources.ApplyResources(this.barEditF6, "barEditF6");
            this.barEditF6.Edit = this.rieHotKeys;
            this.barEditF6.Id = 177;
            //
            barEditF6.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF6.ImageOptions.ImageIndex")));
            barEditF6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF6.ImageOptions.LargeImageIndex")));
            barEditF6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF6.ImageOptions.SvgImage")));
            //
            this.barEditF6.Name = "barEditF6";
            // 
            // barEditF7
            // 
            resources.ApplyResources(this.barEditF7, "barEditF7");
            this.barEditF7.Edit = this.rieHotKeys;
            this.barEditF7.Id = 178;
            //
            barEditF7.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF7.ImageOptions.ImageIndex")));
            barEditF7.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF7.ImageOptions.LargeImageIndex")));
            barEditF7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF7.ImageOptions.SvgImage")));
            //
            this.barEditF7.Name = "barEditF7";
            // 
            // barEditF8
            // 
            resources.ApplyResources(this.barEditF8, "barEditF8");
            this.barEditF8.Edit = this.rieHotKeys;
            this.barEditF8.Id = 179;
            //
            barEditF8.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF8.ImageOptions.ImageIndex")));
            barEditF8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF8.ImageOptions.LargeImageIndex")));
            barEditF8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF8.ImageOptions.SvgImage")));
            //
            this.barEditF8.Name = "barEditF8";
            // 
            // barEditF9
            // 
            resources.ApplyResources(this.barEditF9, "barEditF9");
            this.barEditF9.Edit = this.rieHotKeys;
            this.barEditF9.Id = 180;
            //
            barEditF9.ImageOptions.ImageIndex = ((int)(resources.GetObject("barEditF9.ImageOptions.ImageIndex")));
            barEditF9.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barEditF9.ImageOptions.LargeImageIndex")));
            barEditF9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditF9.ImageOptions.SvgImage")));
            //
            this.barEditF9.Name = "barEditF9";
            // About
            resources.ApplyResources(About, "About");
            About.Id = 59;
            About.ImageOptions.ImageIndex = ((int)(resources.GetObject("About.ImageOptions.ImageIndex")));
            About.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("About.ImageOptions.LargeImageIndex")));
            About.ImageOptions.SvgImage = ResourcesFiles._new;
            About.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 22);
            //
            this.About.Name = "About";
            this.About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.About_ItemClick);
            // 
            // bar5
            //
            resources.ApplyResources(this.bar5, "bar5");
            bar5.BarItemVertIndent = 0;
            bar5.BarName = "Строка состояния";
            bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar5.DockCol = 0;
            bar5.DockRow = 0;
            bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DevConnectIndicator),
            new DevExpress.XtraBars.LinkPersistInfo(lblAhcProductID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFwVer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIpwrUSB, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIpwrBS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIpwrReserv),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblBattery),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLnavState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblGsm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblAsn),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblWifi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSrvState1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSrvState2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSrvState3),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemProgress, "", false, true, true, 62),
            new DevExpress.XtraBars.LinkPersistInfo(this.bartime)});
        bar5.OptionsBar.AllowQuickCustomization = false;
        bar5.OptionsBar.DrawDragBorder = false;
        
            bar5.OptionsBar.UseWholeRow = true;
            // 
            // DevConnectIndicator
            //
            resources.ApplyResources(this.DevConnectIndicator, "DevConnectIndicator");
            this.DevConnectIndicator.Id = 87;
            this.DevConnectIndicator.ImageOptions.ImageIndex = ((int)(resources.GetObject("DevConnectIndicator.ImageOptions.ImageIndex")));
            this.DevConnectIndicator.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("DevConnectIndicator.ImageOptions.LargeImageIndex")));
            this.DevConnectIndicator.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DevConnectIndicator.ImageOptions.SvgImage")));
            this.DevConnectIndicator.ItemAppearance.Hovered.BackColor = System.Drawing.Color.Transparent;
            this.DevConnectIndicator.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.DevConnectIndicator.ItemAppearance.Pressed.BackColor = System.Drawing.Color.Transparent;
            this.DevConnectIndicator.ItemAppearance.Pressed.Options.UseBackColor = true;
            this.DevConnectIndicator.Name = "DevConnectIndicator";
            this.DevConnectIndicator.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblAhcProductID
            // 
            resources.ApplyResources(this.lblAhcProductID, "lblAhcProductID");
            this.lblAhcProductID.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAhcProductID.Id = 91;
            this.lblAhcProductID.ImageOptions.ImageIndex = ((int)(resources.GetObject("lblAhcProductID.ImageOptions.ImageIndex")));
            this.lblAhcProductID.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("lblAhcProductID.ImageOptions.LargeImageIndex")));
            this.lblAhcProductID.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAhcProductID.ImageOptions.SvgImage")));
            this.lblAhcProductID.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("lblAhcProductID.ItemAppearance.Normal.Font")));
            this.lblAhcProductID.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblAhcProductID.ItemAppearance.Normal.FontStyleDelta")));
            this.lblAhcProductID.ItemAppearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.lblAhcProductID.ItemAppearance.Normal.Options.UseFont = true;
            this.lblAhcProductID.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblAhcProductID.Name = "lblAhcProductID";
            // 
            // barFwVer
            // 
            resources.ApplyResources(this.barFwVer, "barFwVer");
            this.barFwVer.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barFwVer.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barFwVer.Id = 92;
            this.barFwVer.ImageOptions.ImageIndex = ((int)(resources.GetObject("barFwVer.ImageOptions.ImageIndex")));
            this.barFwVer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barFwVer.ImageOptions.LargeImageIndex")));
            this.barFwVer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barFwVer.ImageOptions.SvgImage")));
            this.barFwVer.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barFwVer.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barFwVer.Name = "barFwVer";
            this.barFwVer.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barIpwrUSB
            // 
            resources.ApplyResources(this.barIpwrUSB, "barIpwrUSB");
            this.barIpwrUSB.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barIpwrUSB.Id = 34;
            this.barIpwrUSB.ImageOptions.ImageIndex = ((int)(resources.GetObject("barIpwrUSB.ImageOptions.ImageIndex")));
            this.barIpwrUSB.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barIpwrUSB.ImageOptions.LargeImageIndex")));
            this.barIpwrUSB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barIpwrUSB.ImageOptions.SvgImage")));
            this.barIpwrUSB.Name = "barIpwrUSB";
            this.barIpwrUSB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barIpwrUSB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barIpwrBS
            // 
            resources.ApplyResources(this.barIpwrBS, "barIpwrBS");
            this.barIpwrBS.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barIpwrBS.Id = 35;
            this.barIpwrBS.ImageOptions.ImageIndex = ((int)(resources.GetObject("barIpwrBS.ImageOptions.ImageIndex")));
            this.barIpwrBS.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barIpwrBS.ImageOptions.LargeImageIndex")));
            this.barIpwrBS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barIpwrBS.ImageOptions.SvgImage")));
            this.barIpwrBS.Name = "barIpwrBS";
            this.barIpwrBS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barIpwrBS.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barIpwrReserv
            // 
            resources.ApplyResources(this.barIpwrReserv, "barIpwrReserv");
            this.barIpwrReserv.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barIpwrReserv.Id = 36;
            this.barIpwrReserv.ImageOptions.ImageIndex = ((int)(resources.GetObject("barIpwrReserv.ImageOptions.ImageIndex")));
            this.barIpwrReserv.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barIpwrReserv.ImageOptions.LargeImageIndex")));
            this.barIpwrReserv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barIpwrReserv.ImageOptions.SvgImage")));
            this.barIpwrReserv.Name = "barIpwrReserv";
            this.barIpwrReserv.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barIpwrReserv.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // lblBattery
            // 
            resources.ApplyResources(this.lblBattery, "lblBattery");
            this.lblBattery.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblBattery.Id = 37;
            this.lblBattery.ImageOptions.ImageIndex = ((int)(resources.GetObject("lblBattery.ImageOptions.ImageIndex")));
            this.lblBattery.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("lblBattery.ImageOptions.LargeImageIndex")));
            this.lblBattery.ImageOptions.SvgImage = ResourcesFiles.Battery_on;
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblBattery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barLnavState
            // 
            resources.ApplyResources(this.barLnavState, "barLnavState");
            this.barLnavState.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barLnavState.Id = 38;
            this.barLnavState.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLnavState.ImageOptions.ImageIndex")));
            this.barLnavState.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barLnavState.ImageOptions.LargeImageIndex")));
            this.barLnavState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLnavState.ImageOptions.SvgImage")));
            this.barLnavState.Name = "barLnavState";
            this.barLnavState.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barLnavState.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblGsm
            // 
            resources.ApplyResources(this.lblGsm, "lblGsm");
            this.lblGsm.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblGsm.Id = 14;
            this.lblGsm.ImageOptions.ImageIndex = ((int)(resources.GetObject("lblGsm.ImageOptions.ImageIndex")));
            this.lblGsm.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("lblGsm.ImageOptions.LargeImageIndex")));
            this.lblGsm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblGsm.ImageOptions.SvgImage")));
            this.lblGsm.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.BeforeText;
            this.lblGsm.Name = "lblGsm";
            this.lblGsm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblGsm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // lblAsn
            // 
            resources.ApplyResources(this.lblAsn, "lblAsn");
            this.lblAsn.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAsn.Id = 184;
            this.lblAsn.ImageOptions.ImageIndex = ((int)(resources.GetObject("lblAsn.ImageOptions.ImageIndex")));
            this.lblAsn.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("lblAsn.ImageOptions.LargeImageIndex")));
            this.lblAsn.ImageOptions.SvgImage = ResourcesFiles.__ACH_0;
            this.lblAsn.Name = "lblAsn";
            this.lblAsn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblAsn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblWifi
            // 
            resources.ApplyResources(this.lblWifi, "lblWifi");
            this.lblWifi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWifi.Id = 185;
            this.lblWifi.ImageOptions.ImageIndex = ((int)(resources.GetObject("lblWifi.ImageOptions.ImageIndex")));
            this.lblWifi.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("lblWifi.ImageOptions.LargeImageIndex")));
            this.lblWifi.ImageOptions.SvgImage = ResourcesFiles.__WiFi_OF;
            this.lblWifi.Name = "lblWifi";
            this.lblWifi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblWifi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barSrvState1
            // 
            resources.ApplyResources(this.barSrvState1, "barSrvState1");
            this.barSrvState1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState1.Id = 39;
            this.barSrvState1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState1.ImageOptions.ImageIndex")));
            this.barSrvState1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState1.ImageOptions.LargeImageIndex")));
            this.barSrvState1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState1.ImageOptions.SvgImage")));
            this.barSrvState1.Name = "barSrvState1";
            this.barSrvState1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barSrvState2
            // 
            resources.ApplyResources(this.barSrvState2, "barSrvState2");
            this.barSrvState2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState2.Id = 40;
            this.barSrvState2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState2.ImageOptions.ImageIndex")));
            this.barSrvState2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState2.ImageOptions.LargeImageIndex")));
            this.barSrvState2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState2.ImageOptions.SvgImage")));
            this.barSrvState2.Name = "barSrvState2";
            this.barSrvState2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barSrvState3
            // 
            resources.ApplyResources(this.barSrvState3, "barSrvState3");
            this.barSrvState3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState3.Id = 52;
            this.barSrvState3.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState3.ImageOptions.ImageIndex")));
            this.barSrvState3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState3.ImageOptions.LargeImageIndex")));
            this.barSrvState3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState3.ImageOptions.SvgImage")));
            this.barSrvState3.Name = "barSrvState3";
            this.barSrvState3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barItemProgress
            // 
            resources.ApplyResources(this.barItemProgress, "barItemProgress");
            this.barItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItemProgress.Edit = this.barItemProgressItem;
            this.barItemProgress.EditValue = 0;
            this.barItemProgress.Id = 6;
            this.barItemProgress.ImageOptions.ImageIndex = ((int)(resources.GetObject("barItemProgress.ImageOptions.ImageIndex")));
            this.barItemProgress.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barItemProgress.ImageOptions.LargeImageIndex")));
            this.barItemProgress.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barItemProgress.ImageOptions.SvgImage")));
            this.barItemProgress.Name = "barItemProgress";
            this.barItemProgress.EditValueChanged += new System.EventHandler(this.barItemProgress_EditValueChanged);
            // 
            // barItemProgressItem
            // 
            resources.ApplyResources(this.barItemProgressItem, "barItemProgressItem");
            this.barItemProgressItem.Name = "barItemProgressItem";
            // bartime
            //
            resources.ApplyResources(this.bartime, "bartime");
            this.bartime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bartime.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bartime.Id = 118;
            this.bartime.ImageOptions.ImageIndex = ((int)(resources.GetObject("bartime.ImageOptions.ImageIndex")));
            this.bartime.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bartime.ImageOptions.LargeImageIndex")));
            this.bartime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bartime.ImageOptions.SvgImage")));
            this.bartime.MinWidth = 100;
            this.bartime.Name = "bartime";
            this.bartime.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // DevActionBar
            // 
            resources.ApplyResources(this.DevActionBar, "DevActionBar");
            this.DevActionBar.BarItemHorzIndent = 3;
            this.DevActionBar.BarItemVertIndent = 0;
            this.DevActionBar.BarName = "DevActionBar";
            this.DevActionBar.DockCol = 0;
            this.DevActionBar.DockRow = 1;
            this.DevActionBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.DevActionBar.FloatLocation = new System.Drawing.Point(699, 298);
            this.DevActionBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonWrite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonRead, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCeAutoRead, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoadAutoProfile),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckButtonReadRecords, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClrRecords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBinDirOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckButtonReadLogs, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFlashFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowDevLogPath),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckRestart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciBlockingInternetUpdates, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSupport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUnlock1, true) });
            this.DevActionBar.Offset = 2;
            this.DevActionBar.OptionsBar.AllowQuickCustomization = false;
            this.DevActionBar.OptionsBar.DisableClose = true;
            this.DevActionBar.OptionsBar.DrawBorder = false;
            this.DevActionBar.OptionsBar.DrawDragBorder = false;
            // 
            // btnLoadAutoProfile
            //
            resources.ApplyResources(this.btnLoadAutoProfile, "btnLoadAutoProfile");
            this.btnLoadAutoProfile.Id = 116;
            this.btnLoadAutoProfile.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnLoadAutoProfile.ImageOptions.ImageIndex")));
            this.btnLoadAutoProfile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("btnLoadAutoProfile.ImageOptions.LargeImageIndex")));
            this.btnLoadAutoProfile.ImageOptions.SvgImage = ResourcesFiles.___Dont_read;
            this.btnLoadAutoProfile.Name = "btnLoadAutoProfile";
            this.btnLoadAutoProfile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckButtonReadLogs
            //
            resources.ApplyResources(this.barCheckButtonReadLogs, "barCheckButtonReadLogs");
            this.barCheckButtonReadLogs.Id = 51;
            this.barCheckButtonReadLogs.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckButtonReadLogs.ImageOptions.ImageIndex")));
            this.barCheckButtonReadLogs.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckButtonReadLogs.ImageOptions.LargeImageIndex")));
            this.barCheckButtonReadLogs.ImageOptions.SvgImage = ResourcesFiles.__log_read;
            this.barCheckButtonReadLogs.Name = "barCheckButtonReadLogs";
            this.barCheckButtonReadLogs.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckButtonReadLogs_CheckedChanged);
            // 
            // barButtonFlashFormat
            // 
            resources.ApplyResources(this.barButtonFlashFormat, "barButtonFlashFormat");
            this.barButtonFlashFormat.Id = 47;
            this.barButtonFlashFormat.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonFlashFormat.ImageOptions.ImageIndex")));
            this.barButtonFlashFormat.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonFlashFormat.ImageOptions.LargeImageIndex")));
            this.barButtonFlashFormat.ImageOptions.SvgImage = ResourcesFiles.__log_clr;
            this.barButtonFlashFormat.Name = "barButtonFlashFormat";
            this.barButtonFlashFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFlashFormat_ItemClick);
            // 
            // barCheckRestart
            //
            resources.ApplyResources(this.barCheckRestart, "barCheckRestart");
            this.barCheckRestart.Id = 102;
            this.barCheckRestart.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItem1.ImageOptions.ImageIndex")));
            this.barCheckRestart.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItem1.ImageOptions.LargeImageIndex")));
            this.barCheckRestart.ImageOptions.SvgImage = ResourcesFiles.___Restart;
            this.barCheckRestart.Name = "barCheckRestart";
            this.barCheckRestart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCheckRestart.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barBtnTime
            //
            resources.ApplyResources(this.barBtnTime, "barBtnTime");
            this.barBtnTime.Id = 111;
            this.barBtnTime.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSetDeviceTime.ImageOptions.ImageIndex")));
            this.barBtnTime.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSetDeviceTime.ImageOptions.LargeImageIndex")));
            this.barBtnTime.ImageOptions.SvgImage = ResourcesFiles.___Set_time_active;
            this.barBtnTime.Name = "barBtnTime";
            this.barBtnTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnTime_ItemClick);
            // 
            // bciBlockingInternetUpdates
            // 
            resources.ApplyResources(this.bciBlockingInternetUpdates, "bciBlockingInternetUpdates");
            this.bciBlockingInternetUpdates.Id = 194;
            this.bciBlockingInternetUpdates.ImageOptions.ImageIndex = ((int)(resources.GetObject("bciBlockingInternetUpdates.ImageOptions.ImageIndex")));
            this.bciBlockingInternetUpdates.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bciBlockingInternetUpdates.ImageOptions.LargeImageIndex")));
            this.bciBlockingInternetUpdates.ImageOptions.SvgImage = ResourcesFiles.__i_unblock;
            this.bciBlockingInternetUpdates.Name = "bciBlockingInternetUpdates";
            this.bciBlockingInternetUpdates.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciBlockingInternetUpdates_CheckedChanged);
            // 
            // barBtnSupport
            //
            resources.ApplyResources(this.barBtnSupport, "barBtnSupport");
            this.barBtnSupport.Id = 122;
            this.barBtnSupport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnSupport.ImageOptions.ImageIndex")));
            this.barBtnSupport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnSupport.ImageOptions.LargeImageIndex")));
            this.barBtnSupport.ImageOptions.SvgImage = ResourcesFiles.support;
            this.barBtnSupport.Name = "barBtnSupport";
            this.barBtnSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSupport_ItemClick);
            // 
            // barBtnUnlock1
            // 
            resources.ApplyResources(this.barBtnUnlock1, "barBtnUnlock1");
            this.barBtnUnlock1.Enabled = false;
            this.barBtnUnlock1.Id = 106;
            this.barBtnUnlock1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnUnlock1.ImageOptions.ImageIndex")));
            this.barBtnUnlock1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnUnlock1.ImageOptions.LargeImageIndex")));
            this.barBtnUnlock1.ImageOptions.SvgImage = ResourcesFiles.___Unlocked;
            this.barBtnUnlock1.Name = "barBtnUnlock1";
            this.barBtnUnlock1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUnlock1_ItemClick);
            // 
            // bar17
            // 
            resources.ApplyResources(this.bar17, "bar17");
            this.bar17.BarItemHorzIndent = 0;
            this.bar17.BarItemVertIndent = 0;
            this.bar17.BarName = "ActionBarHelper";
            this.bar17.DockCol = 1;
            this.bar17.DockRow = 0;
            this.bar17.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar17.FloatLocation = new System.Drawing.Point(3467, 170);
            this.bar17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLanguage)});
            bar17.Offset = 4000;
            bar17.OptionsBar.AllowQuickCustomization = false;
            bar17.OptionsBar.DrawBorder = false;
            bar17.OptionsBar.DrawDragBorder = false;
            // 
            // barBtnNew
            //
            resources.ApplyResources(this.barBtnNew, "barBtnNew");
            this.barBtnNew.GroupIndex = 2;
            this.barBtnNew.Id = 149;
            this.barBtnNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("barBtnNew.ImageOptions.ImageIndex")));
            this.barBtnNew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barBtnNew.ImageOptions.LargeImageIndex")));
            this.barBtnNew.ImageOptions.SvgImage = ResourcesFiles._new;
            this.barBtnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 21);
            barBtnNew.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.barBtnNew.Name = "barBtnNew";
            this.barBtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNew_ItemClick);
            // 
            // bbiLanguage
            // 
            resources.ApplyResources(this.bbiLanguage, "bbiLanguage");
            this.bbiLanguage.Id = 195;
            this.bbiLanguage.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiLanguage.ImageOptions.ImageIndex")));
            this.bbiLanguage.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiLanguage.ImageOptions.LargeImageIndex")));
            this.bbiLanguage.ImageOptions.SvgImage = ResourcesFiles.GSMConfPro_32_En;
            this.bbiLanguage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 21);
            this.bbiLanguage.Name = "bbiLanguage";
            this.bbiLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLanguage_ItemClick);
            // 
            // bar18
            // 
            resources.ApplyResources(this.bar18, "bar18");
            this.bar18.BarItemHorzIndent = 0;
            this.bar18.BarItemVertIndent = 0;
            this.bar18.BarName = "StatusBarArea";
            this.bar18.DockCol = 1;
            this.bar18.DockRow = 1;
            this.bar18.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar18.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cbbiBrowser)
            });
            this.bar18.Offset = 4000;
            bar18.OptionsBar.DrawBorder = false;
            bar18.OptionsBar.DrawDragBorder = false;
            // 
            // cbbiBrowser
            //
            resources.ApplyResources(this.cbbiBrowser, "cbbiBrowser");
            this.cbbiBrowser.Id = 191;
            this.cbbiBrowser.ImageOptions.ImageIndex = ((int)(resources.GetObject("cbbiBrowser.ImageOptions.ImageIndex")));
            this.cbbiBrowser.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("cbbiBrowser.ImageOptions.LargeImageIndex")));
            this.cbbiBrowser.ImageOptions.SvgImage = ResourcesFiles.__left;
            this.cbbiBrowser.ImageOptions.SvgImageSize = new System.Drawing.Size(10, 16);
            this.cbbiBrowser.Name = "cbbiBrowser";
            this.cbbiBrowser.Collapse += new System.EventHandler(this.cbbiBrowser_Collapse);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // BarDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // BarDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // BarDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager;
            // 
            // srvState6
            // 
            resources.ApplyResources(this.srvState6, "srvState6");
            this.srvState6.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.srvState6.Id = 29;
            this.srvState6.ImageOptions.ImageIndex = ((int)(resources.GetObject("srvState6.ImageOptions.ImageIndex")));
            this.srvState6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("srvState6.ImageOptions.LargeImageIndex")));
            this.srvState6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("srvState6.ImageOptions.SvgImage")));
            this.srvState6.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.srvState6.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.srvState6.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.srvState6.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.srvState6.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.srvState6.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.srvState6.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.srvState6.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.srvState6.Name = "srvState6";
            this.srvState6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItemEmpty
            // 
            resources.ApplyResources(this.barStaticItemEmpty, "barStaticItemEmpty");
            this.barStaticItemEmpty.Id = 43;
            this.barStaticItemEmpty.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItemEmpty.ImageOptions.ImageIndex")));
            this.barStaticItemEmpty.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItemEmpty.ImageOptions.LargeImageIndex")));
            this.barStaticItemEmpty.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemEmpty.ImageOptions.SvgImage")));
            this.barStaticItemEmpty.Name = "barStaticItemEmpty";
            // 
            // barButtonCancle
            //
            resources.ApplyResources(this.barButtonCancle, "barButtonCancle");
            this.barButtonCancle.Id = 49;
            this.barButtonCancle.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonCancle.ImageOptions.ImageIndex")));
            this.barButtonCancle.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonCancle.ImageOptions.LargeImageIndex")));
            this.barButtonCancle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonCancle.ImageOptions.SvgImage")));
            this.barButtonCancle.Name = "barButtonCancle";
            // 
            // BinField
            // 
            resources.ApplyResources(this.BinField, "BinField");
            this.BinField.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BinField.Id = 57;
            this.BinField.ImageOptions.ImageIndex = ((int)(resources.GetObject("BinField.ImageOptions.ImageIndex")));
            this.BinField.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("BinField.ImageOptions.LargeImageIndex")));
            this.BinField.ImageOptions.SvgImage = ResourcesFiles.__BIN;
            this.BinField.ItemAppearance.Normal.Options.UseFont = true;
            this.BinField.Name = "BinField";
            this.BinField.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // LOG
            // 
            resources.ApplyResources(this.LOG, "LOG");
            this.LOG.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LOG.Id = 58;
            this.LOG.ImageOptions.ImageIndex = ((int)(resources.GetObject("LOG.ImageOptions.ImageIndex")));
            this.LOG.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("LOG.ImageOptions.LargeImageIndex")));
            this.LOG.ImageOptions.SvgImage = ResourcesFiles.__LOG_32_32;
            this.LOG.ItemAppearance.Normal.Options.UseFont = true;
            this.LOG.Name = "LOG";
            this.LOG.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // SetLicense
            // 
            resources.ApplyResources(this.SetLicense, "SetLicense");
            this.SetLicense.Id = 146;
            this.SetLicense.ImageOptions.ImageIndex = ((int)(resources.GetObject("SetLicense.ImageOptions.ImageIndex")));
            this.SetLicense.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("SetLicense.ImageOptions.LargeImageIndex")));
            this.SetLicense.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SetLicense.ImageOptions.SvgImage")));
            this.SetLicense.Name = "SetLicense";
            // 
            // watchLicense
            // 
            resources.ApplyResources(this.watchLicense, "watchLicense");
            this.watchLicense.Id = 147;
            this.watchLicense.ImageOptions.ImageIndex = ((int)(resources.GetObject("watchLicense.ImageOptions.ImageIndex")));
            this.watchLicense.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("watchLicense.ImageOptions.LargeImageIndex")));
            this.watchLicense.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("watchLicense.ImageOptions.SvgImage")));
            this.watchLicense.Name = "watchLicense";
            // 
            // barSrvState4
            // 
            resources.ApplyResources(this.barSrvState4, "barSrvState4");
            this.barSrvState4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState4.Id = 70;
            this.barSrvState4.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState4.ImageOptions.ImageIndex")));
            this.barSrvState4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState4.ImageOptions.LargeImageIndex")));
            this.barSrvState4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState4.ImageOptions.SvgImage")));
            this.barSrvState4.Name = "barSrvState4";
            this.barSrvState4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barSrvState5
            // 
            resources.ApplyResources(this.barSrvState5, "barSrvState5");
            this.barSrvState5.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState5.Id = 71;
            this.barSrvState5.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState5.ImageOptions.ImageIndex")));
            this.barSrvState5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState5.ImageOptions.LargeImageIndex")));
            this.barSrvState5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState5.ImageOptions.SvgImage")));
            this.barSrvState5.Name = "barSrvState5";
            this.barSrvState5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barSrvState6
            // 
            resources.ApplyResources(this.barSrvState6, "barSrvState6");
            this.barSrvState6.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barSrvState6.Id = 72;
            this.barSrvState6.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSrvState6.ImageOptions.ImageIndex")));
            this.barSrvState6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSrvState6.ImageOptions.LargeImageIndex")));
            this.barSrvState6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSrvState6.ImageOptions.SvgImage")));
            this.barSrvState6.Name = "barSrvState6";
            this.barSrvState6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSrvState6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem5
            // 
            resources.ApplyResources(this.barStaticItem5, "barStaticItem5");
            this.barStaticItem5.Id = 80;
            this.barStaticItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem5.ImageOptions.ImageIndex")));
            this.barStaticItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem5.ImageOptions.LargeImageIndex")));
            this.barStaticItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem5.ImageOptions.SvgImage")));
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItem8
            // 
            resources.ApplyResources(this.barStaticItem8, "barStaticItem8");
            this.barStaticItem8.Id = 86;
            this.barStaticItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem8.ImageOptions.ImageIndex")));
            this.barStaticItem8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem8.ImageOptions.LargeImageIndex")));
            this.barStaticItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem8.ImageOptions.SvgImage")));
            this.barStaticItem8.Name = "barStaticItem8";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 109;
            this.barButtonItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem4.ImageOptions.ImageIndex")));
            this.barButtonItem4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem4.ImageOptions.LargeImageIndex")));
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 110;
            this.barButtonItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem5.ImageOptions.ImageIndex")));
            this.barButtonItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem5.ImageOptions.LargeImageIndex")));
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barToggleSwitchItem1
            // 
            resources.ApplyResources(this.barToggleSwitchItem1, "barToggleSwitchItem1");
            this.barToggleSwitchItem1.Id = 112;
            this.barToggleSwitchItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barToggleSwitchItem1.ImageOptions.ImageIndex")));
            this.barToggleSwitchItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barToggleSwitchItem1.ImageOptions.LargeImageIndex")));
            this.barToggleSwitchItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barToggleSwitchItem1.ImageOptions.SvgImage")));
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 113;
            this.barButtonItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem6.ImageOptions.ImageIndex")));
            this.barButtonItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem6.ImageOptions.LargeImageIndex")));
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barStaticItem9
            // 
            resources.ApplyResources(this.barStaticItem9, "barStaticItem9");
            this.barStaticItem9.Id = 121;
            this.barStaticItem9.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem9.ImageOptions.ImageIndex")));
            this.barStaticItem9.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem9.ImageOptions.LargeImageIndex")));
            this.barStaticItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem9.ImageOptions.SvgImage")));
            this.barStaticItem9.Name = "barStaticItem9";
            // 
            // barStaticItem11
            // 
            resources.ApplyResources(this.barStaticItem11, "barStaticItem11");
            this.barStaticItem11.Id = 127;
        }
        #endregion construct
    }
}

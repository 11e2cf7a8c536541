using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls;
using GSMConf.Controls.AGSTControls;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// Jobs of the main window around the simulated tracker it lists: profiles, the command log's
    /// list, the support package.
    /// </summary>
    [Collection(TrackerCollection.Name)]
    public class WindowJobsTests
    {
        private readonly ConnectedTracker tracker;

        public WindowJobsTests(ConnectedTracker tracker)
        {
            this.tracker = tracker;
        }

        /// <summary>
        /// Selects the item in the device list and opens its page of this type, as clicks in the
        /// list and the tree do; gives the page's settings.
        /// </summary>
        private async Task<TConfig> OpenPage<TPage, TConfig>(ConnectedDeviceItem item) where TPage : BaseControl
        {
            TConfig config = default;
            await tracker.OnWindow(() =>
            {
                if (tracker.Form.cbDevices.EditValue != item)
                {
                    tracker.Form.cbDevices.EditValue = item;
                }
                var page = item.agDevice.viewInfo.moduleTree.Single(node => node.control is TPage);
                tracker.Form.tvModules.SetFocusedNode(tracker.Form.tvModules.FindNodeByFieldValue("devModuleId", page.devModuleId));
                config = (TConfig)(object)((IModuleControl)page.control).MainConfig;
                return Task.CompletedTask;
            });
            return config;
        }

        private Control Find(string name)
        {
            return tracker.Form.Controls.Find(name, true).Single();
        }

        private Task Click(string barItem)
        {
            return tracker.OnWindow(() =>
            {
                tracker.Form.barManager.Items.Single(item => item.Name == barItem).PerformClick();
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Opens the profile file as File > Open profile does once its dialog is answered; gives
        /// the profile's entry in the device list when its pages have read the file.
        /// </summary>
        private async Task<ConnectedDeviceItem> OpenProfile(string file)
        {
            var read = tracker.SettingsReadEnd();
            var open = Click("barBtnReadConfFromFile");
            await tracker.AnswerFileDialog(file);
            await open;
            await read;
            return (ConnectedDeviceItem)tracker.Form.Invoke(new Func<ConnectedDeviceItem>(() => tracker.Form.connectedDevices.Last()));
        }

        private Task CloseProfile(ConnectedDeviceItem profile)
        {
            return tracker.OnWindow(() =>
            {
                tracker.Form.CloseProfile(profile);
                return Task.CompletedTask;
            });
        }

        private static async Task WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(50);
            }
        }

        // File > Create profile writes the tracker's pages (here with values changed on its GSM
        // page, not on the tracker) into the file the user names; opened again, the file is listed
        // as a profile whose GSM page reads those values.
        [Fact]
        public async Task ProfileCreatedByTheProgramOpensAgainWithItsValues()
        {
            string file = Path.Combine(TestEnvironment.Root, "created.atg");
            var live = await OpenPage<AgstGsmSettings, AgstGsmConfig>(tracker.Item);
            await tracker.OnWindow(() => { live.alias = "prof26"; live.netInfoPeriod = "240"; return Task.CompletedTask; });

            await Click("btnCreateProfile");
            await tracker.AnswerFileDialog(file);
            await WaitFor(() => File.Exists(file));
            var profile = await OpenProfile(file);
            try
            {
                var opened = await OpenPage<AgstGsmSettings, AgstGsmConfig>(profile);

                Assert.IsType<ProfileDevice>(profile.agDevice);
                Assert.Equal("prof26", opened.alias);
                Assert.Equal("240", opened.netInfoPeriod);
            }
            finally
            {
                await CloseProfile(profile);
            }
        }

        // A text file named .atg is refused as a profile: the load is logged as failed, nothing is
        // listed, and the window is usable at once (wait window closed, settings tree enabled).
        [Fact]
        public async Task FileThatIsNotAProfileIsRefused()
        {
            string file = Path.Combine(TestEnvironment.Root, "notes.atg");
            File.WriteAllText(file, "ALIAS=notes;\r\nnot a profile\r\n");
            int Failures() => tracker.LoggedText().Split(new[] { ResourceTextUI.MainForm_LoadProfile_Exception }, StringSplitOptions.None).Length;
            int failures = Failures();
            int listed = (int)tracker.Form.Invoke(new Func<int>(() => tracker.Form.connectedDevices.Count));

            await tracker.OnWindow(() => tracker.Form.LoadOrApplyProfile(file));
            await WaitFor(() => Failures() > failures);

            Assert.Equal(failures + 1, Failures());
            await tracker.OnWindow(() =>
            {
                Assert.Equal(listed, tracker.Form.connectedDevices.Count);
                Assert.False(tracker.Form.waitControl.Visible);
                Assert.True(tracker.Form.tvModules.Enabled);
                return Task.CompletedTask;
            });
        }

        // A profile whose module block is damaged still opens, with the built-in profile's pages,
        // and its pages read the file's settings; the damage is logged.
        [Fact]
        public async Task ProfileWithADamagedModuleBlockOpensWithTheBuiltInPages()
        {
            var content = DeviceProfile.ParseProfileContent(ResourcesFiles.profile);
            content.ModulesContent = Enumerable.Repeat((byte)0x55, 40).ToArray();
            content.CommandContent = content.CommandContent.Replace("ALIAS=SimTracker;", "ALIAS=Damaged;");
            string file = Path.Combine(TestEnvironment.Root, "damaged.atg");
            File.WriteAllBytes(file, DeviceProfile.GetProfileBytes(content));

            var profile = await OpenProfile(file);
            try
            {
                var opened = await OpenPage<AgstGsmSettings, AgstGsmConfig>(profile);

                Assert.IsType<ProfileDevice>(profile.agDevice);
                Assert.Equal("Damaged", opened.alias);
                Assert.Contains(ResourceTextUI.AgstDeviceChatProfiler_GetModulesListAsync_BinCorrupted, tracker.LoggedText());
            }
            finally
            {
                await CloseProfile(profile);
            }
        }

        // Apply profile, in the menu of an opened profile, gives the profile's values to the pages
        // of the tracker chosen last in the device list (here the built-in profile, while the
        // tracker's GSM page holds other values).
        [Fact]
        public async Task AppliedProfileGivesItsValuesToTheTrackersPages()
        {
            string file = Path.Combine(TestEnvironment.Root, "factory.atg");
            File.WriteAllBytes(file, ResourcesFiles.profile);
            var live = await OpenPage<AgstGsmSettings, AgstGsmConfig>(tracker.Item);
            await tracker.OnWindow(() => { live.alias = "unapplied"; live.netInfoPeriod = "1"; return Task.CompletedTask; });
            var profile = await OpenProfile(file);
            try
            {
                var fromProfile = await OpenPage<AgstGsmSettings, AgstGsmConfig>(profile);

                await tracker.OnWindow(() =>
                {
                    tracker.Form.cbDevices.ContextMenu.MenuItems.Cast<MenuItem>()
                        .Single(item => item.Text == ResourceTextUI.MainForm_CbDevices_SelectedIndexChanged_ContextMenu_ApplayProfile).PerformClick();
                    return Task.CompletedTask;
                });

                Assert.NotEqual("unapplied", fromProfile.alias);
                Assert.Equal(fromProfile.alias, live.alias);
                Assert.Equal(fromProfile.netInfoPeriod, live.netInfoPeriod);
            }
            finally
            {
                await CloseProfile(profile);
            }
        }

        // Save archive of the support window: the zip holds the tracker's profile made from its
        // pages and today's debug logs of the program.
        [Fact]
        public async Task SupportPackageHoldsTheProfileAndTodaysLogs()
        {
            string zip = Path.Combine(TestEnvironment.Root, "support.zip");
            var live = await OpenPage<AgstGsmSettings, AgstGsmConfig>(tracker.Item);
            var support = (SupportForm)typeof(MainForm).GetField("supportForm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            // What the Save archive button does before it opens the zip's folder in Explorer.
            var save = tracker.OnWindow(async () =>
            {
                typeof(SupportForm).GetField("bounds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(support, tracker.Form.Bounds);
                await (Task<string>)typeof(SupportForm).GetMethod("GenerateZipForSupport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(support, new object[] { true });
                support.Hide();
            });
            await tracker.AnswerFileDialog(zip);
            await save;

            using var archive = ZipFile.OpenRead(zip);
            var profile = archive.Entries.Single(entry => entry.Name.EndsWith(ConfiguratorTypeConstant.FormatProfile));
            using var profileBytes = new MemoryStream();
            profile.Open().CopyTo(profileBytes);
            Assert.StartsWith(tracker.Device.serial + "_", profile.Name);
            Assert.Contains($"ALIAS={live.alias};", DeviceProfile.ParseProfileContent(profileBytes.ToArray()).CommandContent);
            string today = DateTime.Now.ToString("yyyyMMdd");
            var logs = Directory.GetFiles(tracker.Form.appSettings.progDebugLogPath).Where(log => log.Contains(today)).ToList();
            Assert.NotEmpty(logs);
            Assert.All(logs, log =>
            {
                using var packed = new StreamReader(archive.GetEntry("DebugLog/" + Path.GetFileName(log)).Open());
                using var now = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                Assert.StartsWith(packed.ReadToEnd(), now.ReadToEnd());
            });
        }

        // The browser tab does not show a profile over its size limit (its text is cleared); saving
        // that profile from the tab keeps the file's commands.
        [Fact]
        public async Task BrowserSaveKeepsTheCommandsOfAProfileTooLargeToShow()
        {
            string folder = Path.Combine(TestEnvironment.Root, "large");
            string file = Path.Combine(folder, "large.atg");
            Directory.CreateDirectory(folder);
            await Click("btnCreateProfile");
            await tracker.AnswerFileDialog(file);
            await WaitFor(() => File.Exists(file));
            await WaitFor(() => { try { return DeviceProfile.ParseProfileContent(File.ReadAllBytes(file)) != null; } catch (Exception) { return false; } });
            var content = DeviceProfile.ParseProfileContent(File.ReadAllBytes(file));
            content.CommandContent += new string(' ', 3 * 1024 * 1024);
            File.WriteAllBytes(file, DeviceProfile.GetProfileBytes(content));

            await tracker.OnWindow(() =>
            {
                var browser = (BrowserMainUserControl)Find("browserMainUserControl1");
                typeof(BrowserMainUserControl).GetMethod("GetAllProfilesFromDirectory", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browser, new object[] { folder });
                var files = (GridViewCustom)typeof(BrowserMainUserControl).GetField("gridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                files.FocusedRowHandle = 0;
                ((Button)browser.Controls.Find("btnSaveProfile", true).Single()).PerformClick();
                return Task.CompletedTask;
            });

            Assert.Contains("ALIAS=", DeviceProfile.ParseProfileContent(File.ReadAllBytes(file)).CommandContent);
        }

        // The command log's list is exported to a file and imported back: the file holds the list,
        // the list comes back whole, and the import gives each line's value to the open page
        // without its ';'.
        [Fact]
        public async Task CommandListExportedAndImportedBackGivesTheSameCommands()
        {
            const string commands = "ALIAS=V4Import;\r\nMODEM1NETINFOPERIOD=120;";
            string file = Path.Combine(TestEnvironment.Root, "commands.txt");
            var gsm = await OpenPage<AgstGsmSettings, AgstGsmConfig>(tracker.Item);
            await tracker.OnWindow(() => { Find("mmCommandList").Text = commands; return Task.CompletedTask; });

            var export = tracker.OnWindow(() => { ((Button)Find("btnExport")).PerformClick(); return Task.CompletedTask; });
            await tracker.AnswerFileDialog(file);
            await export;
            await tracker.OnWindow(() => { Find("mmCommandList").Text = ""; gsm.alias = "before"; gsm.netInfoPeriod = "60"; return Task.CompletedTask; });
            var import = tracker.OnWindow(() => { ((Button)Find("btnImport")).PerformClick(); return Task.CompletedTask; });
            await tracker.AnswerFileDialog(file);
            await import;

            Assert.Equal(commands, File.ReadAllText(file));
            Assert.Equal(commands, Find("mmCommandList").Text);
            Assert.Equal("V4Import", gsm.alias);
            Assert.Equal("120", gsm.netInfoPeriod);
        }

        // The GSM page's write check puts a network info period above its range at the upper bound
        // that the warning names.
        [Fact]
        public async Task PeriodAboveItsRangeIsWrittenAsTheBound()
        {
            var gsm = await OpenPage<AgstGsmSettings, AgstGsmConfig>(tracker.Item);
            var before = gsm.netInfoPeriod;
            await tracker.OnWindow(() =>
            {
                gsm.netInfoPeriod = "5000";
                var page = tracker.Item.agDevice.viewInfo.moduleTree.Single(node => node.control is AgstGsmSettings);
                ((IModuleControl)page.control).BeforeWriteConfig();
                return Task.CompletedTask;
            });
            var checkedPeriod = gsm.netInfoPeriod;
            gsm.netInfoPeriod = before;

            Assert.Equal("3600", checkedPeriod);
        }

        // The status bar's WiFi item shows the switched-off image while the device's WiFi has not
        // joined a network, whatever signal it hears, and a signal image once it has (five images,
        // as the window's WiFi collection holds).
        [Fact]
        public async Task WifiItemShowsASignalOnlyOnceTheNetworkIsJoined()
        {
            var images = new DevExpress.Utils.SvgImageCollection();
            for (var i = 0; i < 5; i++)
            {
                images.Add(i.ToString(), "image");
            }
            DevExpress.Utils.Svg.SvgImage searching = null, joined = null;
            await tracker.OnWindow(() =>
            {
                new WifiStatus { state = WIFIStages.STAGE_WIFI_NET_SEARCHING, signalQuality = 5 }.ChangeBar(tracker.Form.lblWifi, images);
                searching = tracker.Form.lblWifi.ImageOptions.SvgImage;
                new WifiStatus { state = WIFIStages.STAGE_WIFI_NET_ON, signalQuality = 5 }.ChangeBar(tracker.Form.lblWifi, images);
                joined = tracker.Form.lblWifi.ImageOptions.SvgImage;
                return Task.CompletedTask;
            });

            Assert.Same(images[0], searching);
            Assert.Same(images[4], joined);
        }

        // The outputs panel shows an output that the read found switched on without switching it on
        // again: the device's output stays as it is.
        [Fact]
        public async Task OutputsPanelShowsAStateWithoutSendingIt()
        {
            var panel = (UserControlOutput)tracker.Form.ProfileManagerSession.CommunicationControlSession
                .GetCommunicationControls(tracker.Device).Single(control => control is UserControlOutput);
            var outputs = (AgstDiscreteOutputsConfig)((IModuleControl)tracker.Device.viewInfo.moduleTree.Single(node => node.control is AgstDiscretOutputSettings).control).MainConfig;
            await tracker.Chat.ProcessCommandBlocked("OUT1=0;", 2, new ChatContext("test"));
            await tracker.OnWindow(() =>
            {
                outputs.outputs[0].state = '0';
                panel.CreateControl();
                panel.BeforeControlShow();
                outputs.outputs[0].state = '1';
                panel.BeforeControlShow();
                outputs.outputs[0].state = '0';
                return Task.CompletedTask;
            });

            var output = await tracker.Chat.ProcessCommandBlocked("GOUT1;", 2, new ChatContext("test"));

            Assert.Equal("0", output.reply.reply);
        }

        // The CAN filters page's auto setup, with as many CAN ids in the level parameters as there
        // are filter slots, gives each id a slot of its own, the last one too.
        [Fact]
        public async Task AutoFiltersGiveEachIdItsSlot()
        {
            var levels = await OpenPage<AgstCanLevelsSettings, AgstCanLevelConf>(tracker.Item);
            var filters = await OpenPage<AgstCanFiltersSettings, AgstCanFiltersConfig>(tracker.Item);
            await tracker.OnWindow(() =>
            {
                for (var i = 0; i < filters.CANFilters.Count; i++)
                {
                    levels.levelParams[i].idConf.idType = CANidType.STANDART_ID_TYPE;
                    levels.levelParams[i].idConf.idVal = (uint)(0x100 + i);
                    levels.levelParams[i].idConf.idMask = 0x7FF;
                }
                var page = tracker.Item.agDevice.viewInfo.moduleTree.Single(node => node.control is AgstCanFiltersSettings);
                ((AgstCanFiltersSettings)page.control).buttonSetAutoFilters_Click(null, null);
                return Task.CompletedTask;
            });

            Assert.Equal(Enumerable.Range(0x100, filters.CANFilters.Count).Select(id => (uint)id), filters.CANFilters.Select(filter => filter.filtId));
        }

        // The CAN requests page's write check, with the CAN id of an unused request cleared,
        // passes the page.
        [Fact]
        public async Task CanRequestWithAClearedIdPassesTheWriteCheck()
        {
            var requests = await OpenPage<AgstCanReqSettings, AgstCanReqConfig>(tracker.Item);
            var passed = false;
            await tracker.OnWindow(() =>
            {
                requests.reqParams[0].parami2 = "";
                var page = tracker.Item.agDevice.viewInfo.moduleTree.Single(node => node.control is AgstCanReqSettings);
                passed = ((IModuleControl)page.control).BeforeWriteConfig();
                requests.reqParams[0].parami2 = "0";
                return Task.CompletedTask;
            });

            Assert.True(passed);
        }
    }
}

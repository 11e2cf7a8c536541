using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Session;
using GSMConf.Domain.Version;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Domain
{
    public class AppConfigTests
    {
        // Settings written to the JSON file read back as they were, including the collections
        // that have default values of their own.
        [Fact]
        public void SettingsSurviveSaveAndLoad()
        {
            // A fresh folder per run keeps tests from sharing a settings file. The finally block
            // removes it even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "GSMConf.Tests." + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(folder, AppConfigConstant.AppJsonName);
            try
            {
                var saved = new AppConfig
                {
                    devicesConfigsPath = Path.Combine(folder, "configs"),
                    largeFont = true,
                    formSize = new Size(1200, 800),
                    formatHEX = 2,
                    hotKeys = new[] { 5, 0, 0, 0, 0, 0, 0, 43 },
                    splittersPositions = new Dictionary<string, int> { ["MainForm/scc"] = 240 },
                    LastVersionApplication = VersionInformation.Parse("5.0.1.3")
                };

                AppConfigurationManager.Save(saved, file);
                var loaded = AppConfigurationManager.Load(file);

                Assert.Equal(saved.devicesConfigsPath, loaded.devicesConfigsPath);
                Assert.True(loaded.largeFont);
                Assert.Equal(new Size(1200, 800), loaded.formSize);
                Assert.Equal(2, loaded.formatHEX);
                Assert.Equal(saved.hotKeys, loaded.hotKeys);
                // The loaded dictionary must hold the saved entry and nothing else.
                Assert.Equal(240, Assert.Single(loaded.splittersPositions).Value);
                Assert.Equal(new System.Version(5, 0, 1, 3), loaded.LastVersionApplication.GetVersion());
            }
            finally
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        // With no settings file (first start) the defaults name the built-in default profile, which
        // the start opens when no device is attached; its header must name a supported device class.
        [Fact]
        public void FirstStartDefaultsOpenTheBuiltInProfile()
        {
            // The folder is never created, so Load finds no settings file and has to fall back to
            // the defaults.
            string file = Path.Combine(Path.GetTempPath(), "GSMConf.Tests." + Guid.NewGuid().ToString("N"), AppConfigConstant.AppJsonName);

            var config = AppConfigurationManager.Load(file);

            Assert.Equal(StoragePath.defaultProfilePath, config.pathAutoProfile);
            // The version is read from the header of the built-in profile resource.
            string version = DeviceProfile.GetConfVersionFromByteArray(GSMConf.ResourcesFiles.profile, NullLogger.Instance);
            Assert.True(DeviceFactory.IsSupportedDevice(new DeviceFirmware(version).deviceClass));
        }
    }
}

using System;
using System.IO;
using GSMConf.Domain.Session;
using Newtonsoft.Json;

namespace GSMConf.Domain
{
    /// <summary>
    /// Reads and writes the settings file. A missing or unreadable file gives the default
    /// settings, and IsUpdated then asks the caller to write them.
    /// </summary>
    public static class AppConfigurationManager
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            // Collections with a default value are replaced by the file's, not added to.
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            Formatting = Formatting.Indented
        };

        public static string FilePath => Path.Combine(StoragePath.appDataDir, AppConfigConstant.AppJsonName);

        /// <summary>
        /// True when the settings in memory differ from the file (defaults were made or a value
        /// was corrected) and should be written.
        /// </summary>
        public static bool IsUpdated { get; set; }

        public static AppConfig Load()
        {
            return Load(FilePath);
        }

        public static AppConfig Load(string file)
        {
            try
            {
                if (File.Exists(file))
                {
                    var config = JsonConvert.DeserializeObject<AppConfig>(File.ReadAllText(file), JsonSettings);
                    if (config != null)
                    {
                        return config;
                    }
                }
            }
            catch (Exception)
            {
                // A damaged file is replaced by the defaults below.
            }
            IsUpdated = true;
            return new AppConfig();
        }

        public static void Save(AppConfig config)
        {
            Save(config, FilePath);
        }

        public static void Save(AppConfig config, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonConvert.SerializeObject(config, JsonSettings));
        }
    }
}

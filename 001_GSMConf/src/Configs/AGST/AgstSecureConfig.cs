/*
 * Manages the device's security settings: the hide-strings switch and reading the current
 * password, plus display text for the author and the security level. Author and level come from
 * DeviceSecurity.DeviceSecurityDataStart, so DeviceSecurity has to be assigned before those
 * properties are read. The constructor fills the level list with ids 0 to 2 and names from
 * BaseDeviceSecurity.NameLevelSecurity. GetedLevelString looks up the current level in that list.
 * The SUPERPASSWORD handler does nothing while IsDevice is true.
 */
namespace GSMConf.Configs.AGST
{
    using GSMConf.Domain;
    using GSMConf.Domain.Command;
    using GSMConf.Domain.Device;
    using GSMConf.Domain.SecurityDevice.SecureDevice;
    using Microsoft.Extensions.Logging;
    using System.Collections.Generic;
    using System.ComponentModel;

    public class AgstSecureConfig : AgstBaseConfig
    {
        private readonly AppConfig appConfig;

        public BaseDeviceSecurity DeviceSecurity { get; set; }

        public string GetedAuthor => DeviceSecurity.DeviceSecurityDataStart.GetInformationAuthor();

        public bool IsDevice { get; set; }

        public int HideStrings { get; set; }

        /// <summary>
        /// Treats any nonzero HideStrings as true, and writes back only 0 or 1.
        /// </summary>
        public bool IsHideStrings
        {
            get => HideStrings != 0;
            set => HideStrings = value ? 1 : 0;
        }

        public string GetedLevelString
        {
            get
            {
                var result = "";
                // Returns the name of the entry whose id equals the current level. A level outside
                // 0 to 2 gives "".
                foreach (var l in secureLavels)
                {
                    if (l.id == DeviceSecurity.DeviceSecurityDataStart.Level)
                    {
                        result = l.name; break;
                    }
                }
                return result ?? "";
            }
        }

        public List<LueDataType<int>> secureLavels = new List<LueDataType<int>>();

        public AgstSecureConfig(ILogger<AgstSecureConfig> logger, AppConfig appConfig) : base(logger)
        {
            this.appConfig = appConfig;
            this.secureLavels.Add(new LueDataType<int>(0, BaseDeviceSecurity.NameLevelSecurity[0]));
            this.secureLavels.Add(new LueDataType<int>(1, BaseDeviceSecurity.NameLevelSecurity[1]));
            this.secureLavels.Add(new LueDataType<int>(2, BaseDeviceSecurity.NameLevelSecurity[2]));
        }

        [CommandId("HIDESTRINGS", OverrideGetCmd = true)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public string HideStringsCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    if (reply is not null)
                    {
                        // An empty reply keeps the current value. "0" clears the switch, and any
                        // other text sets it to 1.
                        if (reply.reply.Length > 0)
                        {
                            if (reply.reply == "0")
                            {
                                this.HideStrings = 0;
                            }
                            else
                            {
                                this.HideStrings = 1;
                            }
                        }
                    }
                    break;
                case CommandWorkActions.SET:
                    return string.Format("HIDESTRINGS={0};", this.HideStrings);
                case CommandWorkActions.GET:
                    return string.Format("GHIDESTRINGS;");
                default:
                    break;
            }

            return null;
        }

        [CommandId("SUPERPASSWORD")]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public string SecureCmd12(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            // While IsDevice is true, every action returns null, so no password query is produced
            // and no reply is parsed.
            if (this.IsDevice)
            {
                return null;
            }
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    {
                        // A missing or empty reply is skipped. Otherwise the text goes to
                        // DeviceSecurity.ParseCurrentPassword with false as its second argument.
                        if (reply is null || reply.reply?.Length <= 0)
                        {
                            break;
                        }

                        DeviceSecurity.ParseCurrentPassword(reply.reply, false);
                        break;
                    }

                default:
                    // Every action except GetParse, SET included, returns the password query.
                    return "GSUPERPASSWORD";
            }

            return null;
        }
    }
}

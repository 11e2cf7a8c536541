/*
 * Holds debug-output settings for a device config: a send-all-log flag, a file media number and a
 * set of debug streams kept as a 32-bit mask. DbgStreams first learns which streams exist from
 * GenerateSupportedStreams. Parse and ToString then convert between the stream flags and the hex
 * DEBUGCHANNELS value, which GetDbgStreams reads from replies and writes into set commands. The
 * mask is inverted: a stream is on when its bit is clear, so an all-ones mask means every stream
 * is off.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class AgstDebugConf : AgstBaseConfig
    {
        private readonly ILogger<AgstDebugConf> logger;

        /// <summary>
        /// Exposed as "1"/"0" text over IsSendAllLog; any string other than "1", including null,
        /// turns the flag off.
        /// </summary>
        [CommandId("SENDALLLOG", StopList = TypeDevevice.AgstDebugConsole)]
        [DefaultValue("0")]
        public string sendAllLog
        {
            get => IsSendAllLog ? "1" : "0";
            set => IsSendAllLog = value == "1";
        }
        [CommandId("FILEMEDIA", ConfModuleMinVer = 3, Filter = TypeDevevice.AgstDebugFile1 | TypeDevevice.AgstDebugFile2)]
        [DefaultValue(1)]
        public int media { get; set; }
        public bool IsSendAllLog { get; set; }
        public DbgStreams dbgStreams = new DbgStreams();

        public AgstDebugConf(ILogger<AgstDebugConf> logger) : base(logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// SetConf yields "DEBUGCHANNELS=&lt;hex mask&gt;;". A ResponseOut with a reply updates the
        /// streams and logs non-empty text that fails to parse. Every other action, including
        /// ResponseOut with no reply, throws ArgumentOutOfRangeException.
        /// </summary>
        [CommandId("DEBUGCHANNELS")]
        [DefaultValue("0xFFFFFFFF")]
        public string GetDbgStreams(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.SetConf)
            {
                return $"DEBUGCHANNELS={dbgStreams};";
            }
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                if (reply.reply.Length > 0 && !dbgStreams.Parse(reply.reply))
                {
                    logger.LogError(ResourceTextConfig.AgstDebugConf_GetDbgStreams_NotParseReply, reply.reply);
                }
            } else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }
    }
    public class Stream
    {
        public bool value { get; set; }
        public string name { get; set; }
        public DbgStreamsTypes streamType { get; set; }

        public Stream(bool v, string n, DbgStreamsTypes t)
        {
            value = v;
            name = n;
            streamType = t;
        }
    }
    public class DbgStreams
    {
        public BindingList<Stream> streams { get; } = new BindingList<Stream>();

        /// <summary>
        /// Reads s as a decimal number and adds one disabled stream, in bit order, for each set bit
        /// whose single-bit value is a defined DbgStreamsTypes member; bits with no member are
        /// skipped. The list is not cleared first, so calling it twice appends duplicates.
        /// </summary>
        public void GenerateSupportedStreams(string s)
        {
            var num = uint.Parse(s);

            for (var i = 0; i < 32; i++)
            {
                var num2 = num & (uint)(1 << i);

                if (num2 != 0U)
                {
                    try
                    {
                        var type = (DbgStreamsTypes)num2;
                        
                        if (Enum.IsDefined(typeof(DbgStreamsTypes), type))
                            streams.Add(new Stream(false, type.GetDescription(), type));
                    }
                    catch (Exception ex2)
                    {
                        throw new ArgumentException(string.Format(ResourceTextConfig.DbgStreams_GenerateSupportedStreams_Exception, num2));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the on/off state of the first stream whose bits all lie inside the given flags,
        /// or false when none match or the list is empty.
        /// </summary>
        public bool IsSuportedStreams(DbgStreamsTypes dbgStreamsTypes)
        {
            foreach (Stream stream in streams)
            {
                if ((dbgStreamsTypes & stream.streamType) == stream.streamType)
                    return stream.value;
            }
            return false;
        }

        /// <summary>
        /// Parses s as hex and sets each stream on when its bit is clear. With streams 0x1 and 0x4,
        /// "FFFFFFFB" turns the first off and the second on. On a parse failure the streams are
        /// left unchanged and false is returned.
        /// </summary>
        public bool Parse(string s)
        {
            if (!int.TryParse(s, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out var str))
                return false;

            for (var i = 0; i < streams.Count; i++)
                streams[i].value = (str & (int)streams[i].streamType) == 0;
            
            return true;
        }

        public override string ToString()
        {
            // Starts from all ones and clears the bit of each enabled stream, so with only stream
            // 0x1 enabled the result is "FFFFFFFE".
            var flags = uint.MaxValue;
            foreach (Stream stream in streams)
            {
                if (stream.value)
                    flags &= ~(uint)stream.streamType;
            }
            return flags.ToString("X");
        }

        /// <summary>
        /// Turns on exactly those streams whose bits are all contained in the flags and turns the
        /// rest off.
        /// </summary>
        public void SetStreamsTypes(DbgStreamsTypes dbgStreamsTypes)
        {
            foreach (Stream stream in streams)
            {
                if ((dbgStreamsTypes & stream.streamType) == stream.streamType)
                {
                    stream.value = true;
                } else
                {
                    stream.value = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the mask through ToString and collects the types of the streams whose bit is
        /// clear, i.e. the enabled ones, which is the reverse of SetStreamsTypes.
        /// </summary>
        public DbgStreamsTypes GetStreamsTypes()
        {
            var str = ToString();
            int dbs;
            if (!int.TryParse(str, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out dbs)) {
                throw new AggregateException(string.Format(ResourceTextConfig.DbgStreams_GetStreamsTypes_UnsupportConversion, str));
            };
            DbgStreamsTypes dbgStreamsTypes = 0;
            for (var i = 0; i < streams.Count; i++)
            {
                if ((dbs & (int)streams[i].streamType) == 0)
                {
                    dbgStreamsTypes = dbgStreamsTypes | streams[i].streamType;
                }
            }
            return dbgStreamsTypes;
        }
    }
}

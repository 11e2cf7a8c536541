/*
 * Describes one adaptive input channel. The channel type chooses which of three pre-built settings
 * objects (level, discrete or off) is active behind adaptiveConf. Text, paramId and group forward
 * to whichever object is active. Because the inactive objects are kept rather than discarded,
 * switching the type away and back restores their earlier settings. ParseCommand serializes and
 * parses the ADAPTIVE command by putting the type number in front of the active object's own field
 * string. ADAPTIVECONTROL decodes a separate status reply into the adaptiveparam fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    public class ChannelConf
    {
        private AdaptiveType _channelType;

        public IAdaptiveConf adaptiveConf { get; set; }

        public string nmb { get; set; }

        public string text => adaptiveConf.Text;

        public int paramId
        {
            get { return adaptiveConf.ParamId; }
            set { adaptiveConf.ParamId = value; }
        }

        public int group
        {
            get { return adaptiveConf.AdaptiveGroup; }
            set { adaptiveConf.AdaptiveGroup = value; }
        }


        public int type
        {
            get { return (int)channelType; }
            set
            {
                // Integers with no matching AdaptiveType value are ignored, so the channel keeps
                // its current type.
                if (Enum.IsDefined(typeof(AdaptiveType), value))
                {
                    channelType = (AdaptiveType)value;
                }
            }
        }


        public AdaptiveType channelType
        {
            get { return _channelType; }
            set
            {
                // adaptiveConf is swapped only when the type actually changes. Setting the same
                // type again leaves the current object, and its settings, untouched.
                if (value != _channelType)
                {
                    switch (value)
                    {
                        case AdaptiveType.ADAPTIVE_TYPE_DISCRETE:
                            adaptiveConf = discreteAdaptive;
                            break;
                        case AdaptiveType.ADAPTIVE_TYPE_LEVEL:
                            adaptiveConf = levelAdaptive;
                            break;
                        default:
                            adaptiveConf = adaptiveOffConf;
                            break;
                    }
                }

                _channelType = value;
            }
        }


        //конфигурация для аналогового входа
        public LevelAdaptiveConf levelAdaptive = new LevelAdaptiveConf();

        //конфигурация для дискретного входа
        public DiscreteAdaptiveConf discreteAdaptive = new DiscreteAdaptiveConf();

        // нету конфигурации
        public OffAdaptiveConf adaptiveOffConf = new OffAdaptiveConf();

        public ChannelConf()
        {
            // The channel starts on the off configuration. The type setter replaces it only when a
            // different type is assigned.
            adaptiveConf = adaptiveOffConf;
        }

        public string ChannelDescription()
        {
            return adaptiveConf.ChannelDescription();
        }

        [CommandId("ADAPTIVE<id>")]
        public string ParseCommand(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            // отдаем команду
            if (action == CommandWorkActions.Write)
            {
                // The <id> placeholder stays in the string. For a level channel, the output is the
                // type number, a comma, then the nine fields from LevelAdaptiveConf.GetCmdSting.
                return $"ADAPTIVE<id>={(int)channelType},{adaptiveConf.GetCmdSting(confModuleVer)};";
            }
            // принимаем команду
            else if (action == CommandWorkActions.Parse && reply != null)
            {
                // Field 0 of the reply is the channel type. If it is a defined AdaptiveType, the
                // channel switches to that type first, so the reply is parsed by the matching
                // configuration object.
                string cmdType = reply.reply.Split(',').FirstOrDefault();

                if (int.TryParse(cmdType, out var value))
                {
                    if (Enum.IsDefined(typeof(AdaptiveType), value))
                    {
                        channelType = (AdaptiveType)value;
                        adaptiveConf.ParceCmdString(reply.reply);
                    }
                }

                // This call runs whether or not the type field was valid, so the reply is always
                // applied to whichever configuration is current at this point.
                adaptiveConf.ParceCmdString(reply.reply);
            }
            else
            {
                // Only Write, and Parse with a reply, are handled.
                throw new ArgumentOutOfRangeException();
            }

            return null;
        }

        [DefaultValue(0)]
        public int adaptiveparamB { get; set; }
        public int adaptiveparamA { get; set; }
        public double adaptiveparamD { get; set; }
        [DefaultValue("")]
        public string adaptiveparamC { get; set; }

        [CommandId("ADAPTIVECONTROL<id>", StatusCmd = true)]
        public string ADAPTIVECONTROL(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null)
            {
                string[] messageArray;
                messageArray = reply.reply.Split(new char[] { ',' });
                // The reply is read as type, status, hex flag mask and value. Field 1 must be a
                // non-negative integer and field 0 must parse before anything changes, and
                // adaptiveparamC is cleared before the flags rebuild it.
                if (int.TryParse(messageArray[1], out var status) && status >= 0)
                {
                    if (int.TryParse(messageArray[0], out var id))
                    {
                        this.adaptiveparamA = id;
                        adaptiveparamC = "";

                        // The hex mask is converted to binary and reversed, so position i holds
                        // bit i. For example, "5" gives "101" after reversal, which sets bits 0
                        // and 2: Down and Speed for a level channel.
                        var adaptconrtolflag = new string(Convert.ToString(Convert.ToUInt32(messageArray[2], 16), 2).Reverse().ToArray()).ToArray();

                        if (id == (int)AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                        {
                            for (int i = 0; i < adaptconrtolflag.Length; i++)
                            {
                                if (adaptconrtolflag[i] == '1')
                                {
                                    if (i == 0)
                                    {
                                        PushString(ResourceTextConfig.ChannelConf_adaptiveparamC_Down);
                                    }
                                    else if (i == 1)
                                    {
                                        PushString(ResourceTextConfig.ChannelConf_adaptiveparamC_Up);
                                    }
                                    else if (i == 2)
                                    {
                                        PushString(ResourceTextConfig.ChannelConf_adaptiveparamC_Speed);
                                    }
                                }
                            }
                            // For level channels, field 3 is a decimal number in invariant
                            // culture, so "3.5" parses but "3,5" throws.
                            adaptiveparamD = double.Parse(messageArray[3], System.Globalization.CultureInfo.InvariantCulture);

                        }
                        else
                        {
                            for (int i = 0; i < adaptconrtolflag.Length; i++)
                            {
                                if (adaptconrtolflag[i] == '1')
                                {
                                    if (i == 0)
                                    {
                                        PushString(ResourceTextConfig.ChannelConf_adaptiveparamC_Change);
                                    }
                                    if (i == 1)
                                    {
                                        PushString(ResourceTextConfig.ChannelConf_adaptiveparamC_Value);
                                    }

                                }
                            }
                            // For other channel types, field 3 is read as hexadecimal, so "1A"
                            // yields 26.
                            var t = int.Parse(messageArray[3], System.Globalization.NumberStyles.HexNumber);
                            adaptiveparamD = t;

                        }
                    }
                }
            }

            return null;
        }

        void PushString(string ch)
        {
            // This builds adaptiveparamC as a comma-separated list. The first label is stored as
            // is, and each later one is appended after a comma.
            if (adaptiveparamC == "")
            {
                adaptiveparamC = ch;
            }
            else
            {
                adaptiveparamC = adaptiveparamC + "," + ch;
            }
        }

        public void SetDefault()
        {
            // Resetting to OFF also switches adaptiveConf to the off object, unless the channel is
            // already OFF.
            channelType = AdaptiveType.ADAPTIVE_TYPE_OFF;
        }
    }
}

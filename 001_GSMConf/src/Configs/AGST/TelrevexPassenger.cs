/*
 * Holds the settings and live readings of one passenger counter. Properties with a CommandId map
 * to indexed device commands. Params does work only when asked to handle a status reply: it turns
 * a PASSFLOWPARAMS reply into the latest counts, running totals and a state text. It builds that
 * text through SetState and the PassFlowErr flags cached in values. The nested enums give
 * described values for the counter's options, and Params always returns null.
 */
namespace GSMConf.Configs.AGST {
    using GSMConf.Domain;
    using System;
    using System.Globalization;
    using System.Linq;
    using GSMConf.Domain.Device;
    using GSMConf.Domain.Command;
    using GSMConf.Domain.MyExtention;

    /// <summary>
    /// One passenger-flow counter. Commands holding &lt;id&gt; are sent per entry.
    /// </summary>
    public class AgstPassenger {
        [Domain.CommandId("PASSFLOWADDR<id>", CmdIndexMinLen = 2, HEX = true)]
        [System.ComponentModel.DefaultValueAttribute("FF")]
        public string addr { get; set; }

        /// <summary>
        /// allPassIn and allPassOut add up over every status reply for the life of the object.
        /// passIn and passOut hold only the latest reply.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public uint allPassIn { get; set; } = 0;

        public int number { get; set; }

        /// <summary>
        /// Set only when field 2 parses as a uint, so a bad field keeps the previous value and adds
        /// nothing to allPassIn.
        /// </summary>
        public uint passIn { get; set; } = 0;

        public uint allPassOut { get; set; } = 0;

        public uint passOut { get; set; } = 0;

        [Domain.CommandId("DOORSTATECONTROL<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValue("0")]
        public string stateControl { get; set; }

        [Domain.CommandId("DOOROPENINSTATE<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValue("0")]
        public string openState { get; set; }

        [Domain.CommandId("DOORSTATESRC<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValue(0)]
        public int stateSrc { get; set; }

        /// <summary>
        /// For example, with the reply "x,1,5,3,C01", passIn becomes 5 and passOut becomes 3, and
        /// the totals grow by 5 and 3. state becomes the open text, a comma, then the three error
        /// descriptions.
        /// </summary>
        [Domain.CommandId("PASSFLOWPARAMS<id>", StatusCmd = true)]
        public string Params(
            int confModuleVer,
            CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.HandleCommandReply,
            bool isStatusCmd = false
            ) {
            // The reply needs at least five fields and is used only when field 1 is "1". Field 2
            // is the in count, field 3 the out count and field 4 the state.
            if (action == CommandWorkActions.HandleCommandStatus) {
                if (reply != null) {
                    string[] oneic = reply?.reply?.Split(',');
                    // With fewer than five fields, counts, totals and state all stay as they were.
                    if (oneic.Length >= 5) {
                        // Any other value in field 1 drops the whole reply, including the state
                        // field.
                        if (oneic[1] == "1") {
                            if (uint.TryParse(oneic[2], out var passIn)) {
                                // In the default unchecked context the running total wraps past
                                // uint.MaxValue.
                                allPassIn += passIn;
                                this.passIn = passIn;
                            }
                            if (uint.TryParse(oneic[3], out var passOut)) {
                                allPassOut += passOut;
                                this.passOut = passOut;
                            }
                            // For a state of three or more characters, the last character gives
                            // open or closed, and the hex bits from 10 up give the errors. "C01"
                            // is open, and 0xC01 >> 10 is 3.
                            if (oneic[4].Length >= 3) {
                                SetState(oneic[4]?.LastOrDefault().ToString());
                                // The whole state string, including its last character, is parsed
                                // as hex. Text that is not hex keeps just the open or closed text.
                                if (int.TryParse(oneic[4], NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo, out var err)) {
                                    // The shift drops the low ten bits, which hold the open bit.
                                    // So 0x401 gives 1, door closing, and 0x001 gives 0, no
                                    // errors.
                                    err >>= 10;
                                    // A hex value with the top bit set, such as "80000000", parses
                                    // as negative. The arithmetic shift keeps it negative, so no
                                    // error text is added.
                                    if (err > 0) {
                                        state += ",";
                                        PassFlowErr tr = (PassFlowErr)err;
                                        // PASS_FLOW_ERR_SABOTAGE is 3, the two other bits
                                        // combined, so err 3 matches all three members. Their
                                        // descriptions are joined with no separator.
                                        foreach (PassFlowErr item in values) {
                                            if ((tr & item) == item) {
                                                state += $"{EnumHelper.GetDescription(item)}";
                                            }
                                        };
                                    }
                                }
                            } else {
                                // Strings shorter than three characters are compared whole, so
                                // only exactly "1" is open, and "01" shows as closed.
                                SetState(oneic[4]);
                            }
                            // Removes the lone comma when err has only bits that match no member,
                            // such as 4.
                            state = state.TrimEnd(',');
                        }
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Overwrites state, which drops any error text from the previous reply before Params
        /// appends new errors.
        /// </summary>
        private void SetState(string vl) {
            // Anything but "1", including null, shows as closed.
            state = vl == "1" ? ResourceTextConfig.AgstPassenger_SetState_Open : ResourceTextConfig.AgstPassenger_SetState_Close;
        }
        /// <summary>
        /// Shown until the first reply that passes every check in Params.
        /// </summary>
        public string state { get; set; } = ResourceTextConfig.AgstPassenger_state_DefualtName;

        [FlagsAttribute]
        public enum PassFlowErr {
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowErr_PASS_FLOW_ERR_DOOR_CLOSING))]
            PASS_FLOW_ERR_DOOR_CLOSING = 1,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowErr_PASS_FLOW_ERR_SENSOR_MALFUNC))]
            PASS_FLOW_ERR_SENSOR_MALFUNC = 2,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowErr_PASS_FLOW_ERR_SABOTAGE))]
            PASS_FLOW_ERR_SABOTAGE = 3,
        }

        /// <summary>
        /// Enum.GetValues returns the members sorted by value, so error descriptions are appended
        /// in the order 1, 2, 3.
        /// </summary>
        private readonly Array values = Enum.GetValues(typeof(PassFlowErr));

        public enum PassengerSource {
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassengerSource_off))]
            off = 0,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassengerSource_rs_485_1))]
            rs_485_1 = 1,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassengerSource_rs_485_2))]
            rs_485_2 = 2
        }

        public enum PassengerConv {
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassengerConv_off))]
            off = 0,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassengerConv_reverse))]
            reverse = 1
        }

        public enum OpenState {
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.OpenState_zero))]
            zero = 0,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.OpenState_one))]
            one = 1
        }

        /// <summary>
        /// Plain values, not flags: 0 is motion and 1 to 8 are numbered inputs.
        /// </summary>
        public enum PassFlowDoorStateSrc {
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_MOTION))]
            PASS_FLOW_DOOR_STATE_SRC_MOTION = 0,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_1))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_1 = 1,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_2))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_2 = 2,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_3))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_3 = 3,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_4))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_4 = 4,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_5))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_5 = 5,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_6))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_6 = 6,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_7))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_7 = 7,
            [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_8))]
            PASS_FLOW_DOOR_STATE_SRC_INPUT_8 = 8
        }
    }
}

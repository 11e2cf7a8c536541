/*
 * Holds the universal inputs of a device and the settings shared among them. The alarm-button
 * properties keep no state of their own: they read and write whichever input has
 * IsUsedForAlarmButton set, so ALARMINPUT and ALARMSTATE values end up on that input. Inputs are
 * paired as 1 and 2, 3 and 4, 5 and 6, 7 and 8, each pair sharing one PERIODCOUNT command; when an
 * input is added to the list its PeriodChenged event is hooked, so a period set on one input is
 * copied to its partner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstUniversalInputConfig : AgstBaseConfig, IAlarmInputConf
    {
        public const string BASE_PLUS_VOLTAGE = "3.5";
        public const string BASE_MINUS_VOLTAGE = "2.5";

        [CommandId(cmdName: "PERIODANALOG")]
        [DefaultValue("3600")]
        public string period { get; set; }

        [CommandId(cmdName: "ALARMINPUT")]
        [DefaultValue(0)]
        public int alarmButton
        {
            get
            {
                // Number of the first flagged input, or 0 when none is flagged.
                foreach (AgstUniversalInput inp in inputs)
                {
                    if (inp.IsUsedForAlarmButton)
                        return inp.nmbr;
                }
                return 0;
            }
            set
            {
                // Flags only the input whose number matches and clears every other one, so at most
                // one input stays flagged; a value matching no input clears them all. The matched
                // input gets mode 0, and alarmState and alarmPull then read from it, since earlier
                // inputs are already cleared.
                for (int i = 0; i < inputs.Count; i++)
                {
                    if (value == inputs[i].nmbr)
                    {
                        inputs[i].mode = 0;
                        inputs[i].IsUsedForAlarmButton = true;
                        inputs[i].AlarmButtonState = alarmState;
                        if (alarmPull > 0)
                            inputs[i].pullMode = (UniversalInputPullMode)alarmPull;
                    }
                    else
                    {
                        inputs[i].IsUsedForAlarmButton = false;
                    }
                }
            }
        }

        [CommandId(cmdName: "ALARMSTATE")]
        [DefaultValue(0)]
        public int alarmState
        {
            get
            {
                foreach (AgstUniversalInput inp in inputs)
                {
                    if (inp.IsUsedForAlarmButton)
                        return inp.AlarmButtonState;
                }
                return 0;
            }
            set
            {
                // Applies to the input numbered alarmButton, recomputed on each pass; its pull
                // setting is rewritten from alarmPull as well.
                for (int i = 0; i < inputs.Count; i++)
                {
                    if (alarmButton == inputs[i].nmbr)
                    {
                        inputs[i].AlarmButtonState = value;
                        inputs[i].pullMode = (UniversalInputPullMode) alarmPull;
                    }
                }
            }
        }
        public char alarmPull
        {
            get
            {
                foreach (AgstUniversalInput inp in inputs)
                {
                    if (inp.IsUsedForAlarmButton)
                        return inp.pullModeCmd;
                }
                // Default when no input is flagged.
                return 'U';
            }
            set
            {
                // Changes the first flagged input only and does nothing when none is flagged.
                if (inputs.Where(i => i.IsUsedForAlarmButton).Count() > 0)
                {
                    inputs.First(f => f.IsUsedForAlarmButton).pullModeCmd = value;
                }
            }
        }

        [CommandList(paramIn: HardModuleParamType.MODULE_ID, paramOut: HardModuleParamType.DEFAULT)]
        public BindingList<AgstUniversalInput> inputs { get; set; } = new BindingList<AgstUniversalInput>();



        public AgstUniversalInputConfig(ILogger<AgstUniversalInputConfig> logger) : base(logger) {
            // The handler is attached to this list instance; a list assigned to inputs later is
            // not hooked.
            inputs.ListChanged += SetPeriodChangeEventHandler;
        }

        public Dictionary<int, string> GetValidInputsForAlarmButton()
        {
            Dictionary<int, string> inps = new Dictionary<int, string>();
            foreach (AgstUniversalInput inp in inputs)
            {
                // Offers only inputs whose mode is 0; keys are input numbers, so two inputs with
                // the same number make Add throw.
                if (inp.mode == 0)
                {
                    inps.Add(inp.nmbr, string.Format(ResourceTextConfig.AgstUniversalInputConfig_GetAllInputs_Input, inp.nmbr));
                }
            }
            return inps;
        }

        public Dictionary<int, string> GetAllInputs()
        {
            Dictionary<int, string> inps = new Dictionary<int, string>();
            foreach (AgstUniversalInput inp in inputs)
            {
                // Every input, keyed by number, with the same rule on duplicate numbers.
                inps.Add(inp.nmbr, string.Format(ResourceTextConfig.AgstUniversalInputConfig_GetAllInputs_Input, inp.nmbr));
            }
            return inps;
        }

        [CommandId(cmdName: "ANALOGADC1", ConfModuleMinVer = 3, StatusCmd = true)]
        [DefaultValue("0")]
        public string acp1 { get; set; }

        [CommandId(cmdName: "ANALOGADC2", ConfModuleMinVer = 3, StatusCmd = true)]
        [DefaultValue("0")]
        public string acp2 { get; set; }

        /// <summary>
        /// Each PERIODCOUNTxy handler passes its input pair to PeriodCountCmdWork.
        /// </summary>
        [CommandId(cmdName: "PERIODCOUNT12", OverrideGetCmd = true)]
        public string ParseCommand12(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(1, 2, reply, action);
        }

        [CommandId(cmdName: "PERIODCOUNT34", OverrideGetCmd = true)]
        public string ParseCommand34(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(3, 4, reply, action);
        }
        [CommandId(cmdName: "PERIODCOUNT56", OverrideGetCmd = true)]
        public string ParseCommand56(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(5, 6, reply, action);
        }
        [CommandId(cmdName: "PERIODCOUNT78", OverrideGetCmd = true)]
        public string ParseCommand78(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(7, 8, reply, action);
        }

        public void CheckChangedPerid(object sender, EventArgs e)
        {
            if (sender != null)
            {
                AgstUniversalInput inpChange = sender as AgstUniversalInput;
                AgstUniversalInput inpSync = null;
                // An odd input maps to the next number and an even one to the previous, so 3 syncs
                // 4 and 4 syncs 3; numbers outside 1 to 8 have no partner.
                switch (inpChange.nmbr)
                {
                    case 1:
                        inpSync = getInpByNmb(2);
                        break;
                    case 2:
                        inpSync = getInpByNmb(1);
                        break;
                    case 3:
                        inpSync = getInpByNmb(4);
                        break;
                    case 4:
                        inpSync = getInpByNmb(3);
                        break;
                    case 5:
                        inpSync = getInpByNmb(6);
                        break;
                    case 6:
                        inpSync = getInpByNmb(5);
                        break;
                    case 7:
                        inpSync = getInpByNmb(8);
                        break;
                    case 8:
                        inpSync = getInpByNmb(7);
                        break;
                }
                if (inpSync != null)
                {
                    // Writes the backing field rather than periodWr, so the partner raises no
                    // event and the copy does not bounce back.
                    inpSync.periodWrStorage = inpChange.periodWr;
                }
            }
        }
        
        public AgstUniversalInput getInpByNmb(int nmb)
        {
            // First input with the number, or null.
            foreach (AgstUniversalInput inp in inputs)
            {
                if (inp.nmbr == nmb)
                    return inp;
            }
            return null;
        }

        void SetPeriodChangeEventHandler(object sender, ListChangedEventArgs e)
        {
            // Only additions are hooked; removals and resets attach or detach nothing.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                inputs[e.NewIndex].PeriodChenged += CheckChangedPerid; 
            }
        }

        string PeriodCountCmdWork(uint a, uint b, CommandReplyEntry reply, CommandWorkActions action)
        {
            if (action == CommandWorkActions.CurValueToDevice)
            {
                // Writing takes the period of the first input of the pair found, e.g. input 1 with
                // 60 gives "PERIODCOUNT12=60;"; the sync handler keeps both periods equal.
                foreach (AgstUniversalInput inp in inputs)
                {
                    if (inp.nmbr == a || inp.nmbr == b)
                    {
                        return $"PERIODCOUNT{a}{b}={inp.periodWr};";
                    }
                }
            }
            else if (action == CommandWorkActions.DeviceToCurValue && reply != null)
            {
                int i = 0;
                // A non-integer reply is ignored; otherwise both inputs get the value, and each
                // assignment also copies it to the partner.
                if (int.TryParse(reply.reply, out i))
                {
                    foreach (AgstUniversalInput inp in inputs)
                    {
                        if (inp.nmbr == a || inp.nmbr == b)
                        {
                            inp.periodWr = i;
                        }
                    }
                }

            }
            else if (action == CommandWorkActions.DefaultValueToDevice)
            {
                // Default sends GPERIODCOUNTxy when at least one input of the pair exists; with
                // neither present, every action returns null.
                foreach (AgstUniversalInput inp in inputs)
                {
                    if (inp.nmbr == a || inp.nmbr == b)
                    {
                        return $"GPERIODCOUNT{a}{b};";
                    }
                }
            }
            return null;
        }

        public bool IsAnalog(int i)
        {
            // i is a list index, not an input number; mode values 3 and 4 count as analog.
            return inputs[i].mode == 3 || inputs[i].mode == 4;
        }

        public bool IsAnalogDisable(int i)
        {
            // Returns false only for mode 3.
            if (inputs[i].mode == 3)
                return false;
            return true;
        }

        public void SetAlarm() { }

        public void SetAlarmButton() { }
    }
}

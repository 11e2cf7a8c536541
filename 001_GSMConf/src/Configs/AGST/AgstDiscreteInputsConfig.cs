/*
 * Holds the list of discrete inputs and the settings that span several of them. The alarm-button
 * commands store nothing here: alarmButton and alarmState read and write flags on the inputs
 * themselves. CreateAndFillSupportedInputs creates the inputs from a count and a bit mask, and the
 * ListChanged handler set in the constructor attaches CheckChangedPerid to each input added.
 * Inputs 1-2, 3-4, 5-6 and 7-8 each share one period counter, which the PERIODCOUNT commands write
 * and CheckChangedPerid keeps equal.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{

    public class AgstDiscreteInputsConfig : AgstBaseConfig, IAlarmInputConf
    {
        #region command fields 

        [CommandId("ALARMINPUT")]
        [DefaultValue(0)]
        public int alarmButton
        {
            // Returns the nmbr of the first input flagged for the alarm button, or 0 when no input
            // is flagged.
            get
            {
                foreach (var item in inputs)
                {
                    if (item.IsUsedForAlarmButton)
                    {
                        return item.nmbr;
                    }
                }
                return 0;
            }
            // Flags only the input whose nmbr matches and clears every other one, so 0 or an
            // unknown number leaves no input flagged.
            set
            {
                for (int i = 0; i < inputs.Count; i++)
                {
                    if (value == inputs[i].nmbr)
                    {
                        inputs[i].IsUsedForAlarmButton = true;
                    }
                    else
                    {
                        inputs[i].IsUsedForAlarmButton = false;
                    }
                }
            }
        }

        [CommandId("ALARMSTATE")]
        [DefaultValue(0)]
        public int alarmState
        {
            // Reports the state of the first flagged input, or 0 when no input is flagged.
            get
            {
                foreach (var item in inputs)
                {
                    if (item.IsUsedForAlarmButton)
                    {
                        return item.AlarmButtonState;
                    }
                }
                return 0;
            }
            // Writes the state to every input, so the result is the same whether ALARMINPUT or
            // ALARMSTATE is applied first.
            set
            {
                for (int i = 0; i < inputs.Count; i++)
                {
                    inputs[i].AlarmButtonState = value;
                }
            }
        }

        [CommandList(HardModuleParamType.FIX, HardModuleParamType.EMPTY)]
        public BindingList<AgstDiscrInput> inputs { get; set; } = new BindingList<AgstDiscrInput>();
        #endregion
        #region public_fields
        public char alarmPull { get; set; } = 'U';
        #endregion
        public AgstDiscreteInputsConfig(ILogger<AgstDiscreteInputsConfig> logger) : base(logger)
        {
            // The handler is hooked on this list instance only; a list assigned later through the
            // inputs setter gets no handler.
            inputs.ListChanged += SetPeriodChangeEventHandler;
        }

        /// <summary>
        /// Lists the inputs whose mode is A, keyed by nmbr with the input's name; a repeated nmbr
        /// makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<int, string> GetValidInputsForAlarmButton()
        {
            var list = new Dictionary<int, string>();
            foreach (var item in inputs)
            {
                if (item.isGoodModeForAlarmButton)
                {
                    list.Add(item.nmbr, item.name);
                }
            }
            return list;
        }

        /// <summary>
        /// Lists every input regardless of mode, labelled with the formatted input number.
        /// </summary>
        public Dictionary<int, string> GetAllInputs()
        {
            var list = new Dictionary<int, string>();
            foreach (var item in inputs)
            {
                list.Add(item.nmbr, string.Format(ResourceTextConfig.AgstDiscreteInputsConfig_GetAllInputs_Input, item.nmbr));
            }
            return list;
        }

        [CommandId("PERIODCOUNT12", OverrideGetCmd = true)]
        public string ParseCommand12(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            // Each PERIODCOUNT command covers one pair of inputs; this one covers inputs 1 and 2.
            return PeriodCountCmdWork(1, 2, reply, action);
        }

        [CommandId("PERIODCOUNT34", OverrideGetCmd = true)]
        public string ParseCommand34(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(3, 4, reply, action);
        }

        [CommandId("PERIODCOUNT56", OverrideGetCmd = true)]
        public string ParseCommand56(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(5, 6, reply, action);
        }

        [CommandId("PERIODCOUNT78", OverrideGetCmd = true)]
        public string ParseCommand78(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            return PeriodCountCmdWork(7, 8, reply, action);
        }

        /// <summary>
        /// Runs when an input's periodWr changes and copies the value to its partner (1 with 2, 3
        /// with 4, 5 with 6, 7 with 8). It writes through periodWrStorage so the partner does not
        /// raise the event back. Numbers outside 1 to 8, or a missing partner, change nothing.
        /// </summary>
        public void CheckChangedPerid(object sender, EventArgs e)
        {
            if (sender != null)
            {
                var inpLocked = sender as AgstDiscrInput;
                AgstDiscrInput inpUnlocked = null;
                switch (inpLocked.nmbr)
                {
                    case 1:
                        inpUnlocked = getInpByNmb(2);
                        break;
                    case 2:
                        inpUnlocked = getInpByNmb(1);
                        break;
                    case 3:
                        inpUnlocked = getInpByNmb(4);
                        break;
                    case 4:
                        inpUnlocked = getInpByNmb(3);
                        break;
                    case 5:
                        inpUnlocked = getInpByNmb(6);
                        break;
                    case 6:
                        inpUnlocked = getInpByNmb(5);
                        break;
                    case 7:
                        inpUnlocked = getInpByNmb(8);
                        break;
                    case 8:
                        inpUnlocked = getInpByNmb(7);
                        break;
                    default:
                        break;
                }
                if (inpUnlocked != null)
                {
                    inpUnlocked.periodWrStorage = inpLocked.periodWr;
                }
            }
        }

        /// <summary>
        /// Returns the first input with the given nmbr, or null when there is none.
        /// </summary>
        public AgstDiscrInput getInpByNmb(int nmb)
        {
            foreach (var item in inputs)
            {
                if (item.nmbr == nmb)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds cnt new inputs, then walks bits 0 to 31 of the mask and gives each set bit, in
        /// order, to the next input: bit i becomes nmbr i+1, and index counts from 1. For mask 5
        /// and cnt 2, the inputs get nmbr 1 and 3 with index 1 and 2. Extra set bits are ignored
        /// once every input is numbered, and inputs left without a bit keep nmbr 0.
        /// </summary>
        public void CreateAndFillSupportedInputs(string cnt, string supportedInputs)
        {
            uint inputsInt = uint.Parse(supportedInputs); // for example 3 (000000000000011)
            int instNmb = 0;

            for (int j = 0; j < int.Parse(cnt); j++)
            {
                // Each Add raises ListChanged, which attaches CheckChangedPerid to the new input.
                inputs.Add(new AgstDiscrInput());
            }

            for (int i = 0; i < 32; i++)
            {
                int val = ((int)inputsInt) & (1 << i);
                if (val != 0)
                {
                    if (instNmb >= inputs.Count)
                    {
                        break;
                    }

                    inputs[instNmb].nmbr = i + 1;
                    inputs[instNmb].index = instNmb + 1;
                    instNmb++;
                }
            }
        }

        private void SetPeriodChangeEventHandler(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                inputs[e.NewIndex].PeriodChenged += CheckChangedPerid;
            }
        }

        /// <summary>
        /// SAVE and STATUS produce a command only when an input of the pair exists. SAVE sends the
        /// first such input's period, so inputs 3 and 4 at 60 give PERIODCOUNT34=60;. PARSE sets
        /// both inputs through periodWr, and each set also mirrors the value through
        /// CheckChangedPerid. A reply that is not an integer changes nothing.
        /// </summary>
        private string PeriodCountCmdWork(uint nmb1, uint nmb2, CommandReplyEntry reply, CommandWorkActions action)
        {
            if (action == CommandWorkActions.SAVE)
            {
                foreach (var item in inputs)
                {
                    if (item.nmbr == nmb1 || item.nmbr == nmb2)
                    {
                        return $"PERIODCOUNT{nmb1}{nmb2}={item.periodWr};";
                    }
                }
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                int periodWrVal = 0;
                if (int.TryParse(reply.reply, out periodWrVal))
                {
                    foreach (var item in inputs)
                    {
                        if (item.nmbr == nmb1 || item.nmbr == nmb2)
                        {
                            item.periodWr = periodWrVal;
                        }
                    }
                }
            }
            else if (action == CommandWorkActions.STATUS)
            {
                foreach (var item in inputs)
                {
                    if (item.nmbr == nmb1 || item.nmbr == nmb2)
                    {
                        return $"GPERIODCOUNT{nmb1}{nmb2};";
                    }
                }
            }

            return null;
        }
    }

}

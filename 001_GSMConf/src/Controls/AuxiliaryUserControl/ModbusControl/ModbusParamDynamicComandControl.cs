using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AuxiliaryUserControl.ModbusControl
{
    /// <summary>
    /// Пробный запрос Modbus. Параметр из полей записывается командой MODBUSSEN в последний слот
    /// модуля, его значение опрашивается командой MODBUSSENCONTROL (MODBUSSENLONGCONTROL, если
    /// данных больше 32 бит), а прежняя настройка слота возвращается при остановке опроса.
    /// </summary>
    public partial class ModbusParamDynamicComandControl : XtraUserControl
    {
        private IAGDevice agDevice;
        private int version;
        /// <summary>
        /// Long commands raise the length limits and allow MODBUSSENLONGCONTROL for data over 32
        /// bits.
        /// </summary>
        private bool longModbus;

        /// <summary>
        /// Номер слота MODBUSSEN для пробного запроса, 0 - слотов нет
        /// </summary>
        private int slot;

        /// <summary>
        /// Настройка слота до пробного запроса (null - слот не тронут)
        /// </summary>
        private string slotSaved;

        /// <summary>
        /// Последняя записанная в слот строка MODBUSSEN
        /// </summary>
        private string probeLine;

        private ModbusParam probe;
        private string countByteTip;
        /// <summary>
        /// polling is the requested state and busy marks a tick still waiting for the device; a
        /// stop during a tick leaves the slot restore to the end of that tick.
        /// </summary>
        private bool polling;
        private bool busy;

        public ModbusParamDynamicComandControl()
        {
            InitializeComponent();
        }

        public void Initilize(IAGDevice agDevice, int version, bool longModbus)
        {
            this.agDevice = agDevice;
            this.version = version;
            this.longModbus = longModbus;

            // The module of the page "agst-modbus_params"; NMB is its number of MODBUSSEN slots.
            var module = agDevice.GetModule("modbus_params");
            // A missing module or an unparsable NMB leaves slot at 0, and polling then shows only
            // the empty result.
            if (module?.confParams != null && module.confParams.TryGetValue(HardModuleParamType.NMB, out var count))
            {
                int.TryParse(count, out slot);
            }

            agDevice.timersNeedOf.Add(Tuple.Create(false, pollTimer));

            // Handlers are attached before the defaults are set, so setting the defaults clears
            // the result.
            lueCmd.InitLookUp(EnumHelper.GetLueDataList<ModbusCommands, ModbusCommands>().ToArray(), Editor_EditValueChanged);
            lueType.InitLookUp(EnumHelper.GetLueDataList<GenericParamType, GenericParamType>().ToArray(), Editor_EditValueChanged);
            lueConv.InitLookUp(EnumHelper.GetLueDataList<ModbusConvTypes, ModbusConvTypes>().ToArray(), Editor_EditValueChanged);
            lueCmd.EditValue = ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS;
            lueType.EditValue = GenericParamType.GENERIC_PARAM_UINT;
            lueConv.EditValue = ModbusConvTypes.MODBUS_CONV_TYPE_AS_IS;
            // The default length 2 passes the even-length check for register reads.
            teLen.Text = "2";
            teAddr.EditValueChanged += Editor_EditValueChanged;
            teReg.EditValueChanged += Editor_EditValueChanged;
            teLen.EditValueChanged += Editor_EditValueChanged;

            UpdateLimitCountByte();
            ClearResult();
        }

        public void StartPollingCommand()
        {
            if (agDevice == null)
            {
                return;
            }

            // The number format is known only once the configuration has been read.
            var hex = dd.Instance.formatHEX != 2;
            lblAddr.Text = hex
                ? ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_AddresCaption_Hex
                : ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_AddresCaption;
            lblReg.Text = hex
                ? ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_Registr_Hex
                : ResourceTextUI.AgstModbusParamsSettings_ConfigReaded_Registr;

            polling = true;
            // While a tick is running its end restarts the timer, so starting it here would run
            // two polls at once.
            if (!busy)
            {
                pollTimer.Start();
            }
        }

        public void StopPollingCommand()
        {
            polling = false;
            pollTimer.Stop();
            // During a tick the restore is done by that tick once it sees polling is false.
            if (!busy)
            {
                RestoreSlot();
            }
        }

        /// <summary>
        /// Параметр из полей; при ошибке в полях сообщение показывается в поле результата и
        /// возвращается null.
        /// </summary>
        public ModbusParam GetModbusParam()
        {
            var param = ReadParam();
            var message = GetUnvalidMessage(param);
            if (message != null)
            {
                teResult.Text = message;
                return null;
            }

            return param;
        }

        private async void pollTimer_Tick(object sender, EventArgs e)
        {
            // Replies can take longer than the interval, so ticks never overlap.
            pollTimer.Stop();
            busy = true;
            try
            {
                await PollOnce();
            }
            catch (Exception ex)
            {
                MainForm.logger?.LogDebug(ex, "ModbusParamDynamicComandControl.pollTimer_Tick");
                // Any failure only clears the result; polling goes on.
                ClearResult();
            }

            busy = false;
            if (polling)
            {
                pollTimer.Start();
            }
            else
            {
                RestoreSlot();
            }
        }

        private async Task PollOnce()
        {
            var request = ReadParam();
            // With both fields empty the result is cleared silently; with only one empty the check
            // below reports it.
            if (string.IsNullOrEmpty(request.addr) && string.IsNullOrEmpty(request.reg))
            {
                ClearResult();
                return;
            }

            var message = GetUnvalidMessage(request);
            if (message != null)
            {
                teResult.Text = message;
                return;
            }

            if (slot <= 0)
            {
                ClearResult();
                return;
            }

            var line = SlotCommand(nameof(ModbusParam.CommandWork),
                request.CommandWork(version, null, CommandWorkActions.SET));
            // The slot is rewritten only when the fields change.
            if (line != probeLine)
            {
                // The slot's setting is read only before the first write, so a restore returns the
                // setting from before any probe, not an earlier probe.
                if (slotSaved == null)
                {
                    var saved = await Send("G" + SlotCommand(nameof(ModbusParam.CommandWork)) + ";");
                    // If the old setting cannot be read, nothing is written and the next tick
                    // tries again.
                    if (saved.reply?.status != CommandResult.NO_ERRORS || saved.reply.reply == null)
                    {
                        ClearResult();
                        return;
                    }

                    slotSaved = saved.reply.reply;
                }

                var written = await Send(line);
                if (written.reply?.status != CommandResult.NO_ERRORS)
                {
                    ClearResult();
                    return;
                }

                // The probe is replaced only after a successful write, and its last value is
                // reset.
                probeLine = line;
                probe = request;
                probe.lastVal = "";
            }

            // The reply is parsed by the config's own status handlers, which choose by lenTotal.
            var control = longModbus && probe.lenTotal > 32
                ? nameof(ModbusParam.PArseModbusControl)
                : nameof(ModbusParam.CommandParamsWork);
            var reply = await Send("G" + SlotCommand(control) + ";");
            // Reset first so a failed or unparsed reply clears the result.
            probe.isValid = false;
            if (reply.reply?.status == CommandResult.NO_ERRORS)
            {
                // Called through reflection: the method named in control must take (version,
                // reply, action, bool).
                typeof(ModbusParam).GetMethod(control)
                    .Invoke(probe, new object[] { version, reply.reply, CommandWorkActions.GetParse, true });
            }

            if (probe.isValid)
            {
                teResult.Text = probe.lastVal;
            }
            else
            {
                ClearResult();
            }
        }

        private Task<CommandEntry> Send(string command)
        {
            return agDevice.chat.ProcessCommandBlocked(command, 5,
                new ChatContext(nameof(ModbusParamDynamicComandControl), nameof(PollOnce)));
        }

        /// <summary>
        /// Возвращает слоту настройку, которая была до пробного запроса
        /// </summary>
        private void RestoreSlot()
        {
            if (slotSaved == null)
            {
                return;
            }

            var line = $"{SlotCommand(nameof(ModbusParam.CommandWork))}={slotSaved};";
            // Cleared before sending, so the next poll reads the slot's setting again before
            // writing; the restore's reply is ignored.
            slotSaved = null;
            probeLine = null;
            agDevice.chat.ProcessCommand(line, _ => { },
                new ChatContext(nameof(ModbusParamDynamicComandControl), nameof(RestoreSlot)));
        }

        /// <summary>
        /// Command of the ModbusParam member for the probe slot, from its CommandId attribute:
        /// "MODBUSSEN&lt;id&gt;" gives "MODBUSSEN016" for slot 16.
        /// </summary>
        private string SlotCommand(string member, string command = null)
        {
            var attr = typeof(ModbusParam).GetMethod(member).GetCustomAttribute<CommandIdAttribute>();
            return BaseConfig.MakeIndexedCommandIfNeed(slot - 1, command ?? attr.Command, attr.NoFirstIndex,
                attr.CmdIndexMinLen, attr.IdFromZero);
        }

        private ModbusParam ReadParam()
        {
            // Unreadable length text becomes -1, which the check reports as a format error.
            var lenText = teLen.Text?.Trim();
            // Example: "" gives 0 (length must not be zero), "abc" gives -1 (format error), "4"
            // gives 4.
            var len = string.IsNullOrEmpty(lenText) ? 0 : int.TryParse(lenText, out var l) ? l : -1;
            return new ModbusParam
            {
                addr = teAddr.Text?.Trim(),
                reg = teReg.Text?.Trim(),
                cmd = lueCmd.EditValue is ModbusCommands cmd ? cmd : ModbusCommands.MODBUS_CMD_INVALID_LOW,
                type = lueType.EditValue is GenericParamType type ? type : GenericParamType.GENERIC_PARAM_NO_DATA,
                len = len,
                conv = lueConv.EditValue is ModbusConvTypes conv ? conv : ModbusConvTypes.MODBUS_CONV_TYPE_INVALID_LOW
            };
        }

        /// <summary>
        /// Сообщение об ошибке в параметре, null - параметр верный. Диапазоны те же, что в таблице
        /// страницы: адрес до 255, регистр до 65535, длина чтения регистров чётная.
        /// </summary>
        private string GetUnvalidMessage(ModbusParam param)
        {
            if (string.IsNullOrEmpty(param.addr))
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_AddresEmpty;
            }

            if (string.IsNullOrEmpty(param.reg))
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_RegisterEmpty;
            }

            // Empty fields are reported first, then format, command, zero length, parity and the
            // limit, so only the first problem is shown.
            if (!IsNumber(param.addr, 255) || !IsNumber(param.reg, 65535) || param.len < 0 ||
                param.type == GenericParamType.GENERIC_PARAM_NO_DATA ||
                param.conv == ModbusConvTypes.MODBUS_CONV_TYPE_INVALID_LOW)
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_UncorrectedFormat;
            }

            if (param.cmd == ModbusCommands.MODBUS_CMD_INVALID_LOW)
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_UnsupportCommand;
            }

            if (param.len == 0)
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNotZero;
            }

            if (IsRegisterRead(param.cmd) && param.len % 2 != 0)
            {
                return ResourceTextUI.ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNeedEven;
            }

            if (param.len > MaxLength(param.cmd))
            {
                return countByteTip;
            }

            return null;
        }

        private static bool IsNumber(string text, int max)
        {
            // With formatHEX other than 2 the text is hex: "FF" is 255 and is accepted as an
            // address, "100" is 256 and is rejected. NumberStyles.None allows digits only.
            var style = dd.Instance.formatHEX != 2 ? NumberStyles.HexNumber : NumberStyles.None;
            return int.TryParse(text, style, CultureInfo.InvariantCulture, out var value) && value <= max;
        }

        private static bool IsRegisterRead(ModbusCommands cmd)
        {
            return cmd is ModbusCommands.MODBUS_CMD_READ_HOLDING_REGS or ModbusCommands.MODBUS_CMD_READ_INPUT_REGS;
        }

        /// <summary>
        /// The page's limits: register reads 4 bytes (250 with long commands), other reads 32 (255).
        /// </summary>
        private int MaxLength(ModbusCommands cmd)
        {
            if (IsRegisterRead(cmd))
            {
                // Example: a register read of 6 without long commands exceeds 4 and returns the
                // length hint as the error.
                return longModbus ? 250 : 4;
            }

            return longModbus ? 255 : 32;
        }

        /// <summary>
        /// Подсказка к длине по выбранной команде
        /// </summary>
        private void UpdateLimitCountByte()
        {
            var cmd = lueCmd.EditValue is ModbusCommands c ? c : ModbusCommands.MODBUS_CMD_INVALID_LOW;
            countByteTip = IsRegisterRead(cmd)
                ? ResourceTextUI.ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip_OrEvenNumber
                : ResourceTextUI.ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip;
            // The length hint follows the selected command and is also used as the error text for
            // an over-limit length.
            teLen.ToolTip = countByteTip;
        }

        private void ClearResult()
        {
            teResult.Text = ResourceTextUI.ModbusParamDynamicComandControl_ClearResult_EmptyData;
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLimitCountByte();
            // The shown value belongs to the previous request.
            ClearResult();
        }
    }
}

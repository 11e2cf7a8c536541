/*
 * On each timer tick, refreshes the input control's voltage, frequency and power-source indicators
 * from the device configs and from device replies. In mobile mode it stops the timer while it
 * updates the buttons, the duration text and possibly a voltage reading, then restarts it, so a
 * slow awaited command cannot start a second overlapping tick. Otherwise it reloads the control
 * after a fresh output config read, refreshes the progress bars, rebinds the frequency fields and
 * reads a voltage. Both paths then check the power sources and refresh the GSM and record config
 * data.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using System;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstControlInputs : BaseControl, IModuleControl, IDisposable
    {
        private async void timer1_Tick(object sender, EventArgs e)
        {
            // Computed once, so both branches and their voltage reads use the same answer.
            var avsp = SupportAvPower();
            // If the economy settings module is absent, null < 3 is false, so the version test
            // passes and only the device type and IntBat flag decide visibility.
            uVolt.panelOff.Visible = !DevTypeIs(TypeDevevice.InstrumOilPulseAnPlus)
                && !(agDevice.GetModuleConfig<AgstEconomySettings>()?.version < 3)
                && economyConf.avPower.HasFlag(PowerSrc.IntBat);
            if (isMobile)
            {
                timer1.Stop();
                ButtonsControl();
                UpdateDurationText();
                if (!avsp)
                {
                    var answer =
                        await agDevice.chat.ProcessCommandBlocked(//Считать напряжение с выводa питания ГСМ-конфигуратора
                        $"GLEVELVALUE{24};",
                        2);
                    uVolt.ParseVoltage(answer, uVolt.svgResVolt, uVolt.lblMainVolt);
                }

                timer1.Start();
            }
            else
            {
                if (outputConf.configReaded)
                {
                    BeforeControlShow();
                    // Clearing the flag makes the reload happen once per config read rather than
                    // on every tick.
                    outputConf.configReaded = false;
                }
                UpdateAnalogProgressBar();
                UpdateProgressBar();
                UpdateDiscrProgressBar();

                if(freqConf != null)
                {
                    ControlHelper.SetDataSource(Freq, freqConf, nameof(freqConf.freq));
                    ControlHelper.SetDataSource(FQperiod, freqConf, nameof(freqConf.freqperiod));
                    ControlHelper.SetDataSource(FQcoeff, freqConf, nameof(freqConf.freqc));
                    ControlHelper.SetDataSource(txtRotatePerMIn, freqConf, nameof(freqConf.freqRotate));

                    // A zero raw frequency is painted in the warning color; the else branch
                    // restores the skin's normal text color.
                    if (freqConf?.freqdata == 0)
                    {
                        Freq.ForeColor = dd.Instance.Warning;
                    }
                    else
                    {
                        Freq.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.WindowText];
                    }
                }

                if (!avsp)
                {

                    var answer =
                        await agDevice.chat.ProcessCommandBlocked(//Считать напряжение с выводa питания ГСМ-конфигуратора
                        $"GLEVELVALUE{23};",
                        20);

                    uVolt.ParseVoltage(answer, uVolt.svgResVolt, uVolt.lblResVolt);

                    // The unit text is stripped and a decimal comma becomes a dot, so "12,5"
                    // parses as 12.5 under the invariant culture; an unparseable caption leaves
                    // the indicator unchanged.
                    if (float.TryParse(invoker.mainForm.barIpwrBS.Caption.Replace(GlobalText.Volt, "")
                                    .Replace(",", "."), System.Globalization.NumberStyles.Float,
                                System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out float power))
                        uVolt.ChangeVolt(power);
                }
            }
            // Any set power-source flag gives a value above zero, so all four checks run.
            if ((int)economyConf.avPower > 0)
            {
                // Each check is awaited before the next one starts, so the indicators update in
                // this order.
                await uVolt.CheckAvailPower(PowerSrc.ExtBat1, uVolt.svgSuperCap, uVolt.lblSuperCap, uVolt.panelSuperCap);
                await uVolt.CheckAvailPower(PowerSrc.ExtBat2, uVolt.svgResVolt, uVolt.lblResVolt, uVolt.panelResVolt);
                await uVolt.CheckAvailPower(PowerSrc.ExtPower, uVolt.svgMainVolt, uVolt.lblMainVolt, uVolt.panelMainVolt);
                await uVolt.CheckAvailPower(PowerSrc.IntBat, uVolt.svgInBat, uVolt.lblInBat, uVolt.panelInBat);
            }
            SetDataFromGsmConfAsync(false);
            SetDataFromRecordConfAsync(false);
        }
    }
}

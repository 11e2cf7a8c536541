using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstControlInputs
    {
        /// <summary>
        /// Альтернативное питание (резервная батарея, суперконденсатор) есть с версии 2 модуля
        /// экономии, как и на странице экономии
        /// </summary>
        private bool SupportAvPower()
        {
            return economyConf?.ConfigModule?.version >= 2;
        }

        /// <summary>
        /// Прибор опрашивается, пока страница видна
        /// </summary>
        private void AgstControlInputs_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                timer1.Start();
            }
            else
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// После нового чтения настроек кнопки выходов показывают прочитанное состояние
        /// </summary>
        public override void BeforeControlShow()
        {
            base.BeforeControlShow();
            GetDataToOutputFromOutputConf(false);
        }

        /// <summary>
        /// Кнопки btn1..btn3 по порядку outputConf.outputs. Обработчики подключаются только при
        /// loadform (один раз, при загрузке страницы).
        /// </summary>
        private void GetDataToOutputFromOutputConf(bool loadform = false)
        {
            if (outputConf?.outputs == null)
            {
                return;
            }

            int counter = 1;
            foreach (var item in outputConf.outputs)
            {
                var btn = groupOutput.Controls["btn" + counter] as CheckButton;
                if (btn == null)
                {
                    break;
                }

                if (loadform)
                {
                    btn.CheckedChanged += BtnOutput_CheckedChanged;
                    btn.Visible = true;
                    btn.Cursor = Cursors.Hand;
                    var image = groupOutput.Controls["OutputImageBox" + counter] as SvgImageBox;
                    image.Visible = true;
                    image.Cursor = Cursors.Hand;
                    image.Click += svgImage_Click;
                }

                // Состояние с прибора показывается без отправки его обратно
                btn.CheckedChanged -= BtnOutput_CheckedChanged;
                btn.Checked = item.state != '0';
                btn.ImageOptions.SvgImage = chkImageCollection?[btn.Checked ? 0 : 1];
                btn.CheckedChanged += BtnOutput_CheckedChanged;
                counter++;
            }
        }

        private async void BtnOutput_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as CheckButton;
            int counter = btn.GetCounterFromControl();

            outputConf.outputs[counter - 1].state = btn.Checked ? '1' : '0';
            btn.ImageOptions.SvgImage = chkImageCollection?[btn.Checked ? 0 : 1];

            // Например "OUT2=1;" при включении второго выхода; при отказе прибора кнопка не
            // возвращается, в журнал пишется предупреждение
            var result = await agDevice.chat.ProcessCommandBlocked(
                string.Format("OUT{0}={1};", counter, outputConf.outputs[counter - 1].state), 2, new ChatContext());
            if (result?.reply == null || result.reply.status != CommandResult.OK)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlOutput_Btn_CheckedChanged_CommandNotOk, counter);
            }
        }

        /// <summary>
        /// Переход на страницу выходов (devModuleId "15") к строке этого выхода
        /// </summary>
        private void svgImage_Click(object sender, EventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "15"));
            outputControl?.SetFocusInFormRowInAllGrid(counter);
        }

        /// <summary>
        /// Строки аналоговых входов по порядку analogConf.analogInputs (на странице одна строка).
        /// Обработчики подключаются только при loadForm.
        /// </summary>
        private void SetDataFromAnalogConf(bool loadForm = false)
        {
            if (analogConf?.analogInputs == null)
            {
                return;
            }

            int counter = 1;
            foreach (var model in analogConf.analogInputs)
            {
                var chkBox = groupAnalog.Controls["chkIsDiscr" + counter] as CheckEdit;
                if (chkBox == null)
                {
                    break;
                }

                chkBox.EditValueChanged -= ChkIsDiscr_EditValueChanged;
                chkBox.EditValue = model.mode;
                chkBox.EditValueChanged += ChkIsDiscr_EditValueChanged;

                var txtPorog = groupAnalog.Controls["txtAnalogPorog" + counter] as TextEdit;
                txtPorog.EditValueChanging -= TxtAnalogPorog_EditValueChanging;
                txtPorog.EditValue = model.porog;
                txtPorog.EditValueChanging += TxtAnalogPorog_EditValueChanging;

                if (loadForm)
                {
                    groupAnalog.Visible = true;
                    var btn = groupAnalog.Controls["btnAnalog" + counter] as SimpleButton;
                    btn.Visible = true;
                    btn.Cursor = Cursors.Hand;
                    btn.Click += BtnAnalog_Click;
                    var image = groupAnalog.Controls["analogImageBox" + counter] as SvgImageBox;
                    image.Visible = true;
                    image.Cursor = Cursors.Hand;
                    image.Click += BtnAnalog_Click;
                    var separator = groupAnalog.Controls["separatorAnalog" + counter] as SeparatorControl;
                    separator.Visible = true;
                    separator.Cursor = Cursors.Hand;
                    separator.MouseMove += AnalogSeparator_MouseMove;
                    separator.MouseUp += AnalogSeparator_MouseUp;
                    groupAnalog.Controls["analogTrack" + counter].Visible = true;
                    groupAnalog.Controls["lblAnalog" + counter].Visible = true;
                    chkBox.Visible = true;
                    txtPorog.Visible = true;
                    groupAnalog.Height = groupAnalog.PreferredSize.Height;
                }
                counter++;
            }

            UpdateAnalogProgressBar();
        }

        /// <summary>
        /// Напряжение входа на шкале 0..maxanalogporog вольт и метка порога на ней
        /// </summary>
        private void UpdateAnalogProgressBar()
        {
            if (analogConf?.analogInputs == null)
            {
                return;
            }

            int counter = 1;
            foreach (var model in analogConf.analogInputs)
            {
                var label = groupAnalog.Controls["lblAnalog" + counter] as LabelControl;
                if (label == null)
                {
                    break;
                }
                var trackbar = groupAnalog.Controls["analogTrack" + counter] as ProgressBarControl;
                var separator = groupAnalog.Controls["separatorAnalog" + counter] as SeparatorControl;

                label.Text = model.controlValue;
                // Любое положительное напряжение видно на шкале (округление вверх), выше предела -
                // полная шкала
                double value = double.TryParse(model.lastValue, NumberStyles.Any, CultureInfo.InvariantCulture, out var v) ? v : 0;
                trackbar.Position = value <= 0 ? 0 : value > maxanalogporog ? 100 : (int)Math.Ceiling(value / maxanalogporog * 100);

                // У правого края метка сдвигается влево на свою ширину, чтобы остаться на шкале
                double porog = double.TryParse(model.porog, NumberStyles.Any, CultureInfo.InvariantCulture, out var p) ? p : 0;
                int offset = porog > maxanalogporog - 0.2 ? -separator.Width : 0;
                separator.Location = new Point((int)(trackbar.Width / maxanalogporog * porog) + trackbar.Location.X + offset, separator.Location.Y);
                counter++;
            }
        }

        private async void ChkIsDiscr_EditValueChanged(object sender, EventArgs e)
        {
            var chkBox = sender as CheckEdit;
            int counter = chkBox.GetCounterFromControl();
            // "D" - вход используется как дискретный, "A" - как аналоговый
            analogConf.analogInputs[counter - 1].IsAsDigital = (string)chkBox.EditValue == "D";
            var result = await agDevice.chat.ProcessCommandBlocked($"MODEAD{counter}={chkBox.EditValue};", 2, new ChatContext());
            if (result?.reply == null || result.reply.status != CommandResult.OK)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlAnalogInputs_ChkIsDiscr_EditValueChanged_CommandNotOk, counter);
            }
        }

        private async void TxtAnalogPorog_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            string text = e.NewValue?.ToString().Replace(",", ".") ?? string.Empty;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out double value) && value > maxanalogporog)
            {
                text = maxanalogporog.ToString(CultureInfo.InvariantCulture);
            }
            if (string.IsNullOrEmpty(text))
            {
                text = "0";
            }
            e.NewValue = text;
            analogConf.analogInputs[counter - 1].porog = text;
            await SendAnalogPorog(counter);
        }

        private void AnalogSeparator_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            var separator = sender as SeparatorControl;
            int counter = separator.GetCounterFromControl();
            var trackbar = groupAnalog.Controls["analogTrack" + counter] as ProgressBarControl;
            var txtPorog = groupAnalog.Controls["txtAnalogPorog" + counter] as TextEdit;

            // Порог пропорционален положению указателя на шкале; у краёв - 0 и предел шкалы
            int x = separator.Location.X + e.Location.X;
            string porog = (maxanalogporog * ((double)(x - trackbar.Location.X) / trackbar.Width)).ToString("0.0", CultureInfo.InvariantCulture);
            if (x >= trackbar.Location.X + trackbar.Width - separator.Width)
            {
                porog = maxanalogporog.ToString("0.0", CultureInfo.InvariantCulture);
                x = trackbar.Location.X + trackbar.Width - separator.Width;
            }
            else if (x <= trackbar.Location.X + 1)
            {
                porog = "0.0";
                x = trackbar.Location.X;
            }
            analogConf.analogInputs[counter - 1].porog = porog;

            // Порог отправляется один раз, когда кнопку мыши отпустят
            txtPorog.EditValueChanging -= TxtAnalogPorog_EditValueChanging;
            txtPorog.Text = porog;
            txtPorog.EditValueChanging += TxtAnalogPorog_EditValueChanging;
            separator.Location = new Point(x, separator.Location.Y);
        }

        private async void AnalogSeparator_MouseUp(object sender, MouseEventArgs e)
        {
            await SendAnalogPorog(((Control)sender).GetCounterFromControl());
        }

        private async System.Threading.Tasks.Task SendAnalogPorog(int counter)
        {
            var result = await agDevice.chat.ProcessCommandBlocked($"POROGVOLT{counter}={analogConf.analogInputs[counter - 1].porog};", 2, new ChatContext());
            if (result?.reply == null || result.reply.status != CommandResult.OK)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlAnalogInputs_BuffSeparator_MouseUp_CommandNotOk, counter);
            }
        }

        /// <summary>
        /// Переход на страницу аналоговых входов (devModuleId "1") к строке этого входа
        /// </summary>
        private void BtnAnalog_Click(object sender, EventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "1"));
            analogControl?.SetFocusInFormRowInAllGrid(counter);
        }

        /// <summary>
        /// Группа АЦП показывает коды входов 1 и 2 (ANALOGADC1/2, модуль универсальных входов с
        /// версии 3), пока вход в аналоговом режиме; группа стоит под универсальными входами
        /// </summary>
        private void MoveGroupACPIfNeed()
        {
            var inputs = universalConf?.inputs;
            bool isAcp1 = inputs?.Count > 0 && IsAnalogMode(inputs[0].mode);
            bool isAcp2 = inputs?.Count > 1 && IsAnalogMode(inputs[1].mode);
            lblInp1.Visible = acpINput1.Visible = isAcp1;
            lblInp2.Visible = acpInput2.Visible = isAcp2;
            groupACP.Visible = (isAcp1 || isAcp2) && universalConf.ConfigModule?.version >= 3;
            if (groupACP.Visible)
            {
                groupACP.Location = new Point(groupUniversal.Location.X, groupUniversal.Location.Y + groupUniversal.Height + PADDING_ELEMENT);
            }
        }

        private static bool IsAnalogMode(int mode)
        {
            return mode == (int)AgstUniversalInputModes.UM_ANALOG || mode == (int)AgstUniversalInputModes.UM_ANALOG_DIGITAL;
        }
    }
}

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
            // A missing economy config or module gives null, and comparing null with 2 is false,
            // so alternative power then counts as unsupported.
            return economyConf?.ConfigModule?.version >= 2;
        }

        /// <summary>
        /// Прибор опрашивается, пока страница видна
        /// </summary>
        private void AgstControlInputs_VisibleChanged(object sender, EventArgs e)
        {
            // Polling stops while the page is hidden, so the device is not queried for a page
            // nobody sees.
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
            // False because the image click handlers are already attached at load; passing true
            // again would attach svgImage_Click a second time to each image.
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
                // Buttons are found by the names "btn1", "btn2"... in the order of outputs;
                // outputs with no matching button are skipped by the break.
                var btn = groupOutput.Controls["btn" + counter] as CheckButton;
                if (btn == null)
                {
                    break;
                }

                if (loadform)
                {
                    btn.Visible = true;
                    btn.Cursor = Cursors.Hand;
                    var image = groupOutput.Controls["OutputImageBox" + counter] as SvgImageBox;
                    image.Visible = true;
                    image.Cursor = Cursors.Hand;
                    // Attached only when loadform is true; a second call with true would stack a
                    // second handler on each image.
                    image.Click += svgImage_Click;
                }

                // Any state other than '0' counts as switched on.
                btn.Checked = item.state != '0';
                // Image 0 means on and image 1 means off; a null collection leaves the button
                // without an image.
                btn.ImageOptions.SvgImage = chkImageCollection?[btn.Checked ? 0 : 1];
                counter++;
            }
        }

        /// <summary>
        /// Переход на страницу выходов (devModuleId "15") к строке этого выхода
        /// </summary>
        private void svgImage_Click(object sender, EventArgs e)
        {
            // The number is taken from the control's name, so image N focuses row N on the outputs
            // page.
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

                // The handler is detached while the read value is set, so loading a config does
                // not send MODEAD back to the device.
                chkBox.EditValueChanged -= ChkIsDiscr_EditValueChanged;
                chkBox.EditValue = model.mode;
                chkBox.EditValueChanged += ChkIsDiscr_EditValueChanged;

                var txtPorog = groupAnalog.Controls["txtAnalogPorog" + counter] as TextEdit;
                txtPorog.EditValue = model.porog;

                if (loadForm)
                {
                    groupAnalog.Visible = true;
                    var btn = groupAnalog.Controls["btnAnalog" + counter] as SimpleButton;
                    btn.Visible = true;
                    btn.Cursor = Cursors.Hand;
                    var image = groupAnalog.Controls["analogImageBox" + counter] as SvgImageBox;
                    image.Visible = true;
                    image.Cursor = Cursors.Hand;
                    var separator = groupAnalog.Controls["separatorAnalog" + counter] as SeparatorControl;
                    separator.Visible = true;
                    separator.Cursor = Cursors.Hand;
                    groupAnalog.Controls["analogTrack" + counter].Visible = true;
                    groupAnalog.Controls["lblAnalog" + counter].Visible = true;
                    chkBox.Visible = true;
                    txtPorog.Visible = true;
                    // The height is recomputed after the rows are shown, so the group fits them.
                    groupAnalog.Height = groupAnalog.PreferredSize.Height;
                }
                counter++;
            }

            // The bar and the threshold mark are redrawn after the values are set.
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
                // Example: with a limit of 30, a value of 0.1 gives ceil(0.33) = 1 and 15 gives
                // 50.
                trackbar.Position = value <= 0 ? 0 : value > maxanalogporog ? 100 : (int)Math.Ceiling(value / maxanalogporog * 100);

                // У правого края метка сдвигается влево на свою ширину, чтобы остаться на шкале
                double porog = double.TryParse(model.porog, NumberStyles.Any, CultureInfo.InvariantCulture, out var p) ? p : 0;
                int offset = porog > maxanalogporog - 0.2 ? -separator.Width : 0;
                // Example: with a bar 200 px wide, a limit of 30 and a threshold of 15, the mark
                // sits 100 px from the bar's left edge.
                separator.Location = new Point((int)(trackbar.Width / maxanalogporog * porog) + trackbar.Location.X + offset, separator.Location.Y);
                counter++;
            }
        }

        private async void ChkIsDiscr_EditValueChanged(object sender, EventArgs e)
        {
            var chkBox = sender as CheckEdit;
            // The number in the control's name is 1-based, so it indexes analogInputs at counter -
            // 1.
            int counter = chkBox.GetCounterFromControl();
            // "D" - вход используется как дискретный, "A" - как аналоговый
            analogConf.analogInputs[counter - 1].IsAsDigital = (string)chkBox.EditValue == "D";
            // The local model is updated before the device answers; on failure only a warning is
            // logged, and the model and check box keep the new mode.
            var result = await agDevice.chat.ProcessCommandBlocked($"MODEAD{counter}={chkBox.EditValue};", 2, new ChatContext());
            if (result?.reply == null || result.reply.status != CommandResult.OK)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlAnalogInputs_ChkIsDiscr_EditValueChanged_CommandNotOk, counter);
            }
        }

        /// <summary>
        /// Группа АЦП показывает коды входов 1 и 2 (ANALOGADC1/2, модуль универсальных входов с
        /// версии 3), пока вход в аналоговом режиме; группа стоит под универсальными входами
        /// </summary>
        private void MoveGroupACPIfNeed()
        {
            var inputs = universalConf?.inputs;
            // Only the analog and analog-digital modes count; a list shorter than two leaves that
            // input hidden.
            bool isAcp1 = inputs?.Count > 0 && (inputs[0].mode == (int)AgstUniversalInputModes.UM_ANALOG || inputs[0].mode == (int)AgstUniversalInputModes.UM_ANALOG_DIGITAL);
            bool isAcp2 = inputs?.Count > 1 && (inputs[1].mode == (int)AgstUniversalInputModes.UM_ANALOG || inputs[1].mode == (int)AgstUniversalInputModes.UM_ANALOG_DIGITAL);
            lblInp1.Visible = acpINput1.Visible = isAcp1;
            lblInp2.Visible = acpInput2.Visible = isAcp2;
            // universalConf is dereferenced only when a flag is true, and a flag needs inputs, so
            // a null config hides the group without throwing.
            groupACP.Visible = (isAcp1 || isAcp2) && universalConf.ConfigModule?.version >= 3;
            if (groupACP.Visible)
            {
                // The position follows groupUniversal's current height, so this must run again
                // whenever that group is resized.
                groupACP.Location = new Point(groupUniversal.Location.X, groupUniversal.Location.Y + groupUniversal.Height + PADDING_ELEMENT);
            }
        }
    }
}

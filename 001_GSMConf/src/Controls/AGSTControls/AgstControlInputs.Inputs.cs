/*
 * Binds the universal and discrete input settings of an AGST device to form controls, and sends
 * operator changes back to the device as text commands through
 * agDevice.chat.ProcessCommandBlocked. Each input row is a set of controls in groupUniversal or
 * groupDiscrete, found by a name prefix plus a 1-based number. That number minus one indexes
 * universalConf.inputs or discreteConf.inputs, which hold the state the handlers share.
 * SetDataFromConfToForm and SetDataFromDiscrConf, called with loadForm, show the rows and attach
 * the handlers; UpdateProgressBar then repaints bars, separators and threshold boxes from the
 * stored values. Thresholds change by typing or by dragging a separator. The pull lookup keeps
 * showing the stored mode until the device confirms a change, and a rejected mode change is rolled
 * back in the configuration.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstControlInputs : BaseControl
    {
        /// <summary>
        /// Fills each universal input row from universalConf.inputs. With loadForm it also makes
        /// the controls visible, fills the lookups and attaches the handlers. The counter advances
        /// only when a btnInput control with the current number is found.
        /// </summary>
        private void SetDataFromConfToForm(bool loadForm = false)
        {
            int counter = 1;
            if (universalConf.inputs != null)
            {
                foreach (var item in universalConf.inputs)
                {
                    // MAIN
                    var btnInp = this.groupUniversal.Controls["btnInput" + counter] as SimpleButton;
                    if (btnInp != null)
                    {
                        btnInp.Click += BtnInp_Click;
                        var rieStep = this.groupUniversal.Controls["rieStep" + counter] as LookUpEdit;
                        rieStep.EditValue = item.pullMode;
                        var rieMode = this.groupUniversal.Controls["rieMode" + counter] as LookUpEdit;
                        rieMode.EditValue = item.mode;
                        var label = this.groupUniversal.Controls["lblResult" + counter] as LabelControl;
                        label.Text = item.currVal;

                        var txtPorog = this.groupUniversal.Controls["txtPorog" + counter] as TextEdit;
                        txtPorog.EditValue = item.porog;
                        // The threshold box uses 23.6 pt with the large-font setting and 24 pt
                        // otherwise, paired with one pixel of bottom padding in the large-font
                        // case.
                        txtPorog.Font = appConfig.largeFont == true ? new Font(txtPorog.Font.FontFamily, 23.6f, FontStyle.Regular) : new Font(txtPorog.Font.FontFamily, 24f, FontStyle.Regular);
                        // A disabled threshold box takes the skin's Control colour, the same
                        // background used for unpressed indicators below.
                        txtPorog.Properties.AppearanceDisabled.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
                        txtPorog.Properties.Padding = appConfig.largeFont==true? new Padding(0, 0, 0, 1) : new Padding(0, 0, 0, 0);
                        
                        var trackbar = this.groupUniversal.Controls["trackbar" + counter] as ProgressBarControl;
                        var separator = this.groupUniversal.Controls["separator" + counter] as SeparatorControl;
                        if (loadForm)
                        {
                            groupUniversal.Visible = true;
                            // The pull lookup lists UniversalInputPullMode values and the mode
                            // lookup lists AgstUniversalInputModes as ints. Each lookup gets its
                            // change handler, so a selection is sent to the device.
                            LookUpEditExtention.InitLookUp(ref rieStep, EnumHelper.GetLueDataList<UniversalInputPullMode, UniversalInputPullMode>(false, false).ToArray(), rieStep_EditValueChanged);
                            LookUpEditExtention.InitLookUp(ref rieMode, EnumHelper.GetLueDataList<AgstUniversalInputModes, int>(false, false).ToArray(), rieMode_EditValueChanged);
                            // Dragging the separator moves the threshold, and MouseUp sends the
                            // final value.
                            separator.MouseMove += BuffSeparator_MouseMove;
                            separator.MouseUp += BuffSeparator_MouseUp;
                            separator.Visible = true;
                            separator.Cursor = Cursors.Hand;
                            trackbar.Visible = true;
                            label.Visible = true;
                            txtPorog.Visible = true;
                            txtPorog.MinimumSize = new Size(0, 36);
                            // Typed thresholds go through txtPorog_EditValueChanging, which
                            // clamps, stores and sends them.
                            txtPorog.EditValueChanging += txtPorog_EditValueChanging;

                            btnInp.Visible = true;
                            btnInp.Cursor = Cursors.Hand;
                            rieStep.Visible = true;
                            rieStep.Properties.AutoHeight = false;
                            rieStep.Refresh();

                            rieMode.Visible = true;
                            var mainSvgImg = this.groupUniversal.Controls["svgImageBox" + counter] as SvgImageBox;
                            mainSvgImg.Visible = true;
                            mainSvgImg.Click += BtnInp_Click;
                            mainSvgImg.Cursor = Cursors.Hand;
                            // Group height is recomputed after each row becomes visible, so the
                            // group grows to fit the shown rows.
                            this.groupUniversal.Height = this.groupUniversal.PreferredSize.Height;
                            if (universalcontrol != null)
                            {
                                // The wire image tooltip uses the colour name for the zero-based
                                // input index.
                                mainSvgImg.ToolTip = universalcontrol.GetColorName(counter - 1, false);
                                //Удаляем из списка «Цифровой вывод» для v1
                                if (universalcontrol.GetModuleConfig().version < 2)
                                {
                                    // For module versions below 2, the last entry of the mode list
                                    // is dropped, and the reduced array replaces the data source
                                    // set above.
                                    var newSrc = EnumHelper.GetLueDataList<AgstUniversalInputModes, int>(false, false);
                                    newSrc.RemoveAt(newSrc.Count - 1);
                                    rieMode.Properties.DataSource = newSrc.ToArray();
                                }
                            }
                        }
                        // The bar shows currVolt on a 0 to 30000 scale using integer arithmetic:
                        // 15000 gives position 50 and 299 gives 0. Zero or negative readings give
                        // an empty bar.
                        if (item.currVolt > 0)
                        {
                            trackbar.Position = item.currVolt * 100 / 30000;
                        }
                        else
                        {
                            trackbar.Position = 0;
                        }

                        // The separator's right edge sits at the threshold's share of the bar
                        // width. Example: a 300-pixel bar at X 10, maxporog 30, porog "15" and a
                        // 6-pixel separator give X = 150 + 10 - 6 = 154. porog must parse as a
                        // number, or double.Parse throws.
                        separator.Location = new Point((int)(trackbar.Width / maxporog * double.Parse(item.porog, NumberStyles.Any, CultureInfo.InvariantCulture)) + trackbar.Location.X - separator.Width, separator.Location.Y);
                        counter++;
                    }
                }
                // Called once, after all rows are placed.
                MoveGroupACPIfNeed();
            }
        }

        /// <summary>
        /// Runs while a threshold box is being edited. Commas become dots, so invariant parsing
        /// reads "2,5" as 2.5. Values above maxporog are replaced by maxporog, and an empty box
        /// becomes 0. Text that is neither empty nor a number returns early, so nothing is stored
        /// or sent, though the edit is not cancelled.
        /// </summary>
        private async void txtPorog_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            if (e.NewValue.ToString().Contains(","))
            {
                e.NewValue = e.NewValue.ToString().Replace(",", ".");
            }

            if (double.TryParse(e.NewValue.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out double value))
            {
                if (value > maxporog)
                {
                    e.NewValue = maxporog;
                }
            }
            else if (!string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                return;
            }
            if (string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                e.NewValue = 0;
            }
            universalConf.inputs[counter - 1].porog = e.NewValue.ToString();
            // The threshold is stored first and then sent. Example: input 2 with threshold 3.5
            // sends "POROGVOLT2=3.5;".
            await agDevice.chat.ProcessCommandBlocked(string.Format("POROGVOLT{0}={1};", counter, universalConf.inputs[counter - 1].porog), 5);
        }

        /// <summary>
        /// Ends a separator drag. The box handler detached during MouseMove is attached again, and
        /// the porog set by the drag is sent once. Removing before adding leaves a single
        /// subscription even if MouseMove never detached it.
        /// </summary>
        private async void BuffSeparator_MouseUp(object sender, MouseEventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            var porog = this.groupUniversal.Controls["txtPorog" + counter] as TextEdit;
            porog.EditValueChanging -= txtPorog_EditValueChanging;
            porog.EditValueChanging += txtPorog_EditValueChanging;
            await agDevice.chat.ProcessCommandBlocked(string.Format("POROGVOLT{0}={1};", counter, universalConf.inputs[counter - 1].porog), 5);
        }

        /// <summary>
        /// Moves the separator while the left button is held and turns its position into porog. The
        /// box handler is detached first, so writing txtPorog.Text here sends no command on each
        /// mouse move; MouseUp attaches it again.
        /// </summary>
        private void BuffSeparator_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var currentSeparator = sender as SeparatorControl;
                int counter = currentSeparator.GetCounterFromControl();
                var rieStep = this.groupUniversal.Controls["rieStep" + counter] as LookUpEdit;
                var txtPorog = this.groupUniversal.Controls["txtPorog" + counter] as TextEdit;
                txtPorog.EditValueChanging -= txtPorog_EditValueChanging;
                var modeInput = universalConf.inputs[counter - 1];
                // Dragging works only for pull-down inputs that are not in the modeAd 'A' plus
                // legacyMode 'A' combination, which UpdateProgressBar shows as a fixed 2.5
                // threshold.
                if ((UniversalInputPullMode)rieStep.EditValue == UniversalInputPullMode.UI_PULL_DOWN)
                {
                    if (
                        (!(modeInput.modeAd == 'A' && modeInput.legacyMode == 'A'))
                    )
                    {
                        var trackbar = this.groupUniversal.Controls["trackbar" + counter] as ProgressBarControl;
                        // e.Location is relative to the separator, so adding its X gives the
                        // pointer's X in the group. Example: bar at X 10 and 300 wide, separator
                        // at 150, pointer at 5 inside it: position 155, a = 145, porog = maxporog
                        // × 145 / 300, which is 14.5 when maxporog is 30.
                        int trackbarLocation = currentSeparator.Location.X + e.Location.X;
                        double a = trackbarLocation - trackbar.Location.X;
                        universalConf.inputs[counter - 1].porog = (maxporog * (a / trackbar.Width)).ToString(CultureInfo.InvariantCulture);
                        // Границы для положения разделителя
                        if (trackbarLocation >= (trackbar.Location.X + trackbar.Width) - currentSeparator.Width)
                        {
                            // Within one separator width of the right end, the threshold is pinned
                            // to "30.0" and the separator stops with its right edge at the bar's
                            // end.
                            universalConf.inputs[counter - 1].porog = "30.0";
                            trackbarLocation = trackbar.Location.X + trackbar.Width - currentSeparator.Width;
                        }
                        else if (trackbarLocation <= trackbar.Location.X + 1)
                        {
                            // Within one pixel of the left end, the threshold is pinned to "0.0"
                            // and the separator sits at the bar's start.
                            universalConf.inputs[counter - 1].porog = "0.0";
                            trackbarLocation = trackbar.Location.X;
                        }
                        txtPorog.Text = universalConf.inputs[counter - 1].porog;
                        currentSeparator.Location = new Point(trackbarLocation, currentSeparator.Location.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Focuses the module tree node whose devModuleId is "32" in the main form. It then focuses
        /// the row for this input number through SetFocusInFormRowInAllGrid with universalcontrol.
        /// </summary>
        private void BtnInp_Click(object sender, EventArgs e)
        {
            int counter = ((Control)sender).GetCounterFromControl();
            var nodes = invoker.mainForm.tvModules.Nodes;
            invoker.mainForm.tvModules.GetDataRecordByNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "32"));
            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "32"));
            AuxiliaryUserControl.ControlExtention.GroupControlExtention.SetFocusInFormRowInAllGrid(universalcontrol, counter, null);
        }

        /// <summary>
        /// Refreshes every universal row from universalConf without touching handlers. Unlike
        /// SetDataFromConfToForm, it checks neither inputs for null nor the controls for existence,
        /// so each input needs its full set of named controls. The pull lookups must already hold
        /// UniversalInputPullMode values.
        /// </summary>
        private void UpdateProgressBar()
        {
            int counter = 1;
            acpINput1.Text = universalConf?.acp1;
            acpInput2.Text = universalConf?.acp2;
            foreach (var item in universalConf.inputs)
            {
                // MAIN
                var label = this.groupUniversal.Controls["lblResult" + counter] as LabelControl;
                var trackbar = this.groupUniversal.Controls["trackbar" + counter] as ProgressBarControl;
                var separator = this.groupUniversal.Controls["separator" + counter] as SeparatorControl;
                label.Text = item.currVal;
                var txtPorog = this.groupUniversal.Controls["txtPorog" + counter] as TextEdit;
                var pull = ((LookUpEdit)this.groupUniversal.Controls["rieStep" + counter]).EditValue;
                // An input not in pull-down has a fixed threshold, shown with the warning colour
                // and a disabled box.
                if ((UniversalInputPullMode)pull != UniversalInputPullMode.UI_PULL_DOWN)
                {
                    separator.BackColor = RequestAppColors.Instance.Warning;
                    txtPorog.Text = universalConf.inputs[counter - 1].porog;
                    txtPorog.Enabled = false;
                }
                else
                {
                    // The 'A'/'A' combination locks both the pull lookup and the box. It also
                    // overwrites porog with "2.5" in the configuration itself, not only on screen.
                    if (item.modeAd == 'A' && item.legacyMode == 'A')
                    {
                        this.groupUniversal.Controls["rieStep" + counter].Enabled = false;
                        txtPorog.Enabled = false;
                        txtPorog.ReadOnly = true;
                        txtPorog.Cursor = Cursors.Arrow;
                        separator.BackColor = RequestAppColors.Instance.Warning;
                        universalConf.inputs[counter - 1].porog = "2.5";
                        txtPorog.Text = universalConf.inputs[counter - 1].porog;
                        txtPorog.Enabled = false;
                    }
                    else
                    {
                        // An editable pull-down input gets a green separator, and the controls a
                        // locked state may have disabled are enabled again.
                        separator.BackColor = Color.FromArgb(0, 192, 0);
                        txtPorog.Text = universalConf.inputs[counter - 1].porog;
                        txtPorog.Enabled = true;
                        this.groupUniversal.Controls["rieStep" + counter].Enabled = true;
                        txtPorog.Enabled = true;
                        txtPorog.ReadOnly = false;
                        txtPorog.Cursor = Cursors.Default;
                        txtPorog.Properties.AllowFocused = true;
                    }
                }

                // needcolor gives the reading label the success colour; otherwise it takes the
                // skin's Control colour.
                if (item.needcolor)
                {
                    label.BackColor = RequestAppColors.Instance.Success;
                }
                else
                {
                    label.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
                }

                // The bar shows clearVal as a percentage of maxporog, rounded up and capped at
                // 100. Example: with maxporog 30, a clearVal of 10 gives ceil(33.3) = 34, 31 gives
                // 100, and 0 or less gives 0.
                if (item.clearVal > 0)
                {
                    if (item.clearVal > maxporog)
                    {
                        trackbar.Position = 100;
                    }
                    else
                    {
                        trackbar.Position = (int)Math.Ceiling((item.clearVal / maxporog) * 100);
                    }
                }
                else
                {
                    trackbar.Position = 0;
                }

                // The separator normally starts at the threshold point. When i_pororg is above 1
                // and _f_pororg is within 1.2 of maxporog, it shifts left by its own width so it
                // stays on the bar. Example: with maxporog 30, an _f_pororg of 29 shifts it and 28
                // does not.
                int additional = 0;
                if (item.i_pororg <= 1)
                {
                    additional = 0;
                }
                else if (item._f_pororg > maxporog - 1.2)
                {
                    additional = -separator.Width;
                }
                separator.Location = new Point((int)(trackbar.Width / maxporog * double.Parse(item.porog, NumberStyles.Any, CultureInfo.InvariantCulture)) + trackbar.Location.X + additional, separator.Location.Y);
                counter++;
            }
        }

        /// <summary>
        /// Sends a new pull mode for one universal input, sending the enum value as a character in
        /// INPUTPULL. The lookup is first set back to the stored mode and disabled, so it shows the
        /// device's state while the command runs. On an OK reply, the stored mode is taken from the
        /// reply's first character. Exceptions are logged and swallowed.
        /// </summary>
        private async void rieStep_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var rieStep = sender as LookUpEdit;
                UniversalInputPullMode updatePullOnAGST = (UniversalInputPullMode)rieStep.EditValue;
                int counter = rieStep.GetCounterFromControl();
                // Taken before anything is written, by comparing the requested mode with the
                // stored one. Only a differing request resets the threshold default after an OK
                // reply.
                bool isChanged = !(universalConf.inputs[counter - 1].pullMode == updatePullOnAGST);
                ChangeEditValueWithoutEvent(rieStep, counter);
                rieStep.Enabled = false;
                var command = await agDevice.chat.ProcessCommandBlocked(string.Format("INPUTPULL{0}={1};", counter, (char)(int)updatePullOnAGST), 5);
                if (command.reply?.status == CommandResult.OK)
                {
                    rieStep.Enabled = true;
                    universalConf.inputs[counter - 1].pullMode = (UniversalInputPullMode)command.reply.reply.ToCharArray()[0];

                    if (isChanged)
                    {
                        UpdatePorogVoltage(counter - 1);
                    }
                }
                else
                {
                    // On failure the lookup is re-enabled and then, below, set back to the
                    // unchanged stored mode.
                    rieStep.Enabled = true;
                }
                // Shows the device-confirmed mode without raising this handler again.
                ChangeEditValueWithoutEvent(rieStep, counter);
                rieStep.Refresh();
            }
            catch (Exception ex)
            {
                baseLogger.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Sets the default threshold for a pull mode: "2.5" for pull-up and "3.5" for every other
        /// mode. Only the stored porog changes; nothing is sent to the device here.
        /// </summary>
        private void UpdatePorogVoltage(int index)
        {
            if (universalConf.inputs[index].pullMode == UniversalInputPullMode.UI_PULL_UP)
            {
                universalConf.inputs[index].porog = "2.5";
                return;
            }
            universalConf.inputs[index].porog = "3.5";
        }

        /// <summary>
        /// Writes the stored pull mode into the lookup with the change handler detached, so the
        /// write sends no INPUTPULL command. When there was at most one subscription before,
        /// exactly one remains afterwards.
        /// </summary>
        private void ChangeEditValueWithoutEvent(LookUpEdit rieStep, int counter)
        {
            rieStep.EditValueChanged -= new EventHandler(rieStep_EditValueChanged);
            rieStep.EditValue = universalConf.inputs[counter - 1].pullMode;
            rieStep.EditValueChanged += new EventHandler(rieStep_EditValueChanged);
        }

        /// <summary>
        /// Sends a new mode for one universal input. The input number is the digits of the control
        /// name, so "rieMode3" gives 3. The new mode is stored first, then MODEAD and INPUTMODE0
        /// send the input's modeAd and legacyMode. Only the second reply is checked, and a failed
        /// reply restores the previous mode.
        /// </summary>
        private async void rieMode_EditValueChanged(object sender, EventArgs e)
        {
            var rieMode = sender as LookUpEdit;
            int counter = int.Parse((Regex.Replace(rieMode.Name, @"\D+", "", RegexOptions.ECMAScript)));
            int lastmode = universalConf.inputs[counter - 1].mode;
            universalConf.inputs[counter - 1].mode = (int)rieMode.EditValue;
            await agDevice.chat.ProcessCommandBlocked(string.Format("MODEAD{0}={1};", counter, universalConf.inputs[counter - 1].modeAd), 3);
            var command = await agDevice.chat.ProcessCommandBlocked(string.Format("INPUTMODE0{0}={1};", counter, universalConf.inputs[counter - 1].legacyMode), 3);

            var rieStep = this.groupUniversal?.Controls["rieStep" + counter] as LookUpEdit;

            if (command.reply?.status == CommandResult.OK)
            {
                // legacyMode is taken from the reply's first character. When both fields are 'A',
                // the pull mode is forced to pull-down and shown without sending INPUTPULL.
                universalConf.inputs[counter - 1].legacyMode = command.reply.reply.ToCharArray()[0];
                if (universalConf.inputs[counter - 1].modeAd == 'A' && universalConf.inputs[counter - 1].legacyMode == 'A')
                {
                    universalConf.inputs[counter - 1].pullMode = UniversalInputPullMode.UI_PULL_DOWN;
                    ChangeEditValueWithoutEvent(rieStep, counter);
                }

                // Both branches apply only when the previous mode was UM_ANALOG, and both resend
                // the shown pull mode and reset porog. rieStep_EditValueChanged is async void and
                // returns at its first pending await, so UpdatePorogVoltage runs before the
                // INPUTPULL reply is stored.
                if (((UniversalInputPullMode?)rieStep?.EditValue) == UniversalInputPullMode.UI_PULL_DOWN && universalConf.inputs[counter - 1].modeAd != 'A' && lastmode == (int)AgstUniversalInputModes.UM_ANALOG && universalConf.inputs[counter - 1].porog == "2.5")
                {
                    rieStep_EditValueChanged(rieStep, null);
                    UpdatePorogVoltage(counter - 1);
                }
                else if (lastmode == (int)AgstUniversalInputModes.UM_ANALOG)
                {
                    rieStep_EditValueChanged(rieStep, null);
                    UpdatePorogVoltage(counter - 1);
                }
            }
            else
            {
                universalConf.inputs[counter - 1].mode = lastmode;
            }
            // Runs whether or not the device accepted the mode.
            MoveGroupACPIfNeed();
        }
        /// <summary>
        /// Shows and refreshes the alarm button indicator. It does nothing for record module
        /// versions below 6 or on mobile. A null version passes the check, because a lifted
        /// comparison with null is false. With isLoadForm it only makes the controls visible;
        /// otherwise it reads GFLAGS.
        /// </summary>
        private async void SetDataFromRecordConfAsync(bool isLoadForm)
        {
            try
            {
                if (_configRecord.ConfigModule?.version < 6) { return; }
                if (isMobile) { return; }
                if (isLoadForm)
                {
                    gcButtons.Visible = true;
                    lcAlarmButton.Visible = true;
                    return;
                }

                var flagRequest = await agDevice.chat.ProcessCommandBlocked("GFLAGS;", 2);
                bool value = false;
                if (flagRequest != null)
                {
                    if (!string.IsNullOrWhiteSpace(flagRequest.reply?.reply))
                    {
                        // The reply is parsed as hex, and bit 15 (0x8000) set means pressed.
                        // Example: "8001" shows pressed and "7FFF" unpressed. An empty or non-hex
                        // reply counts as unpressed.
                        if (int.TryParse(flagRequest.reply?.reply, System.Globalization.NumberStyles.HexNumber, null, out var flag))
                        {
                            value = ((flag & 0b1000_0000_0000_0000) == 0b1000_0000_0000_0000);
                        }
                    }
                }

                if (value)
                {
                    lcAlarmButton.Text = ResourceTextUI.AgstControlInputs_SetDataFromRecordConfAsync_AlarmButton_Press;
                    lcAlarmButton.BackColor = RequestAppColors.Instance.Success;
                }
                else
                {
                    lcAlarmButton.Text = ResourceTextUI.AgstControlInputs_SetDataFromRecordConfAsync_AlarmButtonUnPress;
                    lcAlarmButton.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at debug level, and the indicator keeps its previous state.
                MainForm.logger.LogDebug(ex, $"Ошибка при выполнении метода SetDataFromRecordConfAsync");
            }
        }
        /// <summary>
        /// Follows the alarm pattern for the tangenta indicator, but only for devices with the
        /// Bearer flag and GSM module version 10 or later; a null version again passes. On load it
        /// shows the controls; otherwise it reads GGSMSTAGE.
        /// </summary>
        private async void SetDataFromGsmConfAsync(bool loadForm)
        {
            if (!agDevice.TypeDevevice.HasFlag(TypeDevevice.Bearer))
            {
                return;
            }
            if (_configGsm.ConfigModule?.version < 10) { return; }
            if (loadForm)
            {
                gcButtons.Visible = true;
                lcTangenta.Visible = true;
                lcTangentaTitle.Visible = true;
            }
            else
            {
                var flagRequest = await agDevice.chat.ProcessCommandBlocked("GGSMSTAGE;", 2);
                bool value = false;
                if (flagRequest != null)
                {
                    if (!string.IsNullOrWhiteSpace(flagRequest.reply?.reply))
                    {
                        // The reply is comma-separated, and a sixth field equal to "1" means
                        // pressed. Example: "0,0,0,0,0,1" shows pressed, and a reply with fewer
                        // than six fields shows unpressed.
                        var flags = flagRequest.reply?.reply.Split(',');
                        if (flags.Length >= 6)
                        {
                            value = flags[5] == "1";
                        }
                    }
                }

                if (value)
                {
                    // Reuses the alarm button's pressed and unpressed texts.
                    lcTangenta.Text = ResourceTextUI.AgstControlInputs_SetDataFromRecordConfAsync_AlarmButton_Press;
                    lcTangenta.BackColor = RequestAppColors.Instance.Success;
                }
                else
                {
                    lcTangenta.Text = ResourceTextUI.AgstControlInputs_SetDataFromRecordConfAsync_AlarmButtonUnPress;
                    lcTangenta.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
                }
            }
        }

        /// <summary>
        /// Fills each discrete input row from discreteConf.inputs: button text from the pin name,
        /// the lookup from the mode cast to AgstDiscreteMode, and the current reading. With
        /// loadForm it also shows the row, fills the lookup and attaches click handlers. Every
        /// input needs its named controls, and the counter advances for each input.
        /// </summary>
        private void SetDataFromDiscrConf(bool loadForm = false)
        {
            int counter = 1;
            if (discreteConf.inputs != null)
            {
                foreach (var item in discreteConf.inputs)
                {
                    var btnInp = this.groupDiscrete.Controls["btnDisrete" + counter]  as SimpleButton;
                    btnInp.Text = UserControlDiscreteInputs.GetInputPinName(counter - 1, agDevice, discreteConf);
                    var rGroup = this.groupDiscrete.Controls["rieDiscrMode" + counter] as LookUpEdit;
                    rGroup.EditValue = (AgstDiscreteMode)item.mode;
                    var label = this.groupDiscrete.Controls["lblDiscrResult" + counter] as LabelControl;
                    label.Text = item.currVal;

                    if (loadForm)
                    {
                        groupDiscrete.Visible = true;
                        LookUpEditExtention.InitLookUp(ref rGroup, EnumHelper.GetLueDataList<AgstDiscreteMode, AgstDiscreteMode>(false, false).ToArray(), rieDiscrStep_EditValueChanged);
                        btnInp.Click += BtnDiscrInp_Click;
                        label.Visible = true;
                        btnInp.Visible = true;
                        rGroup.Visible = true;

                        var mainSvgImg = this.groupDiscrete.Controls["discrImageBox" + counter] as SvgImageBox;
                        mainSvgImg.Visible = true;
                        // The image is picked from bigWireImageCollection by the colour name for
                        // the zero-based index with true. The tooltip uses the same method with
                        // false.
                        mainSvgImg.SvgImage = bigWireImageCollection[GetDiscrColorName(counter - 1, true)];
                        mainSvgImg.Click += BtnDiscrInp_Click;
                        mainSvgImg.Cursor = Cursors.Hand;
                        mainSvgImg.ToolTip = GetDiscrColorName(counter - 1, false);
                    }
                    counter++;
                }
            }
        }
    }
}

/*
 * Drives the discrete-input and frequency sections of the AGST inputs panel. Buttons move the
 * module tree to a related module. A refresh copies each discrete input's current value and
 * highlight flag into numbered labels. Editor changes are stored in discreteConf and sent to the
 * device as text commands. Controls are found by name plus a 1-based counter, which maps to
 * discreteConf.inputs[counter - 1].
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Forms;
using Microsoft.Extensions.Logging;
using Serilog;
using System;
using System.IO.Compression;
using System.Windows.Forms;
using static GSMConf.Controls.AGSTControls.AgstControlInputs;
using Control = System.Windows.Forms.Control;

namespace GSMConf.Controls.AGSTControls
{
	public partial class AgstControlInputs : BaseControl, IModuleControl
	{
		private void BtnDiscrInp_Click(object sender, EventArgs e)
		{
			// After the tree switches to module "14", the clicked control's counter picks the row
			// to focus in every grid of discreteControl.
			int counter = (sender as Control).GetCounterFromControl();
			var treeNodeCollection = invoker.mainForm.tvModules.Nodes;
			invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "14"));
			discreteControl.SetFocusInFormRowInAllGrid(counter);
		}

		private void UpdateDiscrProgressBar()
		{
			// Control suffixes are 1-based while the pin-name lookup is 0-based. For example, the
			// third input updates btnDisrete3 and lblDiscrResult3 and asks for pin index 2.
			int currNumb = 1;
			if (discreteConf.inputs != null)
			{
				foreach (AgstDiscrInput item in discreteConf.inputs)
				{
					(groupDiscrete.Controls["btnDisrete" + currNumb.ToString()] as SimpleButton).Text = UserControlDiscreteInputs.GetInputPinName(currNumb - 1, agDevice, discreteConf);
					LabelControl label = groupDiscrete.Controls["lblDiscrResult" + currNumb.ToString()] as LabelControl;
					label.Text = item.currVal;
					if (item.needColor)
					{
						label.BackColor = dd.Instance.Success;
					}
					else
					{
						// Labels without a highlight go back to the current skin's Control color.
						label.BackColor = CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
					}
					currNumb++;
				}
			}
		}

		private async void rieDiscrStep_EditValueChanged(object sender, EventArgs e)
		{
			LookUpEdit editor = sender as LookUpEdit;
			int counter = editor.GetCounterFromControl();
			// The enum value cast to char is stored in the config and sent in the command. For
			// example, counter 3 sends "INPUTMODE03=<char>;".
			char par = (char)((AgstDiscreteMode)editor.EditValue);
			discreteConf.inputs[counter - 1].mode = par;
			var ret = (await agDevice.chat.ProcessCommandBlocked($"INPUTMODE0{counter:0}={par};", 10)).reply;
			// A null reply or a non-ok status is only logged, and the config keeps the new mode.
			if (ret is null || ret.status != Domain.Device.CommandResult.ok)
			{
				baseLogger.LogWarning(ResourceTextUI.AgstControlInputs_rieDiscrStep_EditValueChanged_CommandNotOk, counter);
			}
		}

		/// <summary>
		/// Returns a picture key or a localized color name for input nmbr 1, 5 or 7; any other nmbr
		/// gives null. For nmbr 5 the result depends on the device serial number.
		/// </summary>
		public string GetDiscrColorName(int row_index, bool isPictureName)
		{
			string strPictureName = null;
			string strColorName = null;

			if (discreteConf.inputs[row_index].nmbr == 1)
			{
				strPictureName = "yellow";
				strColorName = GlobalText.Yellow;
			}
			else if (discreteConf.inputs[row_index].nmbr == 5)
			{
				if (agDevice.getSerialNum() >= 2402000)
				{
					strPictureName = "green";
					strColorName = GlobalText.Green;
				}
				else
				{
					strPictureName = "pink";
					strColorName = GlobalText.Pink;
				}
			}
			else if (discreteConf.inputs[row_index].nmbr == 7)
			{
				strPictureName = "white";
				strColorName = GlobalText.White;
			}
			if (isPictureName)
				return strPictureName;

			return strColorName;
		}

		private void freqImageBox1_Click(object sender, EventArgs e)
		{
			invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "35"));
		}

		private async void FQperiod_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// A null or empty new value sends nothing. The command goes out while the value is
			// still changing, and its reply is not checked.
			if (!string.IsNullOrEmpty(e.NewValue?.ToString()))
			{
				await agDevice.chat.ProcessCommandBlocked($"FREQPERIOD={e.NewValue};", 10);
			}
		}

		private async void FQcoeff_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.NewValue?.ToString()))
			{
				await agDevice.chat.ProcessCommandBlocked($"FREQCOEFF={e.NewValue};", 10);
			}
		}

		private void txtPorog6_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes designer components only when called with disposing true, then defers to the
		/// base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

/*
 * A voltage and power-source panel: Initial stores the device, economy config and logger that
 * every later handler uses, so it must run before any click or refresh. CheckAvailPower fills one
 * source row from the economy config, ParseVoltage and ChangeVolt turn readings into an icon and
 * label, and the off button sends a power-off command to the device.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
	public partial class UserControlVolt : XtraUserControl
	{
		public AgstEconomyConfig economy;
		public Devices.IAGDevice dev;
		protected ILogger baseLogger { get; set; }
		public UserControlVolt()
		{
			InitializeComponent();
		}
		public void Initial(Devices.IAGDevice dev, AgstEconomyConfig economy, ILogger baseLogger)
		{
			this.dev = dev;
			this.economy = economy;
			this.baseLogger = baseLogger;

			lblOff.ToolTipController = ControlHelper.ToolTipController;
			svgOff.ToolTipController = ControlHelper.ToolTipController;

			// In the small configurator only the reserve label and icon are hidden; panelResVolt
			// itself stays visible.
			if (Session.ApplicationParameter.TypeConfigurator == TypeConf.Small)
			{
				lblResVolt.Visible = false;
				svgResVolt.Visible = false;
			}
		}

		private void lblOff_Click(object sender, EventArgs e)
		{
			btnOff_Click(null, null);
		}
		private void svgOff_Click(object sender, EventArgs e)
		{
			btnOff_Click(null, null);
		}
		private async void btnOff_Click(object sender, EventArgs e)
		{
			// The panel is disabled for the command's duration. On success it stays disabled and
			// shows svgVolt[5]; on failure it is re-enabled.
			panelOff.Enabled = false;
			CommandEntry cmd = await dev.chat.ProcessCommandBlocked("PWROFF", 3);
			if (cmd?.reply?.status == CommandResult.Complete)
			{
				baseLogger.LogInformation(ResourceTextUI.UserControlVolt_btnOff_Click_CommandOk);

				svgOff.SvgImage = svgVolt[5];
				lblOff.Text = ResourceTextUI.UserControlVolt_btnOff_Click_LableOffText;
			}
			else
			{
				panelOff.Enabled = true;
				baseLogger.LogWarning(ResourceTextUI.UserControlVolt_btnOff_Click_CommandNotOk);
			}
		}
		public async Task CheckAvailPower(PowerSrc typePower, SvgImageBox svg, LabelControl lbl, PanelControl panel)
		{
			if(economy.itemsPower.ContainsKey(typePower))
			{
				panel.Visible = true;
				PowerItem item = economy.itemsPower[typePower];
				// Only items not flagged InStatusBar are refreshed from the device; flagged items
				// show their stored values.
				if (!item.InStatusBar)
					item.UpdateItem(typePower, await dev.chat.ProcessCommandBlocked($"GLEVELVALUE{(int)item.Id};", 20));
				svg.SvgImage = item.currImage;
				// An empty tooltip leaves the previous one in place.
				if(!string.IsNullOrEmpty(item.ToolTip))
				{
					svg.ToolTip = item.ToolTip;
				}
				lbl.Text = item.Volt;
			}
			else
			{
				panel.Visible = false;
			}
		}
		public void ChangeVolt(float volt)
		{
			// Indexes 2 and 3 are the BS off and on images, so 9.5 shows the off icon.
			svgMainVolt.SvgImage = volt < 10 ? svgVolt[2] : svgVolt[3];
			lblMainVolt.Text = volt.ToString() + " " + GlobalText.Volt;
		}
		public void ParseVoltage(CommandEntry cmd, SvgImageBox svg, LabelControl lbl)
		{
			// The second comma-separated field is the voltage: "x,12.34" shows 12.3 V with the
			// reserve-on icon. A missing field or unparsable number leaves the icon and label
			// unchanged.
			string[] volt = cmd?.reply?.reply?.Split(',');
			if(volt != null && volt.Length > 1)
			{
				if(float.TryParse(volt[1], System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out var res))
				{
					svg.SvgImage = res < 10 ? svgVolt[0] : svgVolt[1];
					lbl.Text = res.ToString("0.0") + " " + GlobalText.Volt;
				}
			}
		}
	}
}

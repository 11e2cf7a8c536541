using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.Devices;
using GSMConf.Domain.Can.GSMConf.DevServer;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>
    /// Window of the CAN server: made once with the main form, shown from the menu, hidden on
    /// close. Its timer connects to the CAN server while the window is open.
    /// </summary>
    public class CanForm : XtraForm
    {
        public CanClient client;

        /// <summary>
        /// The device selected in the main form, or null.
        /// </summary>
        public IAGDevice selDev;

        /// <summary>
        /// True while the window is hidden.
        /// </summary>
        public bool Closed = true;

        /// <summary>
        /// True while a connection to the server runs.
        /// </summary>
        public bool process;

        public Timer timer1;

        private readonly LabelControl lblCanSpeed;

        public CanForm(MainForm mainForm)
        {
            client = new CanClient(mainForm, MainForm.logger);
            timer1 = new Timer { Interval = 1000 };
            timer1.Tick += timer1_Tick;
            lblCanSpeed = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(lblCanSpeed);
            Text = "CAN";
            FormClosing += CanForm_FormClosing;
        }

        /// <summary>
        /// Shows the CAN bus speeds of the selected device: parsed from its CAN page when isParse,
        /// otherwise the shown speeds are cleared until that page is read.
        /// </summary>
        public void SetCanSpeedData(bool isParse)
        {
            if (selDev == null)
            {
                lblCanSpeed.Text = ResourceTextUI.CanForm_SetCanSpeedData_NotFindDevice;
                return;
            }

            var buses = selDev.CanControl?.config?.CANBuses;
            lblCanSpeed.Text = isParse && buses != null
                ? string.Join(Environment.NewLine, buses.Select(bus => $"CAN{bus.nmb}: {bus.baudrate}"))
                : string.Empty;
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            process = true;
            try
            {
                client.logger.LogInformation(ResourceTextUI.CanForm_ConnectionWithServer_StartConnection);
                var token = await client.ExecuteRequestAsync<ResponceToken>("auth", client.GetAuthString());
                client.accessToken = token?.token;
                if (client.accessToken == null)
                {
                    client.logger.LogWarning(ResourceTextUI.CanForm_ConnectionWithServer_error);
                }
                else
                {
                    client.logger.LogInformation(ResourceTextUI.CanForm_ConnectionWithServer_successfully);
                }
            }
            catch (Exception ex)
            {
                client.logger.LogWarning(ResourceTextUI.CanForm_ConnectionWithServer_error);
                client.logger.LogDebug(ex, "");
            }
            finally
            {
                process = false;
            }
        }

        private void CanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            e.Cancel = true;
            timer1.Stop();
            Closed = true;
            Hide();
        }
    }
}

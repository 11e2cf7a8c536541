/*
 * A LongDevProcess that only shows and tears down the wait UI around device setup, doing no device
 * work itself. Start fills the form and shows the wait control on the UI thread, then awaits an
 * empty Work. The inherited Stop(string) does nothing. Stop(false) closes the wait control and
 * clears the form and device tree, while Stop(true) leaves everything as it is.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Forms;

namespace GSMConf
{
	public class DevConfigInitial : LongDevProcess
	{
		public DevConfigInitial(MainForm form, IAGDevice dev = null) : base(form, dev) { }

		public override async ValueTask Start(bool isEnableCancle = true, string msg = null, bool needText = true, bool needCalcProgress = true, int secondsToShow = 0)
		{
			_form.Invoke(new System.Action(() =>
			{
				message = msg;
				FormPrepare(isEnableCancle, msg);
				_form.devStatePanel.UpdateState();
				_form.Refresh();
				_form.waitControl.Show(msg, this, needText, needCalcProgress, secondsToShow);
				_form.OnProgressInvoke(0, 0, null);
			}));
			await Work();
		}

		public override Task Work()
		{
			return Task.CompletedTask;
		}

		public override void Stop(string mes) { }

		public void Stop(bool state)
		{
			if (state is false)
				DeleteDevice();
		}

		private void DeleteDevice()
		{
			_form.Invoke(new System.Action(() =>
			{
				FormClear();
				_form.waitControl.Close();
				_form.tvModules.DataSource = null;
				_form.ShowBarTime();
				_form.waitControl.Close();
			}));
		}
	}
}

/*
 * Base for a device's configuration pages. The constructor wires the load, visibility and disposal
 * handlers and creates a one-shot status timer. On each tick the page's status commands go to the
 * device chat under a new CancellationTokenSource held in taskCancel. While that source is set no
 * new read starts; the finish callback clears it and rearms the timer. In comparison mode a tick
 * instead refreshes the used-command list for the focused page. Hiding a page cancels its pending
 * read, and disposal detaches the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Controls.AGSTControls;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using Timer = System.Timers.Timer;
using System.Drawing;

namespace GSMConf.Controls
{
	public class BaseControl : XtraUserControl
	{
		internal static string tooltipForHex = ResourceTextUI.BaseControl_tooltipForHex_ToolTipHex;

		internal static string tooltipForDec = ResourceTextUI.BaseControl_tooltipForDec_ToolTipDecimal;

		protected IAGDevice agDevice { get; set; }

		protected ILogger baseLogger { get; set; }

		protected ToolTipController baseToolTipController = ControlHelper.ToolTipController;

		protected readonly InvokeContainer invkContainer = new InvokeContainer();

		protected CancellationTokenSource taskCancel;

		protected AppConfig appConfig;

		/// <summary>
		/// One-shot timer (AutoReset false), so every path that wants another tick must call
		/// StartUpdateControlStatus. Its Elapsed handler runs on a pool thread, so UI work from
		/// there goes through Invoke.
		/// </summary>
		private Timer updateStatusTimer;

		public Color Window;

		public Color WindowText;

		public bool isLoaded;

		/// <summary>
		/// Lets StatusConfigReadedBase call FirstStatusConfigReaded only once, after this
		/// instance's first completed status read.
		/// </summary>
		private bool _isFirstConfigRead = true;

		public ILogger logger;

		private readonly StorageControlUserManipulation storageControlUserManipulation;

		public BaseControl()
		{
		}

		public BaseControl(IAGDevice agDevice, ILogger baseLogger, AppConfig appConfig)
		{
			this.agDevice = agDevice;
			this.baseLogger = baseLogger;
			this.appConfig = appConfig;
			logger = MainForm.logger;
			Load += BaseControl_Load;
			Disposed += OnDisposed;
			VisibleChanged += SplitContainerExtention.AutoSizeSplitter;
			VisibleChanged += BaseControl_VisibleChanged;
			InitStatusTimer();
			baseToolTipController.AutoPopDelay = 1000000000;
			base.BorderStyle = System.Windows.Forms.BorderStyle.None;
			storageControlUserManipulation = new StorageControlUserManipulation(appConfig, this);
		}

		private void BaseControl_Load(object sender, EventArgs e)
		{
			// Subscribes to font changes, then applies the current largeFont value at once instead
			// of waiting for the next change.
			dd.mainForm.BigFontChanged += LargeFontChanged;
			LargeFontChanged(appConfig.largeFont.Value);
			storageControlUserManipulation.LoadControllSetting();
			SplitContainerExtention.AutoSizeSplitter(sender, e);
		}

		public virtual void LargeFontChanged(bool isLarge)
		{
		}

		public virtual IEnumerable<CommandEntry> GetStatusCommands()
		{
			return null;
		}

		/// <summary>
		/// Pages write their whole config (GetFullConfig); a changed-only set is not offered.
		/// </summary>
		public IEnumerable<CommandEntry> GetDifferentConfig()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Completion callback for each status read: subclasses always get StatusConfigReaded, and
		/// on the first read also FirstStatusConfigReaded, in that order.
		/// </summary>
		private void StatusConfigReadedBase(IEnumerable<CommandEntry> commands)
		{
			StatusConfigReaded(commands);
			if (_isFirstConfigRead)
			{
				_isFirstConfigRead = false;
				FirstStatusConfigReaded();
			}
		}

		public virtual void StatusConfigReaded(IEnumerable<CommandEntry> commands)
		{
		}

		public virtual void FirstStatusConfigReaded()
		{
		}

		public string GetCaptionFromGlonarus(string s1, string s2)
		{
			if (!DevTypeIs(TypeDevevice.GlonasDevice))
			{
				return s2;
			}
			return s1;
		}

		/// <summary>
		/// Подпись для конфигуратора Alvavio (s1) или для остальных (s2)
		/// </summary>
		public string GetCaptionFromAlvavio(string s1, string s2)
		{
			if (Session.ApplicationParameter.TypeConfigurator != TypeConf.Alvavio)
			{
				return s2;
			}
			return s1;
		}

		// Место вызова для ChatContext
		protected string GetCaller([CallerMemberName] string caller = null)
		{
			return caller;
		}

		protected string GetSourcePath([CallerFilePath] string path = null)
		{
			return path;
		}

		protected int GetLineNumber([CallerLineNumber] int line = 0)
		{
			return line;
		}

		public bool DevTypeIs(TypeDevevice typeDev)
		{
			return agDevice.DevTypeIs(typeDev);
		}

		public bool ContainsModule(int id)
		{
			return agDevice.ContainsModule(id);
		}

		// Члены IModuleControl по умолчанию: страница без своего конфига ничего не пишет
		public virtual BaseConfig MainConfig => null;

		public virtual ModuleTreeItem treeNode { get; }

		public virtual string serverContent { get; set; }

		public virtual void BeforeControlShow()
		{
			StartUpdateControlStatus();
		}

		public virtual bool BeforeWriteConfig()
		{
			return true;
		}

		public virtual void CloseControl()
		{
		}

		public virtual IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
		{
			// Null when the page has no MainConfig; otherwise the whole command set built from
			// this page's module config, with isProfile passed through.
			return MainConfig?.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
		}

		private void BaseControl_VisibleChanged(object sender, EventArgs e)
		{
			// The sender is this control, so AgstCanSettings pages keep their read when hidden.
			// Other pages rearm the timer and cancel the in-flight read, whose late completion the
			// taskCancel == cts check then ignores.
			if (Visible == false && !(sender is AgstCanSettings))
			{
				RestartUpdateControlStatus();
				TextEditMaskExtention.StopTimer();
			}
		}

		public void UpdateUsedCommandList()
		{
			// The module config is stored on shared dd.Instance and pushed into MainConfig. The
			// changed-command diff then runs on a pool task, and its notification is marshalled
			// back with Invoke.
			dd.Instance.Moduleconf = GetModuleConfig();
			if (this is IModuleControl moduleControl && moduleControl.MainConfig is BaseConfig mainConfig)
			{
				mainConfig.lastModulename = null;
				mainConfig.ConfigModule = dd.Instance.Moduleconf;
				mainConfig.SendCommandTommComandList(true);
			}
			Task.Run(UpdateChangedCommands);
		}

		private void UpdateChangedCommands()
		{
			dd.Instance.ChangedCommands = DeviceProfile.CheckDifProfile(agDevice);
			Invoke(new Action(() => { dd.Instance.NotifyConfigChanged(); }));
		}

		public void SaveControlSetting()
		{
			storageControlUserManipulation.SaveControlSetting();
		}

		internal void StartUpdateControlStatus()
		{
			updateStatusTimer.Start();
		}

		internal void RestartUpdateControlStatus()
		{
			StartUpdateControlStatus();
			// The timer is rearmed before the token is cleared, so the next tick sees taskCancel
			// null and starts a fresh read.
			taskCancel?.Cancel();
			taskCancel?.Dispose();
			taskCancel = null;
		}

		internal ConfigModule GetModuleConfig()
		{
			// The lookup is keyed on the runtime type, so each derived page gets its own module
			// config.
			return agDevice.GetModuleConfig(GetType(), false);
		}

		private void InitStatusTimer()
		{
			updateStatusTimer = new Timer
			{
				AutoReset = false,
				Interval = 1000.0
			};
			updateStatusTimer.Elapsed += OnUpdateStatus;
		}

		public void OnUpdateStatus(object source, System.Timers.ElapsedEventArgs e)
		{
			if (MainForm.IsClosing)
			{
				updateStatusTimer.Stop();
				return;
			}

			// While a read is pending the tick does nothing and does not rearm; the finish
			// callback restarts the timer. If GetStatusCommands returns null or empty, no read
			// starts and polling stops until StartUpdateControlStatus runs again.
			if (taskCancel == null && agDevice.DeviceReadType.Type != DeviceReadType.Comparison)
			{
				List<MultiCommandTaskEntry> taskList = new List<MultiCommandTaskEntry>();
				var commands = GetStatusCommands();
				if (commands != null && commands.Count() > 0)
				{
					var cts = new CancellationTokenSource();
					taskCancel = cts;
					taskList.Add(new MultiCommandTaskEntry
					{
						commands = new List<CommandEntry>(commands),
						onFinished = StatusConfigReadedBase
					});
					agDevice.chat.ProcessControlTasks
						(taskList, taskCancel.Token, new ChatContext(),
						(status, tasks) => { if (taskCancel == cts) OnUpdateControlFromDevFinish(status, tasks); });
				}
			}
			else if (agDevice.DeviceReadType.Type == DeviceReadType.Comparison)
			{
				TreeListNode node = agDevice?.mainForm?.tvModules?.FocusedNode;
				if (node != null)
				{
					// Only the page bound to the focused tree node refreshes, and Invoke is needed
					// because this runs on the timer thread.
					if ((node.GetValue("control")).Equals(this))
					{
						Invoke(new Action(() => UpdateUsedCommandList()));
					}
				}
				StartUpdateControlStatus();
			}
			// Set after the first tick, whichever branch ran, even when no read started.
			isLoaded = true;
		}

		private void OnUpdateControlFromDevFinish(bool taskStatus, List<MultiCommandTaskEntry> tasks)
		{
			taskCancel?.Dispose();
			taskCancel = null;
			StartUpdateControlStatus();
		}

		private void OnDisposed(object sender, EventArgs e)
		{
			updateStatusTimer.Elapsed -= OnUpdateStatus;
			updateStatusTimer.Stop();
			// Cancels any in-flight read before subclasses release their own resources in
			// DisposedControl.
			taskCancel?.Cancel();
			DisposedControl();
		}

		protected virtual void DisposedControl()
		{
		}
	}
}

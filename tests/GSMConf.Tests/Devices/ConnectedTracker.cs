using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AGgs;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using GSMConf.Domain.USB;
using Microsoft.Extensions.Logging.Abstractions;
using USBDevices;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// The program's main window, made as Program.Main makes it (not shown) on a thread of its own
    /// that runs its message loop, with its folders under the run's folder; and the simulated
    /// tracker connected as MainForm.ConnectDevice connects a device the USB scan found: its
    /// transport, the chat (whose callbacks go through the window), the device made for the
    /// firmware it reports, and its modules.
    /// </summary>
    public sealed class ConnectedTracker : IDisposable
    {
        private readonly Thread windowThread;

        internal MainForm Form { get; private set; }

        internal AgtpDeviceChat Chat { get; }

        internal IAGDevice Device { get; }

        public ConnectedTracker()
        {
            string documents = Path.Combine(TestEnvironment.Root, "documents");
            // The settings the program reads at start (other tests may hold the same object).
            AppConfig settings = ApplicationParameter.ApplicationConfiguration;
            settings.devicesConfigsPath = Path.Combine(documents, "configs");
            settings.sessionPath = Path.Combine(documents, "sessions");
            settings.devDbfPath = Path.Combine(documents, "devDbf");
            settings.devLogsPath = Path.Combine(documents, "devlogs");
            settings.devBinDataPath = Path.Combine(documents, "bins");
            settings.PassPath = Path.Combine(documents, "pass");
            settings.progLogPath = Path.Combine(TestEnvironment.Root, "logs");
            settings.progDebugLogPath = Path.Combine(TestEnvironment.Root, "debuglogs");
            settings.IsUpdateRemoteResource = false;
            GlobalParams.Initialize();
            var made = new ManualResetEventSlim();
            windowThread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Form = new MainForm();
                _ = Form.Handle;
                SynchronizationContext.SetSynchronizationContext(new WindowContext(Form));
                made.Set();
                Application.Run();
            }) { IsBackground = true };
            windowThread.SetApartmentState(ApartmentState.STA);
            windowThread.Start();
            made.Wait();

            var usbDevice = USBDeviceAG.EnumDevices().Single();
            var transport = new USBTransport(usbDevice, NullLogger<USBTransport>.Instance);
            transport.Open();
            Chat = new AgtpDeviceChat(NullLogger<DeviceChat>.Instance, new InvokeContainer { mainForm = Form }, transport);
            for (var i = 0; i < 100 && Chat.currentVersion == null; i++)
            {
                Thread.Sleep(50);
            }
            Device = new AGstStandartDevice(usbDevice.serial, new DeviceFirmware(Chat.currentVersion.Version),
                new DeviceReadTypeClass(DeviceReadType.Device), Chat, NullLogger<AGstStandartDevice>.Instance);
            Device.GetSupportedModules().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs a job on the window's thread, as a click would start it.
        /// </summary>
        internal Task OnWindow(Func<Task> job)
        {
            var done = new TaskCompletionSource<bool>();
            Form.BeginInvoke(new Action(async () =>
            {
                try
                {
                    await job();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }));
            return done.Task;
        }

        /// <summary>
        /// The lines the program has logged so far (its daily log files, Information and up).
        /// </summary>
        internal string LoggedText()
        {
            return string.Concat(Directory.GetFiles(Form.appSettings.progLogPath, "log-*.txt").Select(file =>
            {
                using var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                return reader.ReadToEnd();
            }));
        }

        public void Dispose()
        {
            Chat.Close().GetAwaiter().GetResult();
            Form.Invoke(new Action(Application.ExitThread));
            windowThread.Join(5000);
        }
    }
}

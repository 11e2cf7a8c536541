using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// The program's main window, made as Program.Main makes it on a thread of its own that runs
    /// its message loop, with its folders under the run's folder, and shown: its own USB scan
    /// connects the simulated tracker, lists it and reads its settings, as at a user's start.
    /// </summary>
    public sealed class ConnectedTracker : IDisposable
    {
        private readonly Thread windowThread;

        internal MainForm Form { get; private set; }

        internal AgtpDeviceChat Chat { get; }

        internal IAGDevice Device { get; }

        /// <summary>
        /// The tracker in the window's device list.
        /// </summary>
        internal ConnectedDeviceItem Item { get; private set; }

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
            // No modal user agreement at start, no "what's new" window after the first read.
            settings.userAgree = true;
            settings.showAboutForm = false;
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

            // Shown, the window starts its USB scan, which finds the tracker, connects it, lists
            // and selects it; its pages are then read.
            var read = SettingsReadEnd();
            Form.Invoke(new Action(Form.Show));
            read.GetAwaiter().GetResult();
            Item = (ConnectedDeviceItem)Form.Invoke(new Func<ConnectedDeviceItem>(() => Form.connectedDevices.Single()));
            Chat = (AgtpDeviceChat)Item.agDevice.chat;
            Device = Item.agDevice;
        }

        /// <summary>
        /// The end of the window's next settings read (of a device, or of a profile from its file).
        /// </summary>
        internal Task SettingsReadEnd()
        {
            var end = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Action ended = null;
            ended = () =>
            {
                Form.EndLoadConfigRead -= ended;
                end.TrySetResult(true);
            };
            Form.Invoke(new Action(() => Form.EndLoadConfigRead += ended));
            var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));
            timeout.Token.Register(() => end.TrySetException(new TimeoutException("no settings read ended")));
            return end.Task;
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
        /// Answers the file dialog the window opens next (Mono's own dialog form) with this file,
        /// as a user types its name and presses Save or Open.
        /// </summary>
        internal async Task AnswerFileDialog(string path)
        {
            var answered = false;
            for (var i = 0; i < 600 && !answered; i++)
            {
                await Task.Delay(50);
                Form.Invoke(new Action(() =>
                {
                    var dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>()
                        .Where(form => form.Visible && form.GetType().Name == "DialogForm")
                        .Select(form => form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                        .OfType<FileDialog>().FirstOrDefault();
                    if (dialog != null)
                    {
                        MonoDialogControl<ComboBox>(dialog, "fileNameComboBox").Text = path;
                        MonoDialogControl<Button>(dialog, "openSaveButton").PerformClick();
                        answered = true;
                    }
                }));
            }
            Assert.True(answered, "no file dialog opened");
        }

        private static T MonoDialogControl<T>(FileDialog dialog, string name)
        {
            return (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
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

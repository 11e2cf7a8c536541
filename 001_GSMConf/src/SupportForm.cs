/*
 * Collects support material into a folder under the app data directory and packs it into a zip,
 * which the user then either sees selected in Explorer or gets attached to a saved mail message.
 * Both buttons record the main window's bounds, then call GenerateZipForSupport. That method
 * empties the folder and may ask for a target path. It then fills the folder with a screenshot,
 * device details, an optional device profile and binary read, today's debug logs, a diagnostics
 * report, a copy of the app settings and a directory listing. Everything under the folder is
 * zipped with relative entry names, and closing the form only hides it, so one instance and its
 * state are reused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.Domain;
using GSMConf.Domain.Mail;
using GSMConf.Domain.Session;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;

namespace GSMConf {
    public partial class SupportForm : ChildForm {
        /// <summary>
        /// Main window this form works for; its bounds, device selector, config and save helpers
        /// feed the collection steps.
        /// </summary>
        private readonly MainForm form;
        /// <summary>
        /// Screen rectangle of the main window, taken at the start of each button click and read
        /// later by MakeScreenshot, so the capture covers where the main window was when the user
        /// clicked.
        /// </summary>
        private Rectangle bounds;
        /// <summary>
        /// Shared config; its two support flags decide whether profile and binary data are
        /// collected.
        /// </summary>
        private readonly AppConfig appConfig;

        /// <summary>
        /// Working folder SendToSupport under the app data directory; every artifact must be
        /// written inside it, because the zip is built from the folder's contents, not from the
        /// collected file list.
        /// </summary>
        private readonly string dirSupport;

        /// <summary>
        /// Hands each check box the config object and the name of one support flag;
        /// GenerateZipForSupport later reads those same flags from appConfig.
        /// </summary>
        public SupportForm(MainForm form) : base(form) {
            InitializeComponent();
            this.form = form;
            appConfig = form.appConfig;
            dirSupport = Path.Combine(StoragePath.appDataDir, "SendToSupport");
            chkProfile.SetDataSource(appConfig, nameof(AppConfig.saveProfileForSupport));
            chkBin.SetDataSource(appConfig, nameof(AppConfig.saveBinForSupport));
        }

        /// <summary>
        /// Lets the user pick the zip path, then opens Explorer with the new archive selected; a
        /// null or empty result, from a cancelled dialog or a failure, opens nothing.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e) {
            // Bounds are captured before the zip work starts, since that work hides this form and
            // brings the main window forward.
            bounds = form.Bounds;
            var zipFile = await GenerateZipForSupport();
            if (!string.IsNullOrEmpty(zipFile)) {
                Process.Start(new ProcessStartInfo("explorer.exe", " /select, " + zipFile));
            }
        }

        /// <summary>
        /// Builds the zip under the default resource file name without a save dialog, then saves a
        /// mail message with the zip attached as an .eml file and starts that file.
        /// </summary>
        private async void simpleButton2_Click(object sender, EventArgs e) {
            bounds = form.Bounds;
            var zipFile = await GenerateZipForSupport(false);
            if (!string.IsNullOrEmpty(zipFile)) {
                try {
                    // The body template gets the zip's bare file name as its only placeholder
                    // value.
                    string body = string.Format(ResourceTextConfig.SupportActivity_EmailBody, Path.GetFileName(zipFile));
                    using (MailMessage mail = new MailMessage()) {
                    mail.From = new MailAddress("your@mail");
                    mail.To.Add(new MailAddress("support@helpdesk.example"));
                    mail.Subject = ResourceTextUI.SupportForm_simpleButton2_EmailSubject;
                    mail.Body = body;
                    // If the zip is missing the attachment is skipped and the message is still
                    // saved.
                    if (File.Exists(zipFile)) {
                        mail.Attachments.Add(new Attachment(zipFile));
                    }
                    // The .eml is written into the support folder after zipping, so it is not in
                    // the archive, and the next collection run deletes it together with the
                    // folder.
                    string emlPath = Path.Combine(StoragePath.appDataDir, "SendToSupport", "mymessage.eml");
                    mail.Save(emlPath);
                    Process.Start(emlPath);
                    }
                }
                catch (Exception exception1) {
                    // Any failure while building, saving or opening the message is only logged;
                    // the zip stays on disk.
                    MainForm.logger.LogWarning(ResourceTextUI.SupportForm_simpleButton2_Click_Exception, exception1.GetType().Name, exception1.Message);
                }
            }
        }


        /// <summary>
        /// Returns the zip path, or null when the dialog is cancelled or an unguarded step throws.
        /// With Custompath false the resource name is used as the path unchanged.
        /// </summary>
        private async Task<string> GenerateZipForSupport(bool Custompath = true) {
            try {
                var dir = new DirectoryInfo(dirSupport);
                if (dir.Exists) {
                    // Deleting the whole folder recursively drops leftovers from an earlier run,
                    // including nested folders that ClearDir alone cannot remove.
                    dir.Delete(true);
                }

                // DirectoryInfo caches its state, so Refresh is needed for Exists to reflect the
                // deletion before the folder is recreated.
                dir.Refresh();
                if (!dir.Exists) {
                    dir.Create();
                }

                string fileName = ResourceTextUI.SupportForm_GenerateZipForSupport_FileName;
                if (Custompath) {
                    var itemIdentForm = new CustomControl.FileDialogCustom.SaveFileDialogManager(appConfig, CustomControl.FileDialogCustom.IdentifierDialogIndex.Position10, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    var sfdFile = itemIdentForm.GetSaveFileDialog();
                    sfdFile.Filter = "Zip (*.zip)|*.zip";
                    sfdFile.FileName = fileName;
                    // Cancelling returns null before anything is collected, although the folder
                    // has already been emptied.
                    if (sfdFile.ShowDialog() != DialogResult.OK) {
                        return null;
                    }

                    itemIdentForm.SaveLastDirectory();
                    fileName = sfdFile.FileName;
                }

                // Hiding this form and raising the main window before the screenshot keeps this
                // dialog out of the captured area.
                Hide();
                form.BringToFront();
                List<string> files = new List<string>();
                // Device steps run only when the selector holds a ConnectedDeviceItem; otherwise
                // the zip holds only the app-level files gathered below.
                var device = form.deviceSelector.EditValue;
                if (device is ConnectedDeviceItem connectedDeviceItem) {
                    try
                    {
                        ClearDir();
                        await MakeScreenshot(files, connectedDeviceItem);
                        // MakeProfile has no try of its own, so if it throws, the catch below also
                        // skips the binary read.
                        if (appConfig.saveProfileForSupport) {
                            MakeProfile(files, connectedDeviceItem);                           
                        }

                        // The binary read needs both the user flag and a device whose read type is
                        // OneDimensional.
                        if (appConfig.saveBinForSupport && connectedDeviceItem.agDevice.DeviceReadType.Type == Domain.Device.DeviceReadType.OneDimensional) {
                            await MakeBin(files, connectedDeviceItem);
                        }                       
                    }
                    catch (Exception exceptionFile)
                    {
                        MainForm.logger.LogWarning(ResourceTextUI.SupportForm_GenerateZipForSupport_ExceptionCreateFile, exceptionFile.Message);
                    }
                    
                }

                // AddLogFiles and CopyAppSettingsFile handle their own errors, but the diagnostics
                // and directory-listing writers do not, so a write failure there aborts the whole
                // run through the outer catch.
                AddLogFiles(files);

                string diagnosticsFile = CreateAppDiagnosticsFile();
                if (!string.IsNullOrWhiteSpace(diagnosticsFile)) {
                    files.Add(diagnosticsFile);
                }
                string appSettingsFile = CopyAppSettingsFile();
                if (!string.IsNullOrWhiteSpace(appSettingsFile)) {
                    files.Add(appSettingsFile);
                }
                string appDirectorySearch = CreateDirectorySerachFile();
                if (!string.IsNullOrWhiteSpace(appDirectorySearch)) {
                    files.Add(appDirectorySearch);                    
                }

                // Zips the entire support folder into fileName; a zip error arrives here wrapped
                // and ends in the outer catch, which returns null.
                CreateZipFromFiles(fileName, files);
                // The form is shown again only on this success path.
                Show();
                return fileName;
            }
            catch (Exception exception) {
                MainForm.logger.LogWarning(exception, ResourceTextUI.SupportForm_GenerateZipForSupport_Exception, exception.Message);
                return null;
            }
        }

        /// <summary>
        /// Copies today's debug logs into a DebugLog subfolder, matching any log path that contains
        /// the current date either as yyyyMMdd digits or as the current culture's short date
        /// string. The first failed copy stops the loop; files already copied stay, and the error
        /// is logged.
        /// </summary>
        private void AddLogFiles(List<string> files) {
            try
            {
                var logDir = new DirectoryInfo(Path.Combine(dirSupport, "DebugLog"));
                if (!logDir.Exists) {
                    logDir.Create();
                }
                // Only the top level of the log directory is searched.
                string[] allLogFiles = Directory.GetFiles(form.appConfig.progDebugLogPath);
                var date = DateTime.Now.ToString("yyyyMMdd");
                var date2 = DateTime.Now.Date.ToShortDateString();
                // Contains tests the full path, so a date inside a directory name also makes a
                // file match.
                foreach (string path in allLogFiles.Where(f => f.Contains(date) || f.Contains(date2)).ToList()) {
                    string pathTo = Path.Combine(logDir.FullName, Path.GetFileName(path));
                    File.Copy(path, pathTo);
                    files.Add(pathTo);
                }
            }
            catch (Exception exceptionLog)
            {
                MainForm.logger.LogWarning(exceptionLog, ResourceTextUI.SupportForm_AddLogFiles_Exception, exceptionLog.Message);
            }
        }

        /// <summary>
        /// Wraps any zip error in a new exception that carries only the original message;
        /// GenerateZipForSupport catches and logs it.
        /// </summary>
        private void CreateZipFromFiles(string fileName, List<string> files) {
            try
            {
                ZipDirectory(dirSupport, fileName);
                BringToFront();
            }
            catch (Exception exceptionZip)
            {
                throw new Exception(string.Format(ResourceTextUI.SupportForm_CreateZipFromFiles_Exception ,exceptionZip.Message));
            }
        }


        /// <summary>
        /// Reads the device's binary data into the support folder through BinDataRead, waits until
        /// it reports finish, then adds the first top-level file whose extension equals FormatBin
        /// exactly. Failures are logged at debug level only, so the run goes on without the binary.
        /// </summary>
        private async Task MakeBin(List<string> files, ConnectedDeviceItem it) {
            try {
                var binRead = new BinDataRead(form, it.agDevice, form.barCheckButtonReadRecords, dirSupport);
                await binRead.Start(true, ResourceTextConfig.SupportForm_MakeBin_ReadMessage);
                await CheckStop(binRead);
                string[] allFiles = Directory.GetFiles(dirSupport);
                files.Add(allFiles.FirstOrDefault(f => Path.GetExtension(f) == ConfiguratorTypeConstant.FormatBin));
            }
            catch (Exception exceptionBin) {
                MainForm.logger.LogDebug(exceptionBin, ResourceTextUI.SupportForm_MakeBin_Exception);
            }
        }

        /// <summary>
        /// Builds a profile from the device's module tree, names it by serial prefix and time, and
        /// saves it through the main form. Example: serial AB12_3 gives AB12_yyMMdd_HHmmss plus the
        /// profile extension, inside the support folder.
        /// </summary>
        private void MakeProfile(List<string> files, ConnectedDeviceItem it) {
            var nodes = new List<Domain.Device.MultiCommandTaskEntry>();
            string path = Path.Combine(dirSupport,
                $"{it.agDevice.serial.Split('_').First()}_{DateTime.Now:yyMMdd}_{DateTime.Now:HHmmss}{ConfiguratorTypeConstant.FormatProfile}");

            // Fills nodes with the write commands derived from the module tree.
            DevConfigWrite.MakeNodeCommandsForWrite(it.agDevice.viewInfo.moduleTree, nodes);
            // Every command gets a reply equal to its own text with status ResultOK, so
            // GetProfileBytes receives the command set as if each command had been answered
            // successfully.
            nodes.ForEach((t) => {
                t.commands.ForEach((c) => {
                    c.reply = new Domain.Device.CommandReplyEntry {
                        reply = c.command,
                        status = Domain.Device.CommandResult.ResultOK
                    };
                });
            });
            byte[] profileByte = Devices.DeviceProfile.GetProfileBytes(it.agDevice, nodes, true);
            // A null result is logged and no profile file is added.
            if (profileByte == null) {
                MainForm.logger.LogWarning(ResourceTextUI.SupportForm_MakeProfile_ProfileByteEmpty);
                return;
            }

            // The list gets the path returned by SaveDeviceProfileToFile, not the requested path.
            string file = form.SaveDeviceProfileToFile(it.agDevice, profileByte, path);
            files.Add(file);
        }

        /// <summary>
        /// Captures the recorded main-window rectangle to a PNG and writes one text line with
        /// serial, firmware source version and secure level. Both share one try, so an error in the
        /// screenshot also skips the device text.
        /// </summary>
        private async Task MakeScreenshot(List<string> files, ConnectedDeviceItem it) {
            try {
                // One-second pause between hiding this form and copying the screen.
                await Task.Delay(1000);
                string screenFile = Path.Combine(dirSupport, "screenLog.png");
                using (Bitmap bmp = new Bitmap(bounds.Width, bounds.Height)) {
                    using (Graphics g = Graphics.FromImage(bmp)) {
                        // CopyFromScreen takes whatever is visible in that rectangle, including
                        // other windows over it; a zero width or height makes the Bitmap
                        // constructor throw, which the catch below logs.
                        g.CopyFromScreen(new Point(bounds.Left, bounds.Top), Point.Empty, bounds.Size);
                    }

                    bmp.Save(screenFile, System.Drawing.Imaging.ImageFormat.Png);
                    files.Add(screenFile);
                }
                string deviceInfoFile = Path.Combine(dirSupport, "paramdevice.txt");
                File.WriteAllText(deviceInfoFile, $"Номер устройства:{it.agDevice.serial},Прошивка {it.agDevice.fw.sourceVersion}, Уровень защиты {it.agDevice.secureLevel}");
                files.Add(deviceInfoFile);
            }
            catch (Exception exceptionScreen) {
                MainForm.logger.LogWarning(ResourceTextUI.SupportForm_MakeScreenshot_Exception, exceptionScreen.Message);
            }
        }

        /// <summary>
        /// Saves the app config through MainForm.SaveAppConfig and copies the resulting file into
        /// the support folder under its own name; returns null when that file is missing or any
        /// step throws.
        /// </summary>
        private string CopyAppSettingsFile() {
            try
            {
                string fileConfigApp = MainForm.SaveAppConfig();
                if (!File.Exists(fileConfigApp))
                {
                    MainForm.logger.LogWarning(ResourceTextUI.SupportForm_CopyAppSettingsFile_FileEmpty);
                    return null;
                }
                FileInfo fileInfo = new FileInfo(fileConfigApp);
                string pathUiSettings = Path.Combine(dirSupport, fileInfo.Name);
                File.Copy(fileConfigApp, pathUiSettings);
                return pathUiSettings;
            }
            catch (Exception exception)
            {
                MainForm.logger.LogWarning(ResourceTextUI.SupportForm_CopyAppSettingsFile_Exception, exception.Message);
                return null;

            }            
        }

        /// <summary>
        /// Writes tree listings of the app data and documents directories. The support folder lies
        /// inside the app data directory, so the listing also shows the files gathered so far. A
        /// failed write propagates to GenerateZipForSupport.
        /// </summary>
        private string CreateDirectorySerachFile() {
            string path = Path.Combine(dirSupport, "appDirectory.txt");            
            StringBuilder sb = new StringBuilder();            
            sb.AppendLine("===== ФАЙЛЫ ПРИЛОЖЕНИЯ =====");
            sb.AppendLine(ScanDirectoryTree(StoragePath.appDataDir));            
            sb.AppendLine("===== ФАЙЛЫ ПРИЛОЖЕНИЯ (ДОКУМЕНТ) =====");
            sb.AppendLine(ScanDirectoryTree(StoragePath.documentsDir));                       

            File.WriteAllText(path, sb.ToString());
            return path;
        }

        /// <summary>
        /// Lists a directory recursively: a bracketed folder line, its files with size and
        /// creation, write and access times, then subfolders indented two more spaces. Example:
        /// root A holding file x and subfolder B gives [A], then "  ├─ x (...)", then "  [B]". The
        /// first error ends the whole scan, keeping what was written and appending the message.
        /// </summary>
        private string ScanDirectoryTree(string path) {
            StringBuilder sb = new StringBuilder();

            void ScanDir(string dir, string indent) {
                sb.AppendLine(indent + "[" + Path.GetFileName(dir) + "]");

                foreach (var f in Directory.GetFiles(dir)) {
                    var fi = new FileInfo(f);
                    sb.AppendLine(indent + "  ├─ " + fi.Name + " " +
                                  $"({fi.Length} bytes, " +
                                  $"C:{fi.CreationTime:yyyy-MM-dd HH:mm}, " +
                                  $"M:{fi.LastWriteTime:yyyy-MM-dd HH:mm}, " +
                                  $"A:{fi.LastAccessTime:yyyy-MM-dd HH:mm})");
                }

                foreach (var d in Directory.GetDirectories(dir)) {
                    ScanDir(d, indent + "  ");
                }
            }

            try {
                ScanDir(path, "");
            }
            catch (Exception ex) {
                sb.AppendLine("Ошибка сканирования: " + ex.Message);
            }
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Joins the system, culture and assembly sections into diagnostics.txt; each section
        /// catches its own errors, but the file write itself does not.
        /// </summary>
        private string CreateAppDiagnosticsFile() {
            string path = Path.Combine(dirSupport, "diagnostics.txt");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(CreateAppDiagnosticsInfo());
            sb.AppendLine(GetCultureDiagnostics());
            sb.AppendLine(GetLoadedAssembliesInfo());
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        /// <summary>
        /// All sections append to one builder, so an error keeps the lines already written; the
        /// outer catch appends the full exception text, stack trace included, not only the message.
        /// </summary>
        private string CreateAppDiagnosticsInfo() {
            var sb = new StringBuilder();
            try {
                // ================= SYSTEM =================
                sb.AppendLine("===== DIAGNOSTICS / SYSTEM INFO =====");
                sb.AppendLine($"Дата: {DateTime.Now}");
                sb.AppendLine($"Версия приложения: {ConfiguratorTypeConstant.MainFormConf + System.Windows.Forms.Application.ProductVersion + (Domain.Session.ApplicationParameter.IsBeta ? " - Beta" : string.Empty)}");
                sb.AppendLine();

                // ================= OS =================
                sb.AppendLine("===== ОПЕРАЦИОННАЯ СИСТЕМА =====");
                sb.AppendLine($"OS: {Environment.OSVersion}");
                sb.AppendLine($"64-bit OS: {Environment.Is64BitOperatingSystem}");
                sb.AppendLine();

                // ================= .NET =================
                sb.AppendLine("===== .NET =====");
                sb.AppendLine($".NET Framework: {Environment.Version}");
                sb.AppendLine($"64-bit process: {Environment.Is64BitProcess}");
                sb.AppendLine();

                // ================= SCREEN =================
                sb.AppendLine("===== ЭКРАН =====");
                // DPI comes from the main form's graphics, while resolution comes from the primary
                // screen only.
                using var graphics = form.CreateGraphics();
                var dpi = (int)graphics.DpiX;
                sb.AppendLine($"DPI приложения: {dpi}");
                sb.AppendLine($"Разрешение экрана: {Screen.PrimaryScreen.Bounds.Width}x{Screen.PrimaryScreen.Bounds.Height}");
                sb.AppendLine($"Количество экранов: {Screen.AllScreens.Length}");
                sb.AppendLine();

                // ================= RESOURCES =================
                sb.AppendLine("===== РЕСУРСЫ =====");
                // Managed heap size from GC.GetTotalMemory without forcing a collection, in whole
                // MB by integer division: 5,000,000 bytes shows as 4.
                sb.AppendLine($"RAM (process): {GC.GetTotalMemory(false) / (1024 * 1024)} MB");
                sb.AppendLine();

                // ================= PROCESS =================
                sb.AppendLine("===== ПРОЦЕСС =====");

                var proc = Process.GetCurrentProcess();

                sb.AppendLine($"Время запуска: {proc.StartTime}");
                // Uptime is the local current time minus the process start time.
                sb.AppendLine($"Аптайм: {DateTime.Now - proc.StartTime}");
                sb.AppendLine($"Handles: {proc.HandleCount}");
                sb.AppendLine($"Threads: {proc.Threads.Count}");
                sb.AppendLine();
                //DISCK
                try
                {
                    // Disk info has its own try, so a failing drive query keeps the sections above
                    // and only turns this part into an error line.
                    sb.AppendLine("===== ДИСКОВОЕ ПРОСТРАНСТВО =====");
                    sb.AppendLine("----- Хранилище приложения -----");
                    string rootAppStorage = Path.GetPathRoot(StoragePath.appDataDir);
                    var driveAppStorage = new DriveInfo(rootAppStorage);
                    sb.AppendLine($"Путь приложения: {StoragePath.appDataDir}");
                    sb.AppendLine($"Диск: {rootAppStorage}");
                    // Each size is divided by 1,048,576 and truncated.
                    sb.AppendLine($"Доступно пользователю: {driveAppStorage.AvailableFreeSpace / (1024 * 1024)} MB");
                    sb.AppendLine($"Свободно всего:      {driveAppStorage.TotalFreeSpace / (1024 * 1024)} MB");
                    sb.AppendLine($"Объем диска:         {driveAppStorage.TotalSize / (1024 * 1024)} MB");
                    //documentsDir
                    sb.AppendLine("----- Хранилище приложения (документы) -----");
                    string rootAppStorageDoc = Path.GetPathRoot(StoragePath.documentsDir);
                    var driveAppStorageDoc = new DriveInfo(rootAppStorageDoc);
                    sb.AppendLine($"Путь приложения: {StoragePath.documentsDir}");
                    sb.AppendLine($"Диск: {rootAppStorageDoc}");
                    sb.AppendLine($"Доступно пользователю: {driveAppStorageDoc.AvailableFreeSpace / (1024 * 1024)} MB");
                    sb.AppendLine($"Свободно всего:      {driveAppStorageDoc.TotalFreeSpace / (1024 * 1024)} MB");
                    sb.AppendLine($"Объем диска:         {driveAppStorageDoc.TotalSize / (1024 * 1024)} MB");
                }
                catch (Exception ex) {
                    sb.AppendLine("Ошибка получения информации о диске: " + ex.Message);
                }
            }
            catch (Exception ex) {
                sb.AppendLine("Ошибка при создании файла диагностики: " + ex);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reports current, default and thread cultures, their date and number formats, and a trial
        /// parse under the current culture.
        /// </summary>
        private string GetCultureDiagnostics() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("===== КУЛЬТУРА И ЛОКАЛИЗАЦИЯ =====");

            try {
                var ci = CultureInfo.CurrentCulture;
                var ui = CultureInfo.CurrentUICulture;

                sb.AppendLine($"CurrentCulture: {ci.Name} — {ci.DisplayName}");
                sb.AppendLine($"CurrentUICulture: {ui.Name} — {ui.DisplayName}");
                sb.AppendLine();
                sb.AppendLine("===== FORMAT SETTINGS =====");

                sb.AppendLine($"ShortDatePattern: {ci.DateTimeFormat.ShortDatePattern}");
                sb.AppendLine($"LongDatePattern:  {ci.DateTimeFormat.LongDatePattern}");
                sb.AppendLine($"ShortTimePattern: {ci.DateTimeFormat.ShortTimePattern}");

                sb.AppendLine($"NumberDecimalSeparator: {ci.NumberFormat.NumberDecimalSeparator}");
                sb.AppendLine($"NumberGroupSeparator:   {ci.NumberFormat.NumberGroupSeparator}");

                sb.AppendLine();

                sb.AppendLine("===== SYSTEM CULTURES =====");

                sb.AppendLine($"InstalledUICulture: {CultureInfo.InstalledUICulture}");
                sb.AppendLine($"DefaultThreadCurrentCulture: {CultureInfo.DefaultThreadCurrentCulture}");
                sb.AppendLine($"DefaultThreadCurrentUICulture: {CultureInfo.DefaultThreadCurrentUICulture}");
                sb.AppendLine();

                sb.AppendLine("===== THREAD CULTURE =====");
                sb.AppendLine($"Thread.CurrentCulture: {System.Threading.Thread.CurrentThread.CurrentCulture}");
                sb.AppendLine($"Thread.CurrentUICulture: {System.Threading.Thread.CurrentThread.CurrentUICulture}");
                sb.AppendLine();

                sb.AppendLine("===== ТЕСТОВЫЙ ПАРСИНГ =====");

                try
                {
                    // A fixed day-first dotted date-time and a comma-decimal number; whether they
                    // parse shows whether the current culture reads these forms.
                    string testDate = "16.05.2025 08:48:11";
                    string testNum = "1234,56";

                    if (DateTime.TryParse(testDate, out var d))
                        sb.AppendLine($"Успешный парсинг даты \"{testDate}\": {d}");
                    else
                        sb.AppendLine($"Не успешный парсинг даты \"{testDate}\"");

                    // Under a culture whose decimal separator is a period, the comma can be taken
                    // as a group separator and the parse succeeds with a different value, so the
                    // printed value matters, not only success.
                    if (double.TryParse(testNum, out var dbl))
                        sb.AppendLine($"Успешный парсинг числа \"{testNum}\": {dbl}");
                    else
                        sb.AppendLine($"Не успешный парсинг числа \"{testNum}\"");
                }
                catch (Exception e)
                {
                    sb.AppendLine("Ошибка тестового парсинга: " + e.Message);
                }

                sb.AppendLine();
            }
            catch (Exception ex) {
                sb.AppendLine("Ошибка диагностики культуры: " + ex.Message);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists loaded assemblies sorted by name with their versions; an assembly that throws
        /// while reporting its name is skipped so the rest still appear.
        /// </summary>
        private string GetLoadedAssembliesInfo() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("===== ЗАГРУЖЕННЫЕ СБОРКИ (.DLL) =====");

            try {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.GetName().Name);

                foreach (var a in assemblies) {
                    try {
                        var name = a.GetName();
                        sb.AppendLine($"{name.Name} — v{name.Version}");
                    }
                    catch {
                        // защита от проблемных сборок
                    }
                }
            }
            catch (Exception ex) {
                sb.AppendLine("Ошибка получения списка сборок: " + ex.Message);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Deletes the files at the top of the support folder and in each direct subfolder, then
        /// the subfolder itself. A subfolder with its own subfolders makes the non-recursive Delete
        /// throw, which stops the clearing and is only logged.
        /// </summary>
        private void ClearDir() {
            try {
                if (Directory.Exists(dirSupport)) {
                    ClearDirectory(dirSupport);
                    var otherDir = new DirectoryInfo(dirSupport).GetDirectories();
                    foreach (DirectoryInfo info in otherDir) {
                        ClearDirectory(info.FullName);
                        info.Delete();
                    }

                }
            }
            catch (Exception e) {
                MainForm.logger.LogWarning(ResourceTextUI.SupportForm_ClearDir_Exception, dirSupport, e.Message);
            }
        }

        /// <summary>
        /// Deletes only files directly inside directory, never subfolders.
        /// </summary>
        private void ClearDirectory(string directory) {
            var dir = new DirectoryInfo(directory);
            FileInfo[] fileList = dir.GetFiles();
            foreach (FileInfo fi in fileList) {
                fi.Delete();
            }
        }

        //-----------------------Загрузка конфигурации----------------------

        private static async Task<bool> CheckStop(BinDataRead binRead) {
            // Waits 500 ms before the first check, then polls finish every 500 ms; it returns only
            // once finish is true, and the result is always true.
            await Task.Delay(500);
            while (!binRead.finish) {
                await Task.Delay(500);
            }
            return true;
        }

        //-----------------------ZIP----------------------------------------
        public static void AddFilesToZip(string zipPath, string[] files) {
            // Builds a flat zip from the listed files, each entry named by its bare file name;
            // missing files are skipped. A null or empty list returns before any existing zip is
            // deleted.
            if (files == null || files.Length == 0) return;
            // Deleting first makes Update mode start a new archive instead of adding to an old
            // one.
            if (File.Exists(zipPath)) File.Delete(zipPath);
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Update)) {
                foreach (var file in files) {
                    if (File.Exists(file)) {
                        FileInfo finfo = new FileInfo(file);
                        zip.CreateEntryFromFile(finfo.FullName, finfo.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Zips every file under sourceDir recursively, keeping the folder structure in the entry
        /// names. A missing source is logged and no zip is written.
        /// </summary>
        public static void ZipDirectory(string sourceDir, string zipPath) {
            if (!Directory.Exists(sourceDir)) {
                MainForm.logger.LogWarning(ResourceTextUI.SupportForm_ZipDirectory_DirectoryNotExist, sourceDir);
                return;
            }

            // Create mode needs the target not to exist, hence the delete.
            if (File.Exists(zipPath)) {
                File.Delete(zipPath);
            }

            using (var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create)) {
                // The base path ends in exactly one separator so Substring strips it cleanly: for
                // source folder SendToSupport, the file SendToSupport\DebugLog\a.log becomes entry
                // DebugLog\a.log.
                string basePath = Path.GetFullPath(sourceDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

                foreach (var file in Directory.GetFiles(sourceDir, "*", SearchOption.AllDirectories)) {
                    string filePath = Path.GetFullPath(file);
                    string entryName = filePath.Substring(basePath.Length);

                    archive.CreateEntryFromFile(
                        filePath,
                        entryName,
                        CompressionLevel.Optimal
                    );
                }
            }
        }

        /// <summary>
        /// Opens the help page through the shell.
        /// </summary>
        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
            Process.Start("https://help.example/");
        }

        /// <summary>
        /// Cancelling the close and hiding keeps the instance alive, so closing never disposes it.
        /// </summary>
        private void SupportForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;
            Hide();
        }

        private void SupportForm_Load(object sender, EventArgs e) {
            // Load runs once per instance and closing only hides, so each extension suffix is
            // appended to its caption only once.
            chkBin.Text += $" {ConfiguratorTypeConstant.FormatBin}";
            chkProfile.Text += $" {ConfiguratorTypeConstant.FormatProfile}";
        }
    }
}

/*
 * Edits the camera list of a device module in a grid, with lookups for photo server and media mode
 * and a "send all" check box, all backed by one camera config object. Reads flow out through
 * GetReadCommands or GetStatusCommands and come back through ConfigReaded or StatusConfigReaded,
 * which parse the replies into the config, push values into the editors and refresh the grid.
 * Writes go through BeforeWriteConfig, which clamps bad periods, and then GetFullConfig. The Load
 * handler must run first: it binds the grid, fills the editor lists and creates the FileProcess
 * and basepath that image downloads use. Grid buttons send per-camera device commands using the
 * 1-based camera number, and the watch column downloads a stored image in 512-byte chunks, saves
 * it and opens it.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DryIoc;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Session;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using Polly;
using Squirrel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-camera")]
    public partial class AgstCameraSettings : BaseControl, GSMConf.BaseControls.IModuleControl
    {
        /// <summary>
        /// Supplies mainForm, which owns the file-transfer progress and the device state panel
        /// updated after downloads.
        /// </summary>
        private readonly InvokeContainer invoker;

        /// <summary>
        /// Filled in Load from the EventActionsCamera enum list.
        /// </summary>
        public List<LueDataType<int>> Eventlist { get; set; }
        public LueDataType<int>[] EventsList = null;
        /// <summary>
        /// Built in the constructor; its id comes from the ControlId attribute, or from the type
        /// name when the attribute is absent.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        public int version { get; } = 3;

        protected ILogger<AgstCameraSettings> logger { get; set; }
        protected Configs.AGST.AgstCameraConfig config { get; set; }
        protected Configs.AGST.AgstEventsConfig configevent { get; set; }

        /// <summary>
        /// Exposes the camera config through the shared base config type.
        /// </summary>
        public Configs.BaseConfig MainConfig { get => config; }

        /// <summary>
        /// Set in Load to the device folder under the documents directory; downloaded images go
        /// into its TEMP subfolder.
        /// </summary>
        private string basepath;

        /// <summary>
        /// Created in Load, so ReadFileFromFullPath cannot run before the control has loaded.
        /// </summary>
        private FileProcces FileProcess;

        /// <summary>
        /// InitializeComponent runs first so the designer-created editors exist before any field
        /// below is used.
        /// </summary>
        public AgstCameraSettings(Devices.IAGDevice agDevice, ILogger<AgstCameraSettings> baseLogger, Configs.AGST.AgstCameraConfig config, Configs.AGST.AgstEventsConfig configevent, InvokeContainer invoker,AppConfig appConfig) : base(agDevice, baseLogger,appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;
            this.configevent = configevent;

            // For this class the attribute is present, so the tree item id is "agst-camera".
            var ctrlIdAttr = GetType().GetCustomAttribute<ControlIdAttribute>();
            string ctrlId = (ctrlIdAttr is not null) ? ctrlIdAttr.id : GetType().Name;

            treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstCameraSettings_Tab, id = ctrlId, control = this };
        }

        /// <summary>
        /// Wired to rieAction in Load; it only marks the config as changed, because the action
        /// value itself reaches the row through the grid binding.
        /// </summary>
        private void RieAction_EditValueChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }

        /// <summary>
        /// The lookup values come from int enum lists, so EditValue is unboxed to int before it is
        /// stored.
        /// </summary>
        private void rieMedia_EditValueChanged(object sender, EventArgs e)
        {
            config.media = (int)((LookUpEdit)sender).EditValue;
            config.BaseConfig_PropertyChanged();
        }

        /// <summary>
        /// Обработка событий для действий камеры
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor commits the value still in the in-place editor to the bound camera row,
            // so listeners of the change notification see the new value; Load attaches this
            // handler to the camera size editor.
            gvCam.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// The last argument asks for a full read only when the requested read type is Full.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Full);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Any pending in-place edit is dropped, so it cannot be posted over the values parsed
            // from the device.
            gvCam.CloseEditor();
            gvCam.Invalidate();

            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();

            // Setting EditValue raises the editors' EditValueChanged handlers, which store the
            // same values back and mark the config as changed.
            riephotoServer.EditValue = config.photoServer;
            rieMedia.EditValue = config.media;

            gcCam.RefreshDataSource();


            // The check box is bound only after parsing, so it starts from the value read from the
            // device.
            GSMConf.FormHelper.ControlHelper.SetDataSource(sendAllPhoto, config, nameof(config.sendAll));
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The true flag parses the replies as status data rather than as settings.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();

            riephotoServer.EditValue = config.photoServer;
            rieMedia.EditValue = config.media;
            // Event names are rebuilt because event aliases may have changed since the last read.
            EventsListCheck();
            gcCam.RefreshDataSource();
            gvCam.RefreshData();
        }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Posts the in-place edit first so the checks see it, then replaces any negative period
        /// with 0 and logs the 1-based camera number. It always returns true.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            gvCam.PostEditor();
            EventsListCheck();
            var validationResult = true;
            for (int i = 0; i < config.Cameraconf.Count; i++)
            {
                Configs.AGST.AgstCamera cam = config.Cameraconf[i];
                if (cam.camPeriod < 0)
                {
                    cam.camPeriod = 0;
                    logger.LogWarning(ResourceTextUI.AgstCameraSettings_BeforeWriteConfig_ParamSetDefualt, i + 1);
                }
                if (cam.camEventPeriod < 0)
                {
                    cam.camEventPeriod = 0;
                    logger.LogWarning(ResourceTextUI.AgstCameraSettings_BeforeWriteConfig_EventParamSetDefualt, i + 1);
                }

            }

            return validationResult;
        }

        public void BeforeControlShow()
        {
            // Starts the periodic status polling provided by the base control.
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile = false)
        {
            // Always writes the whole camera config; GetDifferentConfig is not supported.
            return config.GetFullCommandsToWrite(GetModuleConfig(),isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // One camera config per container scope, so the control and any other consumer in that
            // scope share the same instance.
            dc.Register<Configs.AGST.AgstCameraConfig>(Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Same list as a normal read, but in status mode, with the full flag taken from the
            // device's current read type.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Full, true);
        }

        private void gvCam_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // The number column shows the 1-based row handle and writes it back to the camera
                // when it differs, so nmb follows the displayed order; row handle 2 gives "3" and
                // sets nmb to 3.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.Cameraconf[gvCam.GetDataSourceRowIndex(e.RowHandle)].nmb != (Convert.ToInt32(e.DisplayText)))
                {
                    config.Cameraconf[gvCam.GetDataSourceRowIndex(e.RowHandle)].nmb = Convert.ToInt32(e.DisplayText);
                }
            }
            else if (e.Column == gcEventAction)
            {

                // EventsListCheck puts the event prefix into every item name, so text without it
                // (for example, no action checked) is drawn blank.
                if (!e.DisplayText.Contains(ResourceTextUI.AgstCameraSettings_CAMERAEVENT_TextEvent))
                {
                    e.DisplayText = "";
                    return;
                }
            }
            else if (e.Column == gcWatch)//кнопка загрузки файлов
            {
                // Once a photo is ready and its button was pressed, an image icon is drawn centred
                // in the cell; in a 65-pixel cell a 25-pixel icon starts 20 pixels in.
                Configs.AGST.AgstCamera camera = config.Cameraconf[e.RowHandle];
                //отображвть нажатую кнопку и выбранные файлы
                if (camera.canShowImage && camera.btnclick)
                {
                    var image =  svgImageCollection1.GetImage("image", new Size(25, 25));
                    e.Cache.DrawImage(image, e.Bounds.X + (e.Bounds.Width - image.Width) / 2, e.Bounds.Y - 2);
                    gvCam.PostEditor();
                }
            }
        }
        private void riephotoServer_EditValueChanged(object sender, EventArgs e)
        {
            // Same int unboxing as the media lookup; the server list is built from the Servers
            // enum in Load.
            config.photoServer = (int)((LookUpEdit)sender).EditValue;
            config.BaseConfig_PropertyChanged();
        }

        private void AgstCameraSettings_Load(object sender, EventArgs e)
        {
            // The grid edits the config's camera list directly, so cell changes land in the config
            // objects.
            gcCam.DataSource = config.Cameraconf;
            gcCam.RefreshDataSource();

            LookUpEditExtention.InitLookUp(ref riephotoServer, EnumHelper.GetLueDataList<Configs.AGST.Servers, int>().ToArray());
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieCamSize, EnumHelper.GetLueDataList<Configs.AGST.CameraSize, int>().ToArray(), null, rieCbActions_EditValueChanged);
            Eventlist = EnumHelper.GetLueDataList<Configs.AGST.EventActionsCamera, int>(true);
            rieAction.EditValueChanged += RieAction_EditValueChanged;
            rieAction.DisplayMember = "name";
            rieAction.ValueMember = "id";
            
            // The media list is filtered for the connected device type before it is shown.
            LookUpEditExtention.InitLookUp(ref rieMedia, Configs.AGST.MediaModeCurrentDevice.SpecifyTypeDevice(EnumHelper.GetLueDataList<Configs.AGST.MediaMode, int>(), agDevice).ToArray(), rieMedia_EditValueChanged);
            
            // Period cells accept digits only.
            RepositoryItemTextEdit textEditM = new();
            GSMConf.Controls.AuxiliaryUserControl.ControlExtention.TextEditMaskExtention.AddMask(textEditM, "[0-9]*", gcCamEventPeriod, false);
            gcCamPeriod.ColumnEdit = textEditM;

            // Compression input is limited to three digits; gvCam_CellValueChanged then clamps it
            // to 20–250.
            RepositoryItemTextEdit textEdit1 = new();
            GSMConf.Controls.AuxiliaryUserControl.ControlExtention.TextEditMaskExtention.AddMask(textEdit1, "[0-9]{0,3}", gcCompression, false);


            FileProcess = new FileProcces(invoker.mainForm, agDevice);
            // Files are kept per device serial number.
            basepath = StoragePath.documentsDir + "\\FILES\\" + agDevice.serial + "\\";

            int version = GetModuleConfig().version;

            // The media selector is shown only for module config version 2 or later on SM300 or
            // IZZ devices.
            if(version<2 || !(DevTypeIs(TypeDevevice.SM300) || DevTypeIs(TypeDevevice.IZZ)) )
            {
                lciMedia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
               
            // The state and watch columns are hidden for module config versions below 3.
            if (version < 3)
            {
                gcState.Visible = false;
                gcWatch.Visible = false;
            }
               
            EventsListCheck();
            // Replaces the default button with the photo icon from the image collection.
            riePhoto.Buttons[0].Kind = ButtonPredefines.Glyph; //смена кнопки диалога
            riePhoto.Buttons[0].Image = svgImageCollection1.GetImage("photo", new Size(18, 18));
            gcCamSet.ToolTip = String.Format(ResourceTextUI.AgstCameraSettings_AgstCameraSettings_Load_CamSetToolTip, Environment.NewLine,Environment.NewLine);
        }

        /// <summary>
        /// Builds one action item per configured event, with value 1 &lt;&lt; i so that checked
        /// items combine into a bit mask; a third event aliased "Door" gets value 4 and text
        /// "&lt;prefix&gt; 3 Door". Aliases of one character or less are left out. C# masks the
        /// shift count, so from the 33rd event on the values repeat (1 &lt;&lt; 32 is 1).
        /// </summary>
        private void EventsListCheck()
        {
            LueDataType<int>[] events = new LueDataType<int>[configevent.events.Count];
            int i = 0;
            foreach (Configs.AGST.AgstEvent item in configevent.events)
            {
                if (item is not null & item?.alias?.Length>1)
                {
                    events[i] = new LueDataType<int>(1 << i, ResourceTextUI.AgstCameraSettings_CAMERAEVENT_TextEvent+" "+(i+1).ToString()+" "+ item.alias);
                }
                else events[i] = new LueDataType<int>(1 << i, ResourceTextUI.AgstCameraSettings_CAMERAEVENT_TextEvent + " " + (i + 1).ToString());
                i++;
            }
            // Replaces the items of the action editor used by every row.
            rieAction.InitRepository(events);
        }

        private void sendAllPhoto_CheckStateChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }

        /// <summary>
        /// Sends CAMERASET with the 1-based number of the focused camera and waits for the reply;
        /// the outcome is only logged.
        /// </summary>
        private async void rieCamSet_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvCam.GetFocusedDataSourceRowIndex();
            var cmdEntry = await agDevice.chat.ProcessCommandBlocked($"CAMERASET={(index + 1)};");
            if (cmdEntry.reply?.status == CommandResult.Ok)
            {
                logger.LogInformation(ResourceTextUI.AgstCameraSettings_rieCamSet_ButtonClick_CommandOk,index+1);
            }
            else logger.LogWarning(ResourceTextUI.AgstCameraSettings_rieCamSet_ButtonClick_CommandNotOk, cmdEntry.command);
        }

        /// <summary>
        /// Hides the watch icon before requesting a new photo with PHOTOMAKE; btnclick records
        /// whether the device accepted the request.
        /// </summary>
        private async void riePhoto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvCam.GetFocusedDataSourceRowIndex();
            if (config.Cameraconf.Count >= index)
                config.Cameraconf[index].canShowImage = false;
            var cmdEntry = await agDevice.chat.ProcessCommandBlocked($"PHOTOMAKE={(index + 1)};");
            if (cmdEntry.reply?.status == CommandResult.Ok)
            {
                logger.LogInformation(ResourceTextUI.AgstCameraSettings_riePhoto_ButtonClick_StartEvent, index + 1);
                config.Cameraconf[index].btnclick = true;
            }
            else
            {
                logger.LogWarning( cmdEntry.command + cmdEntry?.reply?.status,Array.Empty<object>());
                config.Cameraconf[index].btnclick = false;
            }
        }

        /// <summary>
        /// Ограничения для степени сжатия
        /// </summary>
        private void gvCam_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Clamps compression to 20–250, so 300 becomes 250 and 5 becomes 20. SetRowCellValue
            // raises this event again, but the new value is already in range, so nothing further
            // changes.
            if(e.Column== gcCompression)
            {
                if ((int)e.Value>250)
                {
                    gvCam.SetRowCellValue(e.RowHandle, gcCompression, 250);
                }
                else if((int)e.Value < 20)
                {
                    gvCam.SetRowCellValue(e.RowHandle, gcCompression, 20);
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor over the watch cell of a camera whose image is ready and non-empty;
        /// the bounds check is needed because the hit row handle can be negative or past the list.
        /// </summary>
        private void gvCam_MouseMove(object sender, MouseEventArgs e) //смена курсора над кнопкой в случае наличия загруженного файла
        {
            var view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);
            if (hi.RowHandle < config.Cameraconf.Count && hi.RowHandle >= 0 && hi.Column == gcWatch && config.Cameraconf[hi.RowHandle].canShowImage && config.Cameraconf[hi.RowHandle].imagesize > 0)
            {
                view.GridControl.Cursor = Cursors.Hand;
            }
        }


        /// <summary>
        /// Clicking the watch cell downloads the camera's image and opens it with the shell, but
        /// only if the download succeeded and the file extension is one a GDI+ decoder knows.
        /// </summary>
        private async void gvCam_RowClick(object sender, RowClickEventArgs e) //нажатие кнопки для открытия изображения
        {
            if (gvCam.CalcHitInfo(e.X, e.Y).Column == gcWatch)
            {
                var index = gvCam.GetDataSourceRowIndex(e.RowHandle);
                if (index < 0 || index >= config.Cameraconf.Count)
                    return;
                Configs.AGST.AgstCamera camera = config.Cameraconf[index];
                if (camera.canShowImage && camera.imagesize > 0)
                {
                    var path = await ReadFileFromFullPath(camera.imagepath, camera.imagesize);
                    if (!String.IsNullOrEmpty(path) && IsImageFile(path))
                    {
                        Process.Start(path);
                    }
                }
            }
        }

        /// <summary>
        /// Decoder extension lists look like "*.JPG;*.JPEG", so each entry is split, stripped of
        /// "*" and compared case-insensitively with an extension such as ".jpg".
        /// </summary>
        private static bool IsImageFile(string path)
        {
            var ext = Path.GetExtension(path);
            if (String.IsNullOrEmpty(ext))
                return false;
            return System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders()
                .SelectMany(c => c.FilenameExtension.Split(';'))
                .Any(p => String.Equals(p.Trim().TrimStart('*'), ext, StringComparison.OrdinalIgnoreCase));
        }

       /// <summary>
       /// Downloads a device file and returns the local path, or null on bad size, cancellation,
       /// error or exception. A 1300-byte file becomes READFILE reads at 0 and 512 of 512 bytes
       /// each plus one of 276 bytes at 1024.
       /// </summary>
       public async Task<string> ReadFileFromFullPath(string fullpath, int fullSize)
        {
            try
            {
                logger.LogInformation(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_Start, fullpath);
                // Progress starts before the size check, so even a rejected size ends with a Stop
                // message.
                await FileProcess.Start(true, String.Format(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_ProcessMessage, Path.GetFileName(fullpath)), true, true, 10);

                int partSize = 512; //размер передаваемой части
                int fullreadsCount = fullSize / partSize;
                var commandsList = new List<CommandEntry>();

                if (fullSize<=0)
                {
                    FileProcess.Stop(String.Format(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_ProcessLenFile, fullSize));
                    return null;
                }
                for (var i = 0; i < fullreadsCount; i++)
                {
                    var start = i * partSize;
                    commandsList.Add(new CommandEntry() { command = $"READFILE={start},{partSize},{fullpath};" });
                }

                if (fullSize % partSize != 0)
                {
                    commandsList.Add(new CommandEntry() { command = $"READFILE={fullreadsCount * partSize},{(fullSize % partSize)},{fullpath};" });

                }

                var tasks = new List<MultiCommandTaskEntry>
            {
                new MultiCommandTaskEntry()
                {
                    commands = commandsList
                }
            };


                // All chunk commands run as one multi-command task, with progress reported to the
                // main form.
                await FileProcess.ReadFile(tasks, 3600 * 24, invoker.mainForm.OnProgressFileExecuteMillBytes);
                
                // On cancellation nothing is written and null is returned.
                if (FileProcess._cancTocenSource.IsCancellationRequested)
                {
                    logger.LogInformation(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_Cancellation, fullpath);
                    return null;
                }
                taskCancel.Cancel();

                var mstask = tasks.FirstOrDefault();
                byte[] file = new byte[fullSize];
                int curindex = 0;

                var success = true;
                if (mstask != null)
                {
                    foreach (var partcommands in mstask.commands)
                    {
                        if (partcommands.reply is not null && partcommands.reply?.reply?.Length > 0 && partcommands.reply?.rawReply?.Length > 0)
                        {
                            // pos is the index just after the first comma, or 0 when there is
                            // none; the text before it is checked for an error marker.
                            int pos = (partcommands.reply.reply.IndexOf(',') + 1);
                            string str = partcommands.reply.reply.Substring(0, pos);

                            if (str.Contains("ERR"))
                            {
                                success = false;
                                logger.LogError(partcommands.command + "=" + str);
                                break;
                            }
                            else if (pos > 0 && pos < partcommands.reply.rawReply.Length - 1)
                            {
                                var len = partcommands.reply.rawReply.Length - pos - 1;
                                Array.Copy(partcommands.reply.rawReply, pos, file, curindex, len);
                                curindex += len;
                            }
                            else
                            {
                                success = false;
                                break;
                            }
                        }
                        else
                        {
                            success = false;
                            break;
                        }
                    }
                }
                if (success)
                {
                    // Keeps only the last backslash-separated part of the device path as the local
                    // file name.
                    var fullname = $"{basepath}\\TEMP\\{Path.GetFileName(fullpath.Split('\\').LastOrDefault())}";
                    Directory.CreateDirectory($"{basepath}\\TEMP\\");
                    File.WriteAllBytes(fullname, file);
                    FileProcess.Stop(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_ProcessStop);
                    logger.LogInformation(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_ProgressSuccessfully, fullpath);
                    // Both outcomes refresh the device state and set the progress bar to 100.
                    invoker.mainForm.devStatePanel.UpdateState(agDevice);
                    invoker.mainForm.barItemProgress.EditValue = 100;
                    return fullname;
                }
                else
                {
                    FileProcess.Stop(String.Format(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_FiledProcess, Path.GetFileName(fullpath)));
                    invoker.mainForm.devStatePanel.UpdateState(agDevice);
                    invoker.mainForm.barItemProgress.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged at debug level and end the progress with the failure
                // message.
                logger.LogDebug(ex, ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_Exception, fullpath);
                FileProcess.Stop(String.Format(ResourceTextUI.AgstCameraSettings_ReadFileFromFullPath_FiledProcess, Path.GetFileName(fullpath)));
                return null;
            }

            // Reached only by the failed-chunk path, which has already stopped the progress.
            return null;
        }


    }
}

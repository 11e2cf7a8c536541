/*
 * Holds the camera and photo-upload settings: three global values, plus a list of per-camera
 * AgstCamera entries whose commands carry an <id> placeholder. AgstCamera keeps both the
 * configured values and the live state parsed from CAMERASTATUS replies. The event-action flags
 * are stored in a CheckedComboBoxFlagAppearanse built over EventActionsCamera, and eventAction
 * reads and writes them through its CommandString.
 */
using System.ComponentModel;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstCameraConfig : AgstBaseConfig
    {
        [CommandId("PHOTOSERVER")]
        [DefaultValue(0)]
        public int photoServer { get; set; }

        /// <summary>
        /// This command applies only from module version 2 and only to the RADAR_BIG device type.
        /// </summary>
        [CommandId("PHOTOMEDIA", ConfModuleMinVer = 2, Filter = TypeDevevice.RADAR_BIG)]
        [DefaultValue(0)]
        public int media { get; set; }

        [CommandId("SENDALLPHOTO")]
        [DefaultValue(0)]
        public int sendAll { get; set; }

        [CommandList]
        public BindingList<AgstCamera> Cameraconf { get; set; } = new BindingList<AgstCamera>();

        public AgstCameraConfig(ILogger<AgstCameraConfig> logger)
        : base(logger)
        {}
    }

    public class AgstCamera
    {
        public int nmb { get; set; }

        [CommandId("CAMERAPERIOD<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int camPeriod { get; set; }

        [CommandId("CAMERAEVENTPERIOD<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int camEventPeriod { get; set; }

        [CommandId("CAMERAEVENT<id>", CmdIndexMinLen = 2)]
        [DefaultValue("0")]
        public string eventAction
        {
            // The command value is not stored here. It lives entirely in ActionCam, so the combo
            // box and the command always show the same flags.
            get { return ActionCam.CommandString; }
            set { ActionCam.CommandString = value; }
        }

        [CommandId("CAMERACOMPRESSION<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int compression { get; set; }

        [CommandId("CAMERASIZE<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int camSize { get; set; }

        /// <summary>
        /// CamStatus checks this flag before it records an image, so image details are captured
        /// only after it has been set to true.
        /// </summary>
        public bool btnclick { get; set; } = false;

        public string camStateString { get; set; }

        public int camState { get; set; }

        public int imagesize { get; set; }

        public string imagepath { get; set; }

        public bool canShowImage { get; set; }

        public CheckedComboBoxFlagAppearanse ActionCam { get; set; } = new CheckedComboBoxFlagAppearanse(typeof(EventActionsCamera));

        [CommandId("CAMERASTATUS<id>", ConfModuleMinVer = 3, CmdIndexMinLen = 2, StatusCmd = true)]
        public string CamStatus(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null)
            {
                var arr = reply?.reply?.Split(',');

                // A reply needs at least five comma-separated fields. Shorter replies are ignored.
                // Fields 0 and, in the image case, 1 go through int.Parse, so non-numeric text
                // there throws.
                if (arr.Length >= 5)
                {
                    camState = int.Parse(arr[0]);
                    camStateString = EnumHelper.GetDescription((CameraState)(int.Parse(arr[0])), false);
                    // An image is recorded only when the state is 4, field 4 contains "TEMP" and
                    // btnclick is set. For example, the reply "4,2048,x,y,/TEMP/a.jpg" gives
                    // imagesize 2048 and imagepath "/TEMP/a.jpg".
                    if (camState == 4 && arr[4].Contains("TEMP") && btnclick)
                    {
                        imagesize = int.Parse(arr[1]);
                        imagepath = arr[4];
                        canShowImage = true;
                    }
                }
            }

            return null;
        }
    }
}

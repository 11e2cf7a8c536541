/*
 * Shows a device's discrete outputs as check buttons with indicator icons and lets the user switch
 * each output on or off. Output states are kept in outputConf: GetStatusCommands builds the status
 * read list, StatusConfigReaded parses the replies back into it, and ConfigReaded,
 * BeforeControlShow and the Load handler redraw the buttons from it. Toggling a button writes the
 * new state into outputConf, sends an OUT command to the device, and logs a warning if the reply
 * is missing or not Ok. Clicking an icon moves focus to a module tree node and to that output's
 * grid row.
 */
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DryIoc;
using Container = System.ComponentModel.Container;
using IContainer = System.ComponentModel.IContainer;
using DevExpress.Utils;
using Microsoft.Extensions.Configuration;

namespace GSMConf.Controls.AGSTControls
{
    public class UserControlOutput : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form, whose log list box supplies the background colour and
        /// whose module tree is focused on icon clicks.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Supplies the module config for status reads and the grid focus used on icon clicks.
        /// </summary>
        private readonly BaseControl parentControl;
        public Configs.BaseConfig MainConfig => null;
        public int version { get; } = 1;

        /// <summary>
        /// Holds one entry per output with a state character; StatusConfigReaded fills it,
        /// GetDataToOutputFromOutputConf shows it and Btn_CheckedChanged changes it.
        /// </summary>
        private AgstDiscreteOutputsConfig outputConf { get; set; }
        public ModuleTreeItem treeNode { get; }

        private const double maxporog = 30;

        public UserControlOutput(IAGDevice agDevice, ILogger baseLogger, AgstDiscreteOutputsConfig config,
            InvokeContainer invoker, Domain.AppConfig appConfig,
            int version, BaseControl parentControl)
            : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            this.parentControl = parentControl;
            this.version = version;

            outputConf = config;
            this.invoker = invoker;

            // InitializeComponent has already subscribed UserControlOutput_Load, so on Load the
            // buttons are set up before this handler hooks the style event.
            this.Load += UserControl_Load;
            Tag = ResourceTextUI.UserControlOutput_Tab;
        }
        private async void TeIMEI_Enter(object sender, EventArgs e)
        {
            await Task.Delay(100);
        }

        void UserControl_Load(object sender, EventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // Called once directly so the background matches before any style change happens.
            Default_StyleChanged(null, null);
        }

        void Default_StyleChanged(object sender, EventArgs e)
        {
            BackColor = invoker.mainForm.listBoxLog.BackColor;
        }


        /// <summary>
        /// Produces no commands; output states arrive through StatusConfigReaded from the list
        /// built by GetStatusCommands.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return null;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            GetDataToOutputFromOutputConf(false);
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
            GetDataToOutputFromOutputConf(false);

        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Only the state characters in outputConf change here; the buttons are redrawn later
            // by ConfigReaded, BeforeControlShow or Load.
            outputConf.ParseCommandReplies(commands, true);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The fourth argument is true only when the device reads in ASCII.
            return outputConf.GetReadCommandList(parentControl.GetModuleConfig(),
                isLoaded,
                agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.Ascii,
                true);
        }

        private void UserControlOutput_Load(object sender, EventArgs e)
        {
            GetDataToOutputFromOutputConf(true);
        }
        public void CloseControl()
        {
        }

        private void GetDataToOutputFromOutputConf(bool loadform = false)
        {
            int counter = 1;
            // Outputs map to controls by position: the first entry drives btn1 and svgImageBox1,
            // the second btn2 and svgImageBox2, and so on.
            foreach (var item in outputConf.outputs)
            {
                var btnImage = groupControl2.Controls["btn" + counter.ToString()] as CheckButton;
                // The icon's click handler is wired only when loadform is true, which happens only
                // from the one-time Load event, so it is never attached twice.
                if (loadform)
                {
                    btnImage.Visible = true;
                    btnImage.Cursor = System.Windows.Forms.Cursors.Hand;
                    var bi = groupControl2.Controls["svgImageBox" + counter.ToString()] as SvgImageBox;
                    bi.Visible = true;
                    bi.Cursor = System.Windows.Forms.Cursors.Hand;
                    bi.Click += svgImage_Click;

                    btnImage.Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin((DevExpress.Skins.ISkinProvider)LookAndFeel).Colors["Window"];
                    btnImage.Appearance.Options.UseBackColor = true;
                }

                // Only '0' counts as off; any other state character shows as on. Index 0 is the
                // check icon and index 1 the close icon, following the order they are added to
                // svgImageCollection1. The switch handler is detached meanwhile, so showing the
                // state sends nothing to the device.
                btnImage.CheckedChanged -= Btn_CheckedChanged;
                if (item.state == '0')
                {
                    btnImage.Checked = false;
                    btnImage.ImageOptions.SvgImage = svgImageCollection1[1];

                }
                else
                {
                    btnImage.Checked = true;
                    btnImage.ImageOptions.SvgImage = svgImageCollection1[0];
                }
                btnImage.CheckedChanged += Btn_CheckedChanged;
                counter++;
            }
        }

        private async void Btn_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as DevExpress.XtraEditors.CheckButton;
            // The counter is 1-based: it indexes outputs at counter - 1 and is sent as the output
            // number.
            var counter = chk.GetCounterFromControl();

            if (chk.Checked)
            {
                chk.ImageOptions.SvgImage = svgImageCollection1[0];
                // The state is stored before the command is sent and is kept whatever the device
                // replies.
                outputConf.outputs[counter - 1].state = '1';
            }
            else
            {
                outputConf.outputs[counter - 1].state = '0';
                chk.ImageOptions.SvgImage = svgImageCollection1[1];
            }

            // Switching the second output on sends the text OUT2=1;.
            var result = await agDevice.chat.ProcessCommandBlocked(
                String.Format("OUT{0}={1};", counter, outputConf.outputs[counter - 1].state), 2,
                new ChatContext());
            var answer = result.reply;
            if (answer == null || answer.status != CommandResult.Ok)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlOutput_Btn_CheckedChanged_CommandNotOk, counter);
            }
        }

        private void svgImage_Click(object sender, EventArgs e)
        {
            var chk = sender as DevExpress.XtraEditors.SvgImageBox;
            var counter = chk.GetCounterFromControl();
            // Selects the tree node whose devModuleId is "15", then has the parent focus the grid
            // row for this icon's counter.
            invoker.mainForm.tvModules.SetFocusedNode(
                invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "15")
                );
            parentControl.SetFocusInFormRowInAllGrid(counter, null);
        }

        private IContainer components;
        private GroupControl groupControl2;
        private CheckButton btn2;
        private CheckButton btn3;
        private CheckButton btn1;
        private SvgImageCollection svgImageCollection1;
        private SvgImageBoxCustom svgImageBox3;
        private SvgImageBoxCustom svgImageBox2;
        private SvgImageBoxCustom svgImageBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The default look-and-feel is static, and its StyleChanged handler would keep
                // this control referenced, so the handler is removed on dispose.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a group box with three buttons and three icons, taking fonts, images and layout
        /// from the resource file by control name. The names btn1 to btn3 and svgImageBox1 to
        /// svgImageBox3 must stay unchanged, because GetDataToOutputFromOutputConf finds the
        /// controls by these strings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(UserControlOutput));
            groupControl2 = new GroupControl();
            svgImageBox3 = new SvgImageBoxCustom();
            svgImageBox2 = new SvgImageBoxCustom();
            svgImageBox1 = new SvgImageBoxCustom();
            btn2 = new CheckButton();
            btn3 = new CheckButton();
            btn1 = new CheckButton();
            svgImageCollection1 = new SvgImageCollection(components);
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)svgImageBox3).BeginInit();
            ((ISupportInitialize)svgImageBox2).BeginInit();
            ((ISupportInitialize)svgImageBox1).BeginInit();
            ((ISupportInitialize)svgImageCollection1).BeginInit();
            SuspendLayout();
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("groupControl2.AppearanceCaption.Font");
            groupControl2.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Controls.Add(svgImageBox3);
            groupControl2.Controls.Add(svgImageBox2);
            groupControl2.Controls.Add(svgImageBox1);
            groupControl2.Controls.Add(btn2);
            groupControl2.Controls.Add(btn3);
            groupControl2.Controls.Add(btn1);
            groupControl2.Name = "groupControl2";
            // 
            // svgImageBox3
            // 
            resources.ApplyResources(svgImageBox3, "svgImageBox3");
            svgImageBox3.Name = "svgImageBox3";
            svgImageBox3.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBox3.SvgImage = Resources.green_red;
            svgImageBox3.TabStop = false;
            // 
            // svgImageBox2
            // 
            resources.ApplyResources(svgImageBox2, "svgImageBox2");
            svgImageBox2.Name = "svgImageBox2";
            svgImageBox2.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBox2.SvgImage = Resources.orange;
            svgImageBox2.TabStop = false;
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(svgImageBox1, "svgImageBox1");
            svgImageBox1.Name = "svgImageBox1";
            svgImageBox1.SizeMode = SvgImageSizeMode.Squeeze;
            svgImageBox1.SvgImage = Resources.grey;
            svgImageBox1.TabStop = false;
            // 
            // btn2
            // 
            btn2.Appearance.Font = (System.Drawing.Font)resources.GetObject("btn2.Appearance.Font");
            btn2.Appearance.Options.UseFont = true;
            btn2.Appearance.Options.UseTextOptions = true;
            btn2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            btn2.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            btn2.AppearancePressed.Options.UseBackColor = true;
            btn2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn2.ImageOptions.Image");
            btn2.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            resources.ApplyResources(btn2, "btn2");
            btn2.Name = "btn2";
            // 
            // btn3
            // 
            btn3.Appearance.Font = (System.Drawing.Font)resources.GetObject("btn3.Appearance.Font");
            btn3.Appearance.Options.UseFont = true;
            btn3.Appearance.Options.UseTextOptions = true;
            btn3.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            btn3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn3.ImageOptions.Image");
            btn3.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            resources.ApplyResources(btn3, "btn3");
            btn3.Name = "btn3";
            // 
            // btn1
            // 
            btn1.Appearance.Font = (System.Drawing.Font)resources.GetObject("btn1.Appearance.Font");
            btn1.Appearance.Options.UseFont = true;
            btn1.Appearance.Options.UseTextOptions = true;
            btn1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            btn1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn1.ImageOptions.Image");
            btn1.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            btn1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn1.ImageOptions.SvgImage");
            resources.ApplyResources(btn1, "btn1");
            btn1.Name = "btn1";
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            svgImageCollection1.Add("close", "image://svgimages/outlook inspired/close.svg");
            // 
            // UserControlOutput
            // 
            Controls.Add(groupControl2);
            Name = "UserControlOutput";
            resources.ApplyResources(this, "$this");
            this.Load += UserControlOutput_Load;
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)svgImageBox3).EndInit();
            ((ISupportInitialize)svgImageBox2).EndInit();
            ((ISupportInitialize)svgImageBox1).EndInit();
            ((ISupportInitialize)svgImageCollection1).EndInit();
            ResumeLayout(false);
        }
    }

}

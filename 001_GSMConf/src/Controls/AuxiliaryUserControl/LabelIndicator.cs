/*
 * A user control that shows a bold caption label above a read-only text box, which holds
 * Description followed by Suffix. When IsClipboard is on, the caption gets a copy icon and a hand
 * cursor. Clicking it copies the description, shows a hint and ignores further clicks for three
 * seconds. A source object registered with SetSelectedObject is not subscribed here. A caller
 * routes its notifications to PropertyChanged, which reads the property named by FieldName through
 * reflection.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using System.Drawing;
using System.ComponentModel;
using GSMConf.CustomControl;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// Component, что содержит в себе текстовое поле и подпись аналогично tableLayoutPanel, что заполняет свободное место в строке Description компонента ProductSettingGridView.
    /// </summary>
    public class LabelIndicator : XtraUserControl
    {

        #region Properties
        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool IsClipboard
        {
            get => _isClipboard;
            set
            { 
                // Setting the property updates both the icon in the caption text and the cursor.
                _isClipboard = value;
                UpdateText();
                UpdateStyle();
            }
        }

        /// <summary>
        /// Backing value for IsClipboard. Setting it directly skips the text and cursor refresh.
        /// </summary>
        public bool _isClipboard { get; set; } = true;
        /// <summary>
        /// Наименование параметра, соответствующее свойству FieldName в GridView.
        /// </summary>
        public string FieldName { get; set; }

        public string Suffix { get; set; }
        /// <summary>
        /// Заголовок над текстовым полем.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                UpdateText();
            }
        }

        /// <summary>
        /// Описание в виде строки как в GridView.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                UpdateText();
            }
        }

        /// <summary>
        /// Источник данных для синхронизации текста.
        /// </summary>
        private INotifyPropertyChanged sourceObj { get; set; }

        /// <summary>
        /// Событие изменения описания.
        /// </summary>
        private event EventHandler DataChanged;
        #endregion

        #region Fields
        private string _caption;
        private string _description;
        private LabelControl parent;
        private IContainer components;
        private SvgImageCollection svgImageCollection1;
        private ToolTipControllerCustom toolTipControllerCustom1;
        private TextEdit child;
        #endregion

        public LabelIndicator()
        {
            InitializeComponent();
            // Replaces the 8.25-point caption font set in InitializeComponent with 10 points.
            this.parent.Appearance.Font = new Font("Tahoma", 10, FontStyle.Bold);          
        }


        public void SetSelectedObject(INotifyPropertyChanged obj)
        {
            sourceObj = obj;
        }
        public  void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores other properties and skips updates while the text box has focus.
            if (!child.Focused && e.PropertyName == FieldName)
            {
                if (sourceObj != null)
                {
                    // A null property value becomes a null Description, which UpdateText shows as
                    // empty text.
                    Description = sourceObj.GetType().GetProperty(FieldName).GetValue(sourceObj)?.ToString();
                }
            }
        }

        public void UpdateText()
        {
            // A blank description shows nothing, so the suffix never appears alone. For example, a
            // description of "12" and a suffix of "V" give "12 V".
            if (string.IsNullOrWhiteSpace(_description))
            {
                child.Text = "";
            }
            else
            {
                child.Text = _description + " " + Suffix;
            }

            // The image tag refers to the "copy" entry of the svg collection, which is drawn
            // because the label allows HTML strings.
            var clip = _isClipboard ? " <image=copy>" : "";
            parent.Text = _caption + clip;
        }

        public void UpdateStyle()
        {
            parent.Cursor = _isClipboard ? Cursors.Hand : Cursors.Default;
        }

        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            var skin = CommonSkins.GetSkin(LookAndFeel);
            parent.ForeColor = skin.Colors["Accent"];
            child.BackColor = skin.Colors["Info"];
        }

        private void LabelWithDataSource_DataChanged(object sender, EventArgs e)
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.svgImageCollection1 = new SvgImageCollection(this.components);
            this.child = new TextEdit();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.parent = new LabelControl();
            ((ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((ISupportInitialize)(this.child.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new Size(13, 13);
            this.svgImageCollection1.Add("copy", "image://svgimages/edit/copy.svg");
            // 
            // child
            // 
            this.child.Dock = DockStyle.Top;
            this.child.EditValue = "labelControl2";
            this.child.Location = new Point(0, 15);
            this.child.Name = "child";
            this.child.Properties.AppearanceReadOnly.BackColor = Color.Transparent;
            this.child.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.child.Properties.BorderStyle = BorderStyles.NoBorder;
            this.child.Properties.Padding = new Padding(-5, 0, 0, 0);
            this.child.Properties.ReadOnly = true;
            this.child.Size = new Size(248, 22);
            this.child.TabIndex = 1;
            this.child.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // parent
            // 
            this.parent.AllowHtmlString = true;
            this.parent.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.parent.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Hyperlink;
            this.parent.Appearance.Options.UseFont = true;
            this.parent.Appearance.Options.UseForeColor = true;
            this.parent.Cursor = Cursors.Hand;
            this.parent.Dock = DockStyle.Top;
            this.parent.HtmlImages = this.svgImageCollection1;
            this.parent.Location = new Point(0, 0);
            this.parent.Name = "parent";
            this.parent.Padding = new Padding(0, 0, 0, 2);
            this.parent.Size = new Size(91, 15);
            this.parent.TabIndex = 0;
            this.parent.Text = "labelControl1 <image=copy>";
            this.parent.ToolTipController = this.toolTipControllerCustom1;
            this.parent.Click += new EventHandler(this.parent_Click);
            // 
            // LabelIndicator
            // 
            this.Controls.Add(this.child);
            this.Controls.Add(this.parent);
            this.Name = "LabelIndicator";
            this.Size = new Size(248, 46);
            ((ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((ISupportInitialize)(this.child.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void parent_Click(object sender, EventArgs e)
        {
            // With the clipboard feature off, a click does nothing.
            if (!_isClipboard)
                return;
            ClipboardExtension.Clipboard(_description);
            parent.ToolTipController.ShowHint(ResourceTextUI.LabelIndicator_parent_Click_TextCopyHint);
            //disable input data
            parent.Click -= parent_Click;
            // Because the handler is detached during the delay, clicks are dropped while the hint
            // is shown. The await lets the UI thread keep running in the meantime.
            await Task.Delay(3000);
            //enable input data
            parent.Click += parent_Click;
        }
    }
}

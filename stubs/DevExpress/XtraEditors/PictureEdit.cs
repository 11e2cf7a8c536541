// Stand-in for DevExpress (not served by any registry): an image editor (a WinForms PictureBox
// host). EditValue is the Image (or image bytes); an SVG image is kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        SvgImage svgImage;

        public PictureEdit()
        {
            // The image is always zoomed here. In DevExpress the editor's size mode setting
            // decides this, and it defaults to clipping.
            box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            box.Click += (s, e) => OnClick(e);
            box.MouseHover += (s, e) => OnMouseHover(e);
            box.MouseMove += (s, e) => OnMouseMove(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            Controls.Add(box);
        }

        public override string EditorTypeName => "PictureEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image
        {
            get => box.Image;
            set => EditValue = value;
        }

        public SvgImage SvgImage
        {
            get => svgImage;
            set { svgImage = value; Invalidate(); }
        }

        protected override void RefreshDisplay()
        {
            if (box == null)
                return;
            switch (EditValue)
            {
                case Image image:
                    box.Image = image;
                    break;
                case byte[] bytes when bytes.Length > 0:
                    using (var ms = new MemoryStream(bytes))
                        box.Image = new Bitmap(Image.FromStream(ms));
                    break;
                default:
                    box.Image = null;
                    break;
            }
        }
    }

    // A switch (a WinForms CheckBox drawn as a button) whose EditValue is on or off.
    public class ToggleSwitch : BaseEdit
    {
        readonly CheckBox box;
        bool updatingBox;

        public ToggleSwitch()
        {
            // The switch is a push-style CheckBox here, not the sliding switch that DevExpress
            // draws.
            box = new CheckBox { Dock = DockStyle.Fill, Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
            box.CheckedChanged += (s, e) =>
            {
                if (updatingBox)
                    return;
                if (Properties.ReadOnly)
                {
                    RefreshDisplay();
                    return;
                }
                IsOn = box.Checked;
            };
            Controls.Add(box);
            EditValue = false;
            IsModified = false;
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "ToggleSwitch";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public event EventHandler Toggled
        {
            add => Properties.Toggled += value;
            remove => Properties.Toggled -= value;
        }

        public bool IsOn
        {
            get => Properties.IsOnValue(EditValue);
            set => EditValue = value ? Properties.ValueOn : Properties.ValueOff;
        }

        protected override void OnEditValueChanged()
        {
            bool wasOn = box != null && box.Checked;
            base.OnEditValueChanged();
            if (IsOn != wasOn)
                Properties.RaiseToggled(EventArgs.Empty);
        }

        protected override void RefreshDisplay()
        {
            if (box == null)
                return;
            updatingBox = true;
            try
            {
                box.Checked = IsOn;
                box.Text = Properties.ShowText ? (IsOn ? Properties.OnText : Properties.OffText) : string.Empty;
            }
            finally
            {
                updatingBox = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RefreshDisplay();
        }
    }

    // A group of radio buttons, one per item of Properties.Items; EditValue is the chosen item's value.
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        bool updating;

        public RadioGroup()
        {
            panel = new TableLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "RadioGroup";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged
        {
            add => Properties.SelectedIndexChanged += value;
            remove => Properties.SelectedIndexChanged -= value;
        }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void RefreshDisplay()
        {
            if (panel == null)
                return;
            updating = true;
            try
            {
                int index = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++)
                    ((RadioButton)panel.Controls[i]).Checked = (int)panel.Controls[i].Tag == index;
            }
            finally
            {
                updating = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (panel == null)
                return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            var items = Properties.Items;
            int columns = Properties.Columns > 0 ? Properties.Columns : 1;
            panel.ColumnCount = columns;
            panel.RowCount = Math.Max(1, (items.Count + columns - 1) / columns);
            panel.ColumnStyles.Clear();
            for (int c = 0; c < columns; c++)
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int i = 0; i < items.Count; i++)
            {
                var rb = new RadioButton { Text = items[i].Description, Tag = i, AutoSize = true, Enabled = items[i].Enabled && !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) =>
                {
                    var b = (RadioButton)s;
                    if (!updating && b.Checked)
                        SelectedIndex = (int)b.Tag;
                };
                panel.Controls.Add(rb, i % columns, i / columns);
            }
            panel.ResumeLayout();
            RefreshDisplay();
        }
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// Панель со скруглённой рамкой, в которой лежит таблица или сетка страницы. Непустой Text
    /// выводится подписью в верхнем левом углу.
    /// </summary>
    public class RoundPanel : RoundedSkinPanel
    {
        public RoundPanel()
        {
            BorderStyle = RoundedBorderStyle.Round;
            Padding = new Padding(3);
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                // Empty text keeps padding 3 on every side. A caption needs Font.Height + 4 at the
                // top so docked content starts below the text drawn at y = 2.
                Padding = new Padding(3, string.IsNullOrEmpty(value) ? 3 : Font.Height + 4, 3, 3);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The caption is drawn after the base paint so the border does not cover it.
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 2), ForeColor);
        }
    }
}

/*
 * Loads a text file from the session documents folder into a memo for editing and writes it back
 * on request. The constructor reads and reformats the text, simpleButton1 saves the memo over the
 * same file and closes, and simpleButton2 or the Escape key close without saving.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf.Controls.AGSTControls
{
    public partial class AgstRoamingOperatorSettings : ChildForm
    {
        private readonly System.Collections.Generic.List<string> Operatorlist = new System.Collections.Generic.List<string>();
        public string roamingPath;

        public AgstRoamingOperatorSettings(string filename, InvokeContainer invoker): 
            base(invoker.mainForm)
        {
            InitializeComponent();

            // The save handler writes back to this same path.
            roamingPath = global::GSMConf.Domain.Session.StoragePath.documentsDir + System.IO.Path.DirectorySeparatorChar + filename;
            string list = System.IO.File.ReadAllText(roamingPath);
            // Splitting on CRLF without empty entries and rejoining drops blank lines and ends
            // every line with CRLF, so "A\r\n\r\nB" becomes "A\r\nB\r\n". Lines separated only by
            // LF stay as one entry.
            string[] ops = list.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            list = "";
            foreach (string op in ops)
            {
                list = list + op + "\r\n";
            }

            memoEdit1.Text = list;
        }

        private void AgstRoamingOperatorSettings_Load(object sender, System.EventArgs e)
        {
            
        }

        #region Events

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            System.IO.File.WriteAllText(roamingPath, memoEdit1.Text);
            Close();
        }

        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void AgstRoamingOperatorSettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Marks the key as handled so it is not processed any further.
                e.Handled = true;
                Close();
            }
        }

        #endregion
    }
}

/*
 * Shows the PDF at the path passed to the constructor, loading it when the form's Load event
 * fires, in a viewer whose context menu is emptied.
 */
using DevExpress.Images;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using System;


namespace GSMConf
{
    public partial class UserAgreeForm : XtraForm
    {
        private readonly string path;

        public UserAgreeForm(string path)
        {
            InitializeComponent();
            this.path = path;
        }

        private void UserAgreeForm_Load(object sender, EventArgs e)
        {
            pdfViewer1.LoadDocument(path);
        }

        private void pdfViewer1_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            // Removing every item leaves the right-click menu empty.
            e.ItemLinks.Clear();
        }
    }
}

/*
 * Repository item for checked combo boxes whose editors are created with their buttons hidden.
 */
using DevExpress.XtraEditors.Repository;

namespace GSMConf.CustomControl
{
    public class RepositoryItemCheckedComboBoxEditCustom : RepositoryItemCheckedComboBoxEdit
    {
        public RepositoryItemCheckedComboBoxEditCustom()
        {
            this.ShowButtons = false;
        }
    }


}

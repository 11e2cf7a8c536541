/*
 * Group control that looks up the tooltip text of a custom header button by its index.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ViewInfo;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    public class GroupControlCustom : GroupControl
    {
        public string GetSuperToolTipInButton(int indexButton)
        {
            // Throws when indexButton is at or past the count, for example index 2 with two
            // buttons. A null ToolTip also throws a NullReferenceException with a localized
            // message, while an empty tooltip is returned as is.
            if (CustomHeaderButtons == null || CustomHeaderButtons.Count < indexButton + 1)
                throw new NullReferenceException(string.Format(ResourceTextUI.GroupControlCustom_GetSuperToolTipInButton_NotFindGroup, this.Name));

            var button = CustomHeaderButtons[indexButton];
            var textConnectionToolTip = button.Properties.ToolTip;

            if (textConnectionToolTip != null)
                return textConnectionToolTip;
            else
                throw new NullReferenceException(string.Format(ResourceTextUI.GroupControlCustom_GetSuperToolTipInButton_NotFindSupperTip, this.Name));
        }
    }
}

namespace GSMConf.Domain.Constant
{
    public static class Constants
    {
        /// <summary>
        /// Keys of the Yes and No buttons of a question dialog.
        /// </summary>
        public static class ButtonsText
        {
            public const string Yes = "TMS.UI.Button.Yes";
            public const string No = "TMS.UI.Button.No";
        }

        public static class PortalSkins
        {
            /// <summary>
            /// The light skin the program starts with (MainForm.SetDefaultStyle sets the same).
            /// </summary>
            public const string DefaultSkinName = "DevExpress Style";
        }
    }
}

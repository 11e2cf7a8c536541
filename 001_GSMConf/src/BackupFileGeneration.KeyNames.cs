namespace GSMConf
{
    internal partial class BackupFileGeneration
    {
        /// <summary>
        /// True for the name of a backup key: the key's name followed by ".preferences", as
        /// GenerateBackupFilePath builds it ("A.key" gives "A.preferences.key").
        /// </summary>
        private bool IsFileKey(string fileNameWithoutExtension)
        {
            return fileNameWithoutExtension.Length > ".preferences".Length
                && fileNameWithoutExtension.EndsWith(".preferences");
        }
    }
}

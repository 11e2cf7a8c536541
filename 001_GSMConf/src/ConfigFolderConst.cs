/// <summary>
/// Internal compile-time string constants: two file extensions, a backup suffix and several other
/// plain name strings.
/// </summary>
internal static class ConfigFolderConst
{
    internal const string License = "License";
    internal const string ConfKeyExtension = ".confkey";
    internal const string ConfExtension = ".conf";
    internal const string Dlf = "dlf";
    internal const string BackupSuffix = "-backup";
    internal const string Unlim = "unlim";
    internal const string List = "list";
}

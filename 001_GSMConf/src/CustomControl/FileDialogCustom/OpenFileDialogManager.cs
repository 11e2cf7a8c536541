/*
 * Wraps one OpenFileDialog per instance and restores, for each dialog identifier, the last used
 * folder stored in AppConfig and, optionally, the last chosen file name. Call GetOpenFileDialog to
 * prepare the dialog, then call SaveLastDirectory after a file is picked to store its folder back.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GSMConf.Domain;

namespace GSMConf.CustomControl.FileDialogCustom
{
  public class OpenFileDialogManager
  {
    private readonly AppConfig _appConfig;
    private readonly int _indexPathSave;
    private readonly string? _defaultPath;
    private readonly bool _isSaveFilePath;
    private readonly OpenFileDialog _openFileDialog;

    /// <summary>
    /// Static, so remembered file names are shared by all instances for the life of the process and
    /// are never written to AppConfig.
    /// </summary>
    private static readonly Dictionary<int, string> SaveSelectedFilePath = new Dictionary<int, string>();

    public OpenFileDialogManager(
      AppConfig appConfig,
      IdentifierDialogIndex identifierDialogIndex,
      string? defaultPath = null,
      bool isSaveFilePath = false)
    {
      _appConfig = appConfig;
      _indexPathSave = (int)identifierDialogIndex;
      _defaultPath = defaultPath;
      _isSaveFilePath = isSaveFilePath;
      _openFileDialog = new OpenFileDialog();
    }

    public OpenFileDialog GetOpenFileDialog()
    {
      string? lastDirectory = _defaultPath;

      // A stored folder replaces the default only if it still exists on disk.
      if (_appConfig.LastOpenFileDialog.TryGetValue(_indexPathSave, out var directory) &&
          Directory.Exists(directory))
      {
        lastDirectory = directory;
      }

      if (!string.IsNullOrWhiteSpace(lastDirectory))
        _openFileDialog.InitialDirectory = lastDirectory;

      if (_isSaveFilePath && SaveSelectedFilePath.TryGetValue(_indexPathSave, out var value))
      {
        _openFileDialog.FileName = value;
      }

      return _openFileDialog;
    }

    public void SaveLastDirectory()
    {
      // The folder comes from the chosen file, e.g. C:\Data\log.txt stores C:\Data. The indexer
      // then adds or overwrites the entry for this identifier.
      string? directory = Path.GetDirectoryName(_openFileDialog.FileName);

      // Сохраняение последней директории
      _appConfig.LastOpenFileDialog[_indexPathSave] = directory;

      if (_isSaveFilePath)
      {
        // сохранение последнего выбранного файла
        SaveSelectedFilePath[_indexPathSave] = _openFileDialog.FileName;
      }

    }
  }
}

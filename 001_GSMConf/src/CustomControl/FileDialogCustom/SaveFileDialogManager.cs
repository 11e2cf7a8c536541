/*
 * Does the same for a SaveFileDialog: it restores the last folder for each dialog identifier from
 * AppConfig and stores the chosen file's folder back in SaveLastDirectory. It shares the
 * LastOpenFileDialog map with OpenFileDialogManager, so the same identifier gives both dialogs one
 * remembered folder.
 */
using System.IO;
using System.Windows.Forms;
using GSMConf.Domain;

namespace GSMConf.CustomControl.FileDialogCustom
{
  public class SaveFileDialogManager
  {
    private readonly AppConfig _appConfig;
    private readonly int _indexPathSave;
    private readonly string? _defualt;
    private readonly SaveFileDialog _saveFileDialog;
    public SaveFileDialogManager(AppConfig appConfig, IdentifierDialogIndex identifierDialogIndex, string? defualt = null)
    {
      _appConfig = appConfig;
      _indexPathSave = (int)identifierDialogIndex;
      _defualt = defualt;
      _saveFileDialog = new SaveFileDialog();
    }

    public SaveFileDialog GetSaveFileDialog()
    {
      string? lastDirectory = _defualt;

      if (_appConfig.LastOpenFileDialog.ContainsKey(_indexPathSave))
      {
        string directory = _appConfig.LastOpenFileDialog[_indexPathSave];
        // A folder that no longer exists is ignored. The default is used instead, or the dialog's
        // own starting folder when the default is blank.
        if (Directory.Exists(directory))
          lastDirectory = directory;

      }

      if (!string.IsNullOrWhiteSpace(lastDirectory))
        _saveFileDialog.InitialDirectory = lastDirectory;

      return _saveFileDialog;
    }

    public void SaveLastDirectory()
    {
      string? lastDirectory = Path.GetDirectoryName(_saveFileDialog.FileName);

      // Updates an existing entry or adds a new one; e.g. saving to D:\Out\a.cfg records D:\Out
      // for this identifier.
      if (_appConfig.LastOpenFileDialog.ContainsKey(_indexPathSave))
        _appConfig.LastOpenFileDialog[_indexPathSave] = lastDirectory;
      else
        _appConfig.LastOpenFileDialog.Add(_indexPathSave, lastDirectory);

    }
  }
}

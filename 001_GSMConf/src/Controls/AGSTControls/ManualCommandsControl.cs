/*
 * Provides a per-device command chat: a tree list bound to a static message history, and a memo
 * editor where commands are typed, pasted, dropped or loaded from files. Text is normalised before
 * it reaches the editor. Clipboard lines keep only the text after their last '|', and files are
 * cut past a header and split into ';'-terminated commands. GetCommandsList turns editor lines
 * into command entries, expanding legacy CAN tuning lines through ParseCanOldCommands and
 * SwitchCanParams. CmdsSended writes each sent command, and any reply, back into the history. The
 * SAVECONF button sends one blocking command and only logs the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.CustomControl;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using static GSMConf.BaseControls.IModuleControl;
using GSMConf.CustomControl.FileDialogCustom;
using static GSMConf.Domain.Device.CommandEntry;

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-chat")]
public partial class ManualCommandsControl : BaseControl, IModuleControl
{
    /// <summary>
    /// Static, so every instance of this control shares one history: messages outlive a recreated
    /// control, and clearing it clears it for all of them.
    /// </summary>
    private static readonly List<DeviceChatMsg> _deviceChatMsgs = new List<DeviceChatMsg>();

    public BaseConfig MainConfig => null;

    private readonly InvokeContainer invoker;

    public int version { get; } = 1;
    public ModuleTreeItem treeNode { get; }

    protected ILogger<ManualCommandsControl> logger { get; set; }

    private readonly HashSet<string> validModes = new HashSet<string>();
    /// <summary>
    /// Builds the designer layout first, because the fields used below, such as CmdsTextBox, exist
    /// only after InitializeComponent.
    /// </summary>
    public ManualCommandsControl(Devices.IAGDevice agDevice, ILogger<ManualCommandsControl> logger, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
    {
        this.logger = logger;
        this.invoker = invoker;
        InitializeComponent();
        // The tree id comes from the ControlId attribute ("agst-chat" here) and falls back to the
        // class name when the attribute is absent.
        var id = GetType().GetCustomAttribute<ControlIdAttribute>()?.id ?? GetType().Name;
        treeNode = new ModuleTreeItem
        {
            caption = ResourceTextUI.ManualCommandsControl_Tab,
            id = id,
            control = this
        };
        // Publishes this control's editor through the SharedContext singleton, so other code can
        // reach it; reading it back leaves CmdsTextBox pointing at the same editor.
        SharedContext.Instance.cmbtextBox = CmdsTextBox;
        CmdsTextBox = SharedContext.Instance.cmbtextBox;
        // Each construction appends a connectDevice entry with the device serial to the shared
        // history, so a new device shows up as a centred blue separator line.
        DeviceChatMsg firstMsg = new DeviceChatMsg(MsgType.connectDevice, agDevice.serial);
        AddDeviceChatMsg(firstMsg);
    }

    /// <summary>
    /// Builds the chat and editor context menus, applies the current skin colours and binds the
    /// tree to the shared history; the binding happens here, not in the constructor.
    /// </summary>
    private void ManualCommandsControl_Load(object sender, EventArgs e)
    {
        // инициализация контекстного меню чата
        this.treeList1.ContextMenu = new ContextMenu();
        MenuItem copymsgAll = new MenuItem(ResourceTextUI.ManualCommandsControl_ContextMenu_CopySelected, delegate (object s, EventArgs arg) { CopyMsgAll(); });
        MenuItem copyonlycommand = new MenuItem(ResourceTextUI.ManualCommandsControl_ContextMenu_CopyOnlyCommand, delegate (object s, EventArgs arg) { CopyMsgOnlyCommand(); });
        MenuItem clearMsgs = new MenuItem(ResourceTextUI.ContextMenu_Clear, delegate (object s, EventArgs arg) { clearDeviceChatMsgs(); });
        this.treeList1.ContextMenu.MenuItems.Clear();
        this.treeList1.ContextMenu.MenuItems.Add(copymsgAll);
        this.treeList1.ContextMenu.MenuItems.Add(copyonlycommand);
        this.treeList1.ContextMenu.MenuItems.Add(clearMsgs);

        // инициализация контекстного меню редактора команд вручную
        this.CmdsTextBox.ContextMenu = new ContextMenu();
        MenuItem copyitem = new MenuItem(ResourceTextUI.ContextMenu_Copy, delegate (object s, EventArgs arg) { if (!string.IsNullOrEmpty(CmdsTextBox.SelectedText)) CmdsTextBox.SelectedText.Clipboard(); });
        MenuItem pasteitem = new MenuItem(ResourceTextUI.ManualCommandsControl_ContextMenu_Paste, delegate (object s, EventArgs arg) { InsertFromClipboard(); });
        MenuItem clearI = new MenuItem(ResourceTextUI.ContextMenu_Clear, delegate (object s, EventArgs arg) { CmdsTextBox.Text = null; });
        MenuItem insert = new MenuItem(ResourceTextUI.ManualCommandsControl_ContextMenu_InsertFromFile, delegate (object s, EventArgs arg) { InsertFromFile(); });
        this.CmdsTextBox.ContextMenu.MenuItems.Clear();
        this.CmdsTextBox.ContextMenu.MenuItems.Add(copyitem);
        this.CmdsTextBox.ContextMenu.MenuItems.Add(pasteitem);
        this.CmdsTextBox.ContextMenu.MenuItems.Add(clearI);
        this.CmdsTextBox.ContextMenu.MenuItems.Add(insert);
        // Subscribes to the global skin event and calls the handler once right away, so the editor
        // has the current colours before any skin change; Dispose removes the subscription.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += StyleChanged;
        StyleChanged(null, null);
        toolTipController1.SetToolTip(groupControl1, ResourceTextUI.ManualCommandsControl_ManualCommandsControl_Load_GroupCommand_ToolTip);
        // Binding the static list directly means later Add or Clear calls become visible only
        // after RefreshDataSource.
        treeList1.DataSource = _deviceChatMsgs;
    }

    /// <summary>
    /// Appends a message and moves selection and focus to the newest node, so the latest entry is
    /// the one highlighted.
    /// </summary>
    private void AddDeviceChatMsg(DeviceChatMsg msg)
    {
        _deviceChatMsgs.Add(msg);
        this.treeList1.RefreshDataSource();
        if (treeList1.Nodes.Count > 0)
        {
            treeList1.ClearSelection();
            // Clears the old selection first, so that only the last node stays selected even
            // though the tree allows multi-select.
            treeList1.SelectNodes(treeList1.Nodes.Count - 1, treeList1.Nodes.Count - 1);
            treeList1.FocusedNode = treeList1.Nodes[treeList1.Nodes.Count - 1];
        }
    }

    /// <summary>
    /// Empties the shared history for every instance and refreshes this tree; other instances show
    /// the change on their next refresh.
    /// </summary>
    private void clearDeviceChatMsgs()
    {
        _deviceChatMsgs.Clear();
        this.treeList1.RefreshDataSource();
    }

    private void BtnInsert_Click(object sender, EventArgs e)
    {
        InsertFromClipboard();
    }

    private void BtnClear_Click(object sender, EventArgs e)
    {
        CmdsTextBox.Text = "";
    }

    private void BtnInsertFromFile_Click(object sender, EventArgs e)
    {
        InsertFromFile();
    }

    /// <summary>
    /// Empties the editor before the dialog opens, so cancelling leaves it blank; on OK it is
    /// replaced by the parsed lines, or by null when the file fails to parse.
    /// </summary>
    private void InsertFromFile()
    {
        CmdsTextBox.Text = null;
        FileDialogCustom.OpenFileDialogManager fileDialogManager = new FileDialogCustom.OpenFileDialogManager(appConfig, IdentifierDialogIndex.Position2);
        OpenFileDialog OpenFileDialog1 = fileDialogManager.GetOpenFileDialog();
        OpenFileDialog1.Filter = ResourceTextUI.ManualCommandsControl_InsertFromFile_Filtre; ;
        OpenFileDialog1.CheckFileExists = true;

        // The last directory is saved only when a file was chosen, so a cancelled dialog keeps the
        // previous start folder.
        if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
        {
            fileDialogManager.SaveLastDirectory();
            CmdsTextBox.Lines = LoadConfCmdsFromFile(OpenFileDialog1.FileName);
        }
    }

    /// <summary>
    /// Rewrites the clipboard first and then pastes, so the editor receives the cleaned text;
    /// reversing the order would paste the raw text.
    /// </summary>
    private void InsertFromClipboard()
    {
        ParseClipboard();
        CmdsTextBox.Paste();
    }

    /// <summary>
    /// Colours rows by message type: command rows use the shared Success colour when their status
    /// is OK and the Warning colour otherwise, and connectDevice rows are centred and blue. Every
    /// other type keeps the skin's WindowText colour, left-aligned.
    /// </summary>
    private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
    {
        DeviceChatMsg item = treeList1.GetDataRecordByNode(e.Node) as DeviceChatMsg;
        if (item != null)
        {
            DevExpress.Utils.HorzAlignment alignMode = DevExpress.Utils.HorzAlignment.Near;
            Color _ForeColor = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel).Colors["WindowText"];

            if (item.type == MsgType.command)
            {
                if (item.status != Domain.Device.CommandResult.OK)
                    _ForeColor = SharedContext.Instance.Warning;
                else
                    _ForeColor = SharedContext.Instance.Success;
            }
            else if (item.type == MsgType.connectDevice)
            {
                alignMode = DevExpress.Utils.HorzAlignment.Center;
                _ForeColor = Color.Blue;
            }


            e.Appearance.ForeColor = _ForeColor;
            e.Appearance.TextOptions.HAlignment = alignMode;
        }

        // Runs in every case, including nodes without a DeviceChatMsg record, so those are still
        // drawn with the default appearance.
        e.DefaultDraw();
    }

    /// <summary>
    /// Ctrl+C copies every selected message; marking the key handled and suppressed stops the
    /// tree's own copy from also running.
    /// </summary>
    private void treeList1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.C)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            CopyMsgAll();
        }
    }

    /// <summary>
    /// Copies only command messages from the selection, one per CRLF-terminated line, and leaves
    /// the clipboard untouched when nothing qualifies.
    /// </summary>
    private void CopyMsgOnlyCommand()
    {
        string text = "";
        foreach (TreeListNode n in treeList1.Selection)
        {
            DeviceChatMsg item = (DeviceChatMsg)treeList1.GetDataRecordByNode(n);
            if (item.type == MsgType.command)
            {
                text += item.Copy() + "\r\n";
            }
        }

        if (!string.IsNullOrWhiteSpace(text))
        {
            text.Clipboard();
        }
    }

    /// <summary>
    /// Same as CopyMsgOnlyCommand but keeps every selected message type; an empty selection leaves
    /// the clipboard as it was.
    /// </summary>
    private void CopyMsgAll()
    {
        string text = "";
        foreach (TreeListNode n in treeList1.Selection)
        {
            DeviceChatMsg item = (DeviceChatMsg)treeList1.GetDataRecordByNode(n);
            text += item.Copy() + "\r\n";
        }

        if (!string.IsNullOrWhiteSpace(text))
        {
            text.Clipboard();
        }
    }

    /// <summary>
    /// Loads a command's text back into the editor. Each selected command overwrites the editor in
    /// turn, so with several selected only the last one visited remains, and non-command rows are
    /// ignored.
    /// </summary>
    private void treeList1_DoubleClick(object sender, EventArgs e)
    {
        foreach (TreeListNode n in treeList1.Selection)
        {
            DeviceChatMsg item = (DeviceChatMsg)treeList1.GetDataRecordByNode(n);
            if (item.type == MsgType.command)
            {
                CmdsTextBox.Text = item.text;
            }

        }
    }

    /// <summary>
    /// Accepts only file drops; any other dragged data leaves the effect unset, so it cannot be
    /// dropped.
    /// </summary>
    private void CmdsTextBox_DragEnter(object sender, DragEventArgs e)
    {
        if ((e.Data.GetDataPresent(DataFormats.FileDrop)))
        {
            e.Effect = DragDropEffects.Copy;
        }
    }

    /// <summary>
    /// Only the first dropped file is read, and its parsed commands replace the whole editor
    /// content.
    /// </summary>
    private void CmdsTextBox_DragDrop(object sender, DragEventArgs e)
    {
        Array FileList = (Array)e.Data.GetData(DataFormats.FileDrop);

        CmdsTextBox.Lines = LoadConfCmdsFromFile(FileList.OfType<string>().FirstOrDefault());
    }

    // parse clipboard data on keydown "ctrl + v"
    private void CmdsTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.V)
        {
            ParseClipboard();
        }
    }

    /// <summary>
    /// Splits the clipboard on line breaks and drops empty lines. A line with at least one '|'
    /// keeps only its last segment, trimmed of spaces: "a | b | GPS;" becomes "GPS;". Lines without
    /// '|' stay as they are. The result is joined with CRLF and written back, and an empty
    /// clipboard is left untouched.
    /// </summary>
    private static void ParseClipboard()
    {
        // check and parse AGCView binary clipboard text (commands followed by "|")
        String[] lines = Clipboard.GetText().Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        List<string> l = new List<string>();
        foreach (string line in lines)
        {
            String[] strings = line.Split('|');
            if (strings.Length >= 2)
            {
                l.Add(strings[strings.Length - 1].Trim(' '));
            }
            else
            {
                l.Add(line);
            }
        }

        if (l.Count > 0)
        {
            string SendText = string.Join("\r\n", l);
            if (!string.IsNullOrWhiteSpace(SendText)) SendText.Clipboard();
        }
    }

    private void richTextBox1_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The button stays disabled while awaiting the blocking SAVECONF command, so the user cannot
    /// queue it twice.
    /// </summary>
    private async void btnSendSaveCmd_Click(object sender, EventArgs e)
    {
        btnSendSaveCmd.Enabled = false;
        var cmd = await agDevice.chat.ProcessCommandBlocked("SAVECONF;", 5, new Domain.ChatContext());
        btnSendSaveCmd.Enabled = true;

        // With no reply there is no status to report; otherwise an aborted reply is logged at
        // debug level only, a non-OK status as a warning, and OK as information.
        if (cmd.reply == null)
        {
            logger.LogWarning(ResourceTextUI.ManualCommandsControl_btnSendSaveCmd_Click_CommandNotRepley, cmd.reply?.status);
        }
        else
        {
            if (cmd.reply.status == Domain.Device.CommandResult.aborted)
            {
                baseLogger.LogDebug(ResourceTextUI.ManualCommandsControl_btnSendSaveCmd_Click_CommandAborted, cmd.baseCommand, cmd.reply.status);
            }
            else
            {
                if (cmd.reply.status != Domain.Device.CommandResult.OK)
                {
                    logger.LogWarning(ResourceTextUI.ManualCommandsControl_btnSendSaveCmd_Click_CommandNotOk, cmd.reply?.status);
                }
                else if (cmd.reply.status == Domain.Device.CommandResult.OK)
                {
                    logger.LogInformation(ResourceTextUI.ManualCommandsControl_btnSendSaveCmd_Click_Command_successfully);
                }
            }
        }

    }

    public IEnumerable<Domain.Device.CommandEntry> GetReadCommands(Domain.Device.DeviceReadType readFromDevType)
    {
        return null;
    }

    public void ConfigReaded(IEnumerable<Domain.Device.CommandEntry> commands)
    {

    }

    public bool BeforeWriteConfig()
    {
        return true;
    }

    public void BeforeControlShow()
    {

    }

    public void CloseControl()
    {

    }

    public IEnumerable<Domain.Device.CommandEntry> GetFullConfig(bool isProfile)
    {
        return null;
    }

    public IEnumerable<Domain.Device.CommandEntry> GetDifferentConfig()
    {
        throw new NotSupportedException();
    }

    public static void RegisterInterfaces(DryIoc.Container dc)
    {

    }

    /// <summary>
    /// Returns null when the file does not exist or when reading or parsing throws; the error is
    /// logged with the message and, at debug level, with the full exception.
    /// </summary>
    private string[] LoadConfCmdsFromFile(string fileName)
    {
        if (File.Exists(fileName))
        {
            // Read the files
            byte[] hex;
            string[] lines = null;
            try
            {
                hex = File.ReadAllBytes(fileName);
                lines = ParseCommandsFromBytes(hex, fileName);
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.ManualCommandsControl_LoadConfCmdsFromFile_Exception, ex.Message);
                logger.LogDebug(ex, "Ошибка во время разбора файла конфигурации {fileName}", fileName);
                lines = null;
            }
            return lines;
        }
        return null;
    }

    /// <summary>
    /// Skips a header chosen by the file name, decodes the rest with the device encoding and splits
    /// it into ';'-terminated commands. Files of other kinds are read from the first byte.
    /// </summary>
    private string[] ParseCommandsFromBytes(byte[] bytes, string fileName)
    {
        string[] lines = null;
        int offset = 0;
        // The test is a substring match on the whole path, so a folder name containing ".log" also
        // selects this branch.
        if (fileName.Contains(Domain.ConfiguratorTypeConstant.FormatProfile ?? "") || fileName.Contains(".log"))
        {
            // The offset lands just past the first CRLF, asterisk, CRLF marker. If the search
            // result is negative, the sum stays below the marker length and the file is rejected.
            offset = Devices.DeviceProfile.FindSubArray(bytes, Domain.Device.EncodingDevice.Base.GetBytes("\r\n**********\r\n")) + "\r\n**********\r\n".Length;
            if (offset < "\r\n**********\r\n".Length)
            {
                logger.LogError(ResourceTextUI.ManualCommandsControl_ParseCommandsFromBytes_FileUncorrectedLength);
                return null;
            }
        }
        else if (fileName.Contains(".atg"))
        {
            // For ".atg" files everything up to and including the first ':' is skipped; a negative
            // search result makes offset less than 1 and rejects the file.
            offset = Devices.DeviceProfile.FindSubArray(bytes, Domain.Device.EncodingDevice.Base.GetBytes(":")) + 1;
            if (offset < 1)
            {
                logger.LogError(ResourceTextUI.ManualCommandsControl_ParseCommandsFromBytes_FileUncorrectedLength);
                return null;
            }
        }
        // Keeps the bytes from offset to the end; Take asks for exactly the remaining count.
        bytes = bytes.Skip(offset).Take(bytes.Length - offset).ToArray();
        lines = Domain.Device.EncodingDevice.Base.GetString(bytes).Split(';');
        for (int i = 0; i < lines.Length; i++)
        {
            // Trims spaces, CR, LF, tabs and stray semicolons, then re-appends one ';' to each
            // non-empty piece. "A=1;\r\nB=2;" gives "A=1;", "B=2;" and a trailing empty string,
            // which is kept in the array.
            lines[i] = lines[i].Trim(' ', '\r', '\n', ';', '\t');
            if (!string.IsNullOrEmpty(lines[i]))
                lines[i] = lines[i] + ";";
        }
        return lines;
    }

    /// <summary>
    /// Copies the skin's Window and WindowText colours onto the memo, so it follows skin switches.
    /// </summary>
    private void StyleChanged(object sender, EventArgs e)
    {
        CmdsTextBox.BackColor = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel).Colors["Window"];
        CmdsTextBox.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel).Colors["WindowText"];
    }

    /// <summary>
    /// Turns each non-empty editor line into a CommandEntry. Lines whose key contains a CAN tuning
    /// or CANEXT tag are expanded into generated commands. Everything else, including lines without
    /// '=', is passed through verbatim.
    /// </summary>
    private IEnumerable<Domain.Device.CommandEntry> GetCommandsList()
    {
        List<Domain.Device.CommandEntry> result = new List<Domain.Device.CommandEntry>();
        foreach (string str in CmdsTextBox.Lines)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] vl = str.Split('=');
                if (vl.Length > 1)
                {
                    // Each tag starts the slot counter at its own base: MAIN 1, COMMON 11, OTHER
                    // 21, BOOL 31. Only MAIN and COMMON read a coefficient field.
                    if (vl[0].Contains("CANTUNEMAIN"))
                    {
                        ParseCanOldCommands(result, vl, 1, true);
                        continue;
                    }

                    if (vl[0].Contains("CANTUNECOMMON"))
                    {
                        ParseCanOldCommands(result, vl, 11, true);
                        continue;
                    }

                    if (vl[0].Contains("CANTUNEOTHER"))
                    {
                        ParseCanOldCommands(result, vl, 21);
                        continue;
                    }

                    if (vl[0].Contains("CANTUNEBOOL"))
                    {
                        ParseCanOldCommands(result, vl, 31);
                        continue;
                    }

                    // The value after '=' is Base64 holding 11-byte records, each of which becomes
                    // one CANGENERICPARAM command.
                    if (vl[0].Contains("CANEXT"))
                    {
                        vl[0] = "";
                        int pos = str.IndexOf('=');
                        // Takes the text after the first '=' minus its final character, so
                        // "CANEXT=QUJD...;" decodes without the trailing ';'.
                        byte[] bData = Convert.FromBase64String(str.Substring(pos + 1, str.Length - 1 - pos - 1));
                        // A payload that is not a whole number of 11-byte records is skipped
                        // entirely, and the line produces no commands.
                        if (bData.Length % 11 != 0)
                            continue;

                        List<string> listHex = new List<string>();
                        foreach (byte b in bData)
                        {
                            listHex.Add(b.ToString("X2"));
                        }

                        int lenData = listHex.Count / 11;

                        for (int i = 1; i <= lenData; i++)
                        {
                            int StartPos = (i - 1) * 11;
                            List<string> dgv = listHex.GetRange(StartPos, 11);
                            // Each record is reversed before its fields are read, so dgv[2],
                            // dgv[3..6] and dgv[7..10] are counted from the record's end.
                            dgv.Reverse();
                            // The byte is written in binary and its leading bit dropped: 0x85
                            // gives "10000101", then "0000101", which becomes 5 in the command.
                            string maska = Convert.ToString(Convert.ToInt32(dgv[2], 16), 2);
                            if (maska.Length > 1)
                                maska = maska.Remove(0, 1);
                            int id = 2;
                            string mask = "1FFFFFFF";
                            // Plen counts the set bits of the four-byte group, so "000000FF" gives
                            // 8.
                            int Plen = Convert.ToString(Convert.ToInt32(string.Join("", dgv.GetRange(3, 4)), 16), 2).Count(f => f == '1');
                            string canid = string.Join("", dgv.GetRange(7, 4));
                            // Records are numbered from 21, so the first one becomes
                            // CANGENERICPARAM21, the second CANGENERICPARAM22, and so on.
                            string tmpStr = $"CANGENERICPARAM{i + 20}=2,{id},{canid},{mask},1,0,0,3,{Convert.ToInt32(maska, 2)},{Plen},1,0,0,0;";
                            result.Add(new Domain.Device.CommandEntry() { command = tmpStr });
                        }
                        continue;
                    }
                }
                result.Add(new Domain.Device.CommandEntry() { command = str });
            }
        }
        return result;
    }

    /// <summary>
    /// Splits the value on ':' into slots; each slot is "id,mask,shift[,coefficient]" and maps to
    /// one table row by its counter. The counter advances once per slot, including skipped or short
    /// ones, so slot positions never shift.
    /// </summary>
    private static void ParseCanOldCommands(List<Domain.Device.CommandEntry> result, string[] vl, int counter, bool havecoeff = false)
    {
        foreach (string line in vl[1].Split(':'))
        {
            string cmd = "";
            int canparam = 0;
            int tablepos = 1;
            // Semicolons are removed before splitting on ',', so a trailing ';' does not end up in
            // the last field.
            string[] canelem = line.Replace(";", "").Split(',');
            if (canelem.Length >= 3)
            {
                SwitchCanParams(counter, ref cmd, ref canparam, ref tablepos);

                // Counters 11 to 20 all map to CANLEVELPARAM rows 8 to 17 (counter minus 3). Their
                // canparam still comes from SwitchCanParams.
                if ((counter > 10) && (counter <= 20))
                {
                    tablepos = counter - 3;
                    cmd = "CANLEVELPARAM";
                }


                // Counters 21 to 30 map to CANGENERICPARAM rows 1 to 10. SwitchCanParams has no
                // case for them, so canparam stays 0.
                if ((counter > 20) && (counter <= 30))
                {
                    tablepos = -20 + counter;
                    cmd = "CANGENERICPARAM";
                }

                // The mask field is read as hex and its set bits counted: "FF" gives Plen 8.
                int Plen = Convert.ToString(Convert.ToInt32(canelem[1], 16), 2).Count(f => f == '1');
                // An id longer than three hex characters selects id 2 with mask 1FFFFFFF; shorter
                // ones select id 1 with mask 1FF.
                int id = (canelem[0].Length > 3) ? 2 : 1;
                int bitshift = 0;
                // A shift that fails to parse becomes 0, and the +1 makes the stored bit position
                // 1-based.
                int.TryParse(canelem[2], out bitshift);
                bitshift += 1;
                double krat = 0;
                if (havecoeff)
                    double.TryParse(canelem[3], System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out krat);

                // For MAIN and COMMON slots a zero or unparsable coefficient drops the slot. The
                // counter is still advanced here, because continue skips the increment at the end
                // of the loop.
                if ((krat == 0) & havecoeff)
                {
                    counter++;
                    continue;
                }
                string mask = "";
                if (id == 1)
                    mask = "1FF";
                else
                    mask = "1FFFFFFF";
                string kratstr = "0";
                if (krat > 0)
                    kratstr = krat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // "7E8,FF,2,0.5" at counter 1 becomes
                // "CANLONGPARAM1=1,7E8,1FF,1,0,0,3,1,3,8,0,0.5,0;".
                string tmpStr = $"{cmd}{tablepos}={id},{canelem[0]},{mask},1,0,0,3,{canparam},{bitshift},{Plen},0,{kratstr},0;";
                // Discrete and generic rows replace the general layout. The discrete layout drops
                // the coefficient, and the generic layout also leaves out canparam.
                if (cmd.Contains("CANDISCRPARAM"))
                    tmpStr = $"{cmd}{tablepos}={id},{canelem[0]},{mask},1,0,0,3,{canparam},{bitshift},{Plen},1,0,0,0;";

                if (cmd.Contains("CANGENERICPARAM"))
                    tmpStr = $"{cmd}{tablepos}=2,{id},{canelem[0]},{mask},1,0,0,3,{bitshift},{Plen},1,0,0,0;";

                result.Add(new Domain.Device.CommandEntry() { command = tmpStr });
            }
            counter++;
        }
    }

    /// <summary>
    /// Maps a slot counter to its canparam code, base command and table row through the ref
    /// arguments. Cases that do not assign a value leave the caller's defaults: an empty command,
    /// canparam 0 and row 1.
    /// </summary>
    private static void SwitchCanParams(int counter, ref string basecmd, ref int canparam, ref int tablepos)
    {
        switch (counter)
        {
            case 1:
                canparam = 1;//speed
                basecmd = "CANLONGPARAM";
                tablepos = 1;
                break;
            case 2:
                canparam = 3;//breakenabled 
                basecmd = "CANLONGPARAM";
                tablepos = 3;
                break;
            case 3:
                canparam = 34; //Gas
                basecmd = "CANLEVELPARAM";
                tablepos = 1;
                break;
            case 4:
                canparam = 37; //brake
                basecmd = "CANLEVELPARAM";
                tablepos = 2;
                break;
            case 5:
                canparam = 36; //reverse
                basecmd = "CANLEVELPARAM";
                tablepos = 3;
                break;
            case 6:
                canparam = 4; //Clitch
                basecmd = "CANLONGPARAM";
                tablepos = 4;
                break;
            case 7:
                canparam = 27; //rpm
                basecmd = "CANLEVELPARAM";
                tablepos = 4;
                break;
            case 8:
                canparam = 33; //distancee
                basecmd = "CANLEVELPARAM";
                tablepos = 5;
                break;
            case 9:
                canparam = 28; //moto
                basecmd = "CANLEVELPARAM";
                tablepos = 6;
                break;
            case 10:
                canparam = 29; //power
                basecmd = "CANLEVELPARAM";
                tablepos = 7;
                break;
            case 11:
                canparam = 142; //russiaPODDOV
                break;
            case 12:
                canparam = 26; //doors
                break;
            case 13:
                canparam = 146; //autonomusmove
                break;
            case 14:
                canparam = 139; //redlight
                break;
            case 15:
                canparam = 140; //GreenLight
                break;
            case 16:
                canparam = 41; //Citikom
                break;
            case 17:
                canparam = 38; //SHMOR
                break;
            case 18:
                canparam = 40; //sonet
                break;
            case 19:
                canparam = 145; //amtsuhimovehand
                break;
            case 20:
                canparam = 35; //amtsuhimovefoot
                break;
            case 31://fuel
                tablepos = 1;
                canparam = 8;
                basecmd = "CANDISCRPARAM";
                break;
            case 32:
                tablepos = 2;
                canparam = 1;
                basecmd = "CANDISCRPARAM";
                break;
            case 33:
                tablepos = 3;
                canparam = 9;
                basecmd = "CANDISCRPARAM";
                break;
            case 34:
                tablepos = 4;
                canparam = 62;
                basecmd = "CANDISCRPARAM";
                break;
            case 35://beltfrontpassanger
                tablepos = 5;
                canparam = 11;
                basecmd = "CANDISCRPARAM";
                break;
            case 36://beltrear
                tablepos = 6;
                canparam = 10;
                basecmd = "CANDISCRPARAM";
                break;
            case 37:
                tablepos = 11;
                basecmd = "CANGENERICPARAM";
                break;
            case 38:
                tablepos = 12;
                basecmd = "CANGENERICPARAM";
                break;
            case 39:
                tablepos = 13;
                basecmd = "CANGENERICPARAM";
                break;
            case 40:
                tablepos = 14;
                basecmd = "CANGENERICPARAM";
                break;
            case 41:
                tablepos = 15;
                basecmd = "CANGENERICPARAM";
                break;
            case 42:
                tablepos = 16;
                basecmd = "CANGENERICPARAM";
                break;
            case 43:
                tablepos = 17;
                basecmd = "CANGENERICPARAM";
                break;
            case 44:
                tablepos = 18;
                basecmd = "CANGENERICPARAM";
                break;
            case 45:
                tablepos = 19;
                basecmd = "CANGENERICPARAM";
                break;
            case 46:
                tablepos = 20;
                basecmd = "CANGENERICPARAM";
                break;
            case 47://cangeteway
                break;
            case 48://cangeteway
                break;
            case 49://cangeteway
                break;
            case 50://guard14
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 51://guard12
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 52://polycorp
                canparam = 32;
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 53://CITYCOBALT
                canparam = 16;
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 54://cektransvorotafta7328
                canparam = 26;
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 55://cekTransVorotaFTA7328D
                canparam = 26;
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 56://cekTransVorotaFTAM7730
                canparam = 26;
                tablepos = 20;
                basecmd = "CANDISCRPARAM";
                break;
            case 57://kadatec
                basecmd = "CANGENERICPARAM";
                break;
            default:

                break;
        }
    }

    /// <summary>
    /// Completes a multi-command send: it releases the overlay and re-enables the send button, then
    /// refreshes the state panel for the device selected in the main form. Finally it appends every
    /// command, and any reply payload, to the chat.
    /// </summary>
    private void CmdsSended(bool taskStatus, List<Domain.Device.MultiCommandTaskEntry> tasks)
    {
        // Null-conditional dispose, so a completion that arrives without an overlay does not
        // throw.
        overlayHandle?.Dispose();
        overlayHandle = null;

        sendCmdBtn.Enabled = true;

        ConnectedDeviceItem cdi = invoker.mainForm.deviceLookUp.EditValue as ConnectedDeviceItem;
        if (cdi != null)
        {
            invoker.mainForm.devStatePanel.UpdateState(cdi.agDevice);
        }

        foreach (var cmdEntry in tasks)
        {
            int index = 0;
            foreach (Domain.Device.CommandEntry cmdItem in cmdEntry.commands)
            {

                var msg = new DeviceChatMsg(MsgType.command, cmdItem.reply.status, cmdItem.command, cmdItem.reply.rawReply);
                AddDeviceChatMsg(msg);
                // Only replies that carry a payload get a second, answer-type entry; the command
                // entry is always added.
                if (cmdItem.reply.reply != null)//сообщение назад
                {
                    string answCmd = cmdItem.baseCommand + "=" + cmdItem.reply.reply + ";";
                    // Without a base command, the key is taken from the sent text up to '=' or,
                    // failing that, up to ';'. So "GPS;" with reply "1" shows as "GPS=1;".
                    if (cmdItem.baseCommand == null)
                    {
                        answCmd = cmdItem.command;
                        if (cmdEntry.commands[index].command.Contains('='))
                        {
                            answCmd = answCmd.Split('=')[0];
                            answCmd = answCmd + "=" + cmdItem.reply.reply + ";";
                        }
                        else
                        {
                            answCmd = answCmd.Split(';')[0];
                            answCmd = answCmd + "=" + cmdItem.reply.reply + ";";
                        }
                    }
                    msg = new DeviceChatMsg(MsgType.answer, cmdItem.reply.status, answCmd, cmdItem.reply.rawReply);
                    AddDeviceChatMsg(msg);
                }
                index++;
            }
        }
    }

    /// <summary>
    /// Unsubscribing from the static skin event is needed, because otherwise the global
    /// UserLookAndFeel would keep this disposed control reachable and keep calling StyleChanged on
    /// it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= StyleChanged;
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

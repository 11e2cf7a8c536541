/*
 * Wraps the Windows Forms clipboard so a string can be copied with an extension call and read back
 * without an exception when no text is present.
 */
using System.Windows.Forms;

namespace GSMConf;

public static class ClipboardExtension
{
    public static void Clipboard(this string text) => System.Windows.Forms.Clipboard.SetText(text);

    public static void Clipboard(string text, TextDataFormat textDataFormat) => System.Windows.Forms.Clipboard.SetText(text: text, format: textDataFormat);

    public static string GetClipboardText()
    {
        // Returns an empty string instead of calling GetText when the clipboard holds no text of
        // the requested kind.
        if (!System.Windows.Forms.Clipboard.ContainsText())
        {
            return string.Empty;
        }
        return System.Windows.Forms.Clipboard.GetText();
    }

    public static string GetClipboardText(TextDataFormat textDataFormat)
    {
        if (!System.Windows.Forms.Clipboard.ContainsText(textDataFormat))
        {
            return string.Empty;
        }
        return System.Windows.Forms.Clipboard.GetText(textDataFormat);
    }
}

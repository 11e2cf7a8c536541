/*
 * Holds one device chat entry and renders it as text; ShowText and Copy both go through ToString,
 * which formats the entry by its type.
 */
using GSMConf.Domain.Device;

namespace GSMConf.Controls.AGSTControls
{
    public class DeviceChatMsg
    {
        public string ShowText => ToString();

        public MsgType type;
        public CommandResult status;
        public string text;
        public byte[] rawReply;

        public DeviceChatMsg(MsgType type, string text)
        {
            this.type = type;
            this.text = text;
        }

        public DeviceChatMsg(MsgType type, CommandResult status, string text, byte[] rawReply) : this(type, text)
        {
            this.status = status;
            this.rawReply = rawReply;
        }

        public override string ToString()
        {
            string result = text;

            if (type == MsgType.answer)
            {
                // Answers get a ten-space indent, which Copy trims away again.
                result = "          " + text;
            }
            else if (type == MsgType.bad && status != CommandResult.None)
            {
                // A bad entry with a status other than None gets that status appended, plus the
                // raw reply decoded with EncodingDevice.Base when one exists.
                if (rawReply != null)
                    return $"{result} ({status} - {EncodingDevice.Base.GetString(rawReply, 0, rawReply.Length)})";
                else
                    return $"{result} ({status})";
            }
            else if (type == MsgType.connectDevice)
            {
                // Connect-device entries skip the other formatting and insert the text into a
                // resource format string.
                return string.Format(ResourceTextUI.DeviceChatMsg_ToString_NotConnected, text);
            }

            return result;
        }

        public string Copy()
        {
            return ToString().Trim();
        }
    }
}

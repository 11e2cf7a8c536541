namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Answer to one command: its status, the value text after '=' and the raw bytes.
    /// </summary>
    public class CommandReplyEntry
    {
        public CommandResult status;

        public string reply;

        public byte[] rawReply;
    }
}

using Serilog.Events;

namespace GSMConf.Domain.Logger.LoggerSinkWriter
{
    /// <summary>
    /// One line of the on-screen log: its level (for the colour) and its text.
    /// </summary>
    public class BoxLogItem
    {
        public LogEventLevel level { get; set; }

        public string message { get; set; }

        public BoxLogItem(LogEventLevel level, string message)
        {
            this.level = level;
            this.message = message;
        }

        /// <summary>
        /// The text, as copied to the clipboard.
        /// </summary>
        public override string ToString()
        {
            return message;
        }
    }
}

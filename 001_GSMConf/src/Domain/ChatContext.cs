namespace GSMConf.Domain
{
    /// <summary>
    /// Где в программе запрошен обмен с устройством (для журнала)
    /// </summary>
    public class ChatContext
    {
        public string caller { get; }
        public string member { get; }
        public int line { get; }

        public ChatContext(string caller = null, string member = null, int line = 0)
        {
            this.caller = caller;
            this.member = member;
            this.line = line;
        }

        /// <summary>
        /// Only the routine name; member stays null and line stays 0.
        /// </summary>
        public ChatContext(string routineName) : this(routineName, null, 0)
        {
        }

        public override string ToString()
        {
            // For example "Form1/Load:42". Null parts print empty, giving "Form1/:0".
            return $"{caller}/{member}:{line}";
        }
    }
}

namespace GSMConf.Domain
{
    /// <summary>
    /// One entry of a look-up list: the value stored (id), the text shown (name) and its hint
    /// (tool_tip). Look-up editors bind to it by the member names "id" and "name".
    /// </summary>
    public class LueDataType<T>
    {
        public T id { get; set; }

        public string name { get; set; }

        public string tool_tip { get; set; }

        public LueDataType()
        {
        }

        public LueDataType(T id, string name, string toolTip = null)
        {
            this.id = id;
            this.name = name;
            tool_tip = toolTip;
        }
    }
}

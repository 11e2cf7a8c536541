namespace GSMConf.Domain
{
    /// <summary>
    /// One entry of a look-up list: the value stored (id), the text shown (name) and its hint
    /// (tool_tip). Look-up editors bind to it by the member names "id" and "name". active marks
    /// the entries in use (listed first and drawn as such); visible, the entries a list shows.
    /// </summary>
    public class LueDataType<T>
    {
        public T id { get; set; }

        public string name { get; set; }

        public string tool_tip { get; set; }

        public bool active { get; set; }

        public bool visible { get; set; }

        public LueDataType()
        {
        }

        public LueDataType(T id, string name, string toolTip = null, bool active = false)
        {
            this.id = id;
            this.name = name;
            tool_tip = toolTip;
            this.active = active;
        }
    }
}

namespace GSMConf
{
    /// <summary>
    /// Stands for the decoder of the program's hidden strings (a string table read by number).
    /// It decodes nothing: each number gives a placeholder naming that number, never the hidden
    /// text.
    /// </summary>
    internal static class afo
    {
        internal static string ftj(int id)
        {
            return $"hidden_string_{id}";
        }
    }
}

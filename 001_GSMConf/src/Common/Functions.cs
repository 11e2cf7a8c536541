// Stands in for the string decoder the chat calls (Common.Functions.co). The hidden strings are
// not decoded here: the argument comes back as it is.
namespace Common
{
    public static class Functions
    {
        public static string co(string value)
        {
            return value;
        }
    }
}

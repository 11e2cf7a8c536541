// Stands in for the string decoder the profile chat calls (GameProtocol.GameProtocol.Trace). The
// hidden strings are not decoded here: the argument comes back as it is.
namespace GameProtocol
{
    public static class GameProtocol
    {
        public static string Trace(string value)
        {
            return value;
        }
    }
}

using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Результат команды на сервере; передается строкой
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum StateResponce
{
    /// <summary>
    /// Written to JSON by member name, for example "profiledisabled". Renaming a member changes the
    /// string that is sent.
    /// </summary>
    [Description("Success")]
    success,

    [Description("The device cannot execute the command")]
    unsupportederror,

    [Description("The profile is disabled for this device")]
    profiledisabled,

    [Description("Not authorized for this device")]
    notauthorized,

    [Description("Server-side error")]
    serversideerror
}

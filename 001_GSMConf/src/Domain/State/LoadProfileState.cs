namespace GSMConf.Domain.State;

/// <summary>
/// Значения OnlineDevice.loadProfileState
/// </summary>
public static class LoadProfileState
{
    /// <summary>
    /// Профиль не запрашивался
    /// </summary>
    public const int None = 0;
}

namespace GSMConf.Configs.AGST;

/// <summary>
/// Index of the driver ID source that answered GTACHODI (AgstTachoConfig.getDriverID); -1 while
/// none did.
/// </summary>
public enum TachoGetData
{
    TachoOff = -1,
    Get0 = 0,
    Get1 = 1,
    Get2 = 2,
    Get3 = 3,
    Get4 = 4,
    Get5 = 5,
    Get6 = 6
}

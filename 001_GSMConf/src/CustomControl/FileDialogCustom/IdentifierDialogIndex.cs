namespace GSMConf.CustomControl.FileDialogCustom;

/// <summary>
/// Values are explicit and equal each member's suffix from 0 to 16, so a cast from int gives the
/// matching position.
/// </summary>
public enum IdentifierDialogIndex
{
    /// <summary>
    /// Номер необходим для того чтобы отдельно сохранять вызванные диалоги
    /// </summary>
    Position0 = 0,

    Position1 = 1,

    Position2 = 2,

    Position3 = 3,

    Position4 = 4,

    Position5 = 5,

    Position6 = 6,

    Position7 = 7,

    Position8 = 8,

    Position9 = 9,

    Position10 = 10,

    Position11 = 11,

    Position12 = 12,

    Position13 = 13,

    Position14 = 14,

    Position15 = 15,

    Position16 = 16
}

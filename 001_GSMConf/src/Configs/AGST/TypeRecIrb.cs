namespace GSMConf.Configs.AGST;

/// <summary>
/// Source of the tachograph data (AgstTachoConfig.sourceTCO); from module version 3 the CAN buses
/// follow as 4 and 8.
/// </summary>
public enum TypeRecIrb
{
    mxdiRec0 = 0,
    mxdRS232Rec = 1,
    mxdCAN1Rec = 2,
    algoritmDI = 3
}

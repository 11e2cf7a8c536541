namespace GSMConf.Configs.AGST;

/// <summary>
/// Source of the driver IDs (AgstTachoConfig.sourceDI): one bit per source, and 7 for the
/// algorithm that picks the source itself.
/// </summary>
public enum MxDSetSource
{
    mxdDReceptionOff = 0,
    mxdRS232Reception = 1,
    can1DI0Reception = 2,
    rs232Bind = 4,
    algoritmDI = 7,
    module485Bind = 8,
    can1Bind = 16,
    can2Bind = 32,
    can2DI0Reception = 64
}

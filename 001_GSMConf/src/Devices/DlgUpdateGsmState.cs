/*
 * Callback signature that passes a connection status together with a DevExpress BarStaticItem and
 * SvgImageCollection.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace GSMConf.Devices;

public delegate void DlgUpdateGsmState(BaseStatusConnection status, BarStaticItem bar, SvgImageCollection svg);

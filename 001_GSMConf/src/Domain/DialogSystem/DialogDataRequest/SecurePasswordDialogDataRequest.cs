/*
 * Carries the connected device item that a secure-password dialog needs, attached to a
 * DialogRequest as its extra data; Clone passes the same ConnectedDeviceItem value to a new
 * request.
 */
using System;

namespace GSMConf.Domain.DialogSystem.DialogDataRequest
{
    public class SecurePasswordDialogDataRequest : IDialogDataRequest, ICloneable
    {
        #region Свойства

        public ConnectedDeviceItem ConnectedDeviceItem { get; private set; }

        #endregion

        #region Конструкторы

        public SecurePasswordDialogDataRequest(ConnectedDeviceItem connectedDeviceItem)
        {
            ConnectedDeviceItem = connectedDeviceItem;
        }
        #endregion
        #region Методы

        public object Clone()
        {
            return new SecurePasswordDialogDataRequest(ConnectedDeviceItem);
        }
        #endregion
    }
}

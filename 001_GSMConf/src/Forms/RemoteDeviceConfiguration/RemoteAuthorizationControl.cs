/*
 * Lets the user pick a configured server from a drop-down, edit its address, port, login and
 * password through bound editors, and hand the result to the host through two callbacks.
 * Initialize must run first: it stores the config and logger and fills the drop-down with one item
 * per configured server, each keeping that server's index. SetSelectedServer binds the editors to
 * a new Server object and moves the drop-down to the matching entry. A flag stops that selection
 * change from reaching the host. MakeConnectServer and MakeDisconnectServer swap which layout row
 * is visible and relabel the connect button.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using GSMConf.CustomControl;
using GSMConf.Domain.DevServer;
using GSMConf.FormHelper;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public partial class RemoteAuthorizationControl : DevExpress.XtraEditors.XtraUserControl, IRemoteAuthorization
    {
        private ILogger _logger;
        private OnlineConfig _onlineConf;
        /// <summary>
        /// Set only while SetSelectedServer changes the drop-down, so
        /// cbecServer_SelectedIndexChanged ignores selections made by code.
        /// </summary>
        private bool _isProgramChange;

        /// <summary>
        /// Called with EditCurrentServer when the button is clicked; this control does not connect
        /// by itself.
        /// </summary>
        public Action<Server> ConnectionToServerAction { get; set; }
        /// <summary>
        /// Raised only for selections the user makes in the drop-down, with the server taken from
        /// the chosen item.
        /// </summary>
        public Action<Server> SetNevServerAction { get; set; }
        public Server EditCurrentServer { get; set; }
        public Server LastSessionServer;

        public RemoteAuthorizationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items are built from positions, so each item refers to a slot in onlineConf.servers; for
        /// three servers it adds items with indexes 0, 1 and 2. MakeConnectServer later uses the
        /// logger set here.
        /// </summary>
        public void Initialize(OnlineConfig onlineConf, ILogger logger)
        {
            _logger = logger;
            _onlineConf = onlineConf;
            cbecServer.Properties.Items.AddRange(onlineConf.servers
                .Select((_, index) => new ServerConnectionItem(this, _onlineConf, index))
                .ToArray());
            UpdateData();
        }

        public void SetSelectedServer(Server selectServer)
        {
            _isProgramChange = true;
            try
            {
                // The editors bind to a new Server built from the argument, or to null when no
                // server is given.
                EditCurrentServer = selectServer == null ? null : new Server(selectServer);
                teAddress.SetDataSource(EditCurrentServer, nameof(Server.addrServer));
                tePort.SetDataSource(EditCurrentServer, nameof(Server.port));
                teLogin.SetDataSource(EditCurrentServer, nameof(Server.login));
                bePassword.SetDataSource(EditCurrentServer, nameof(Server.password));
                // The entry is found with IsEqualServer rather than by reference, because
                // EditCurrentServer is a new object; with no match the drop-down is cleared.
                SetSelectedServerIndex(GetServerIndex(EditCurrentServer));
                // Repaints the password box so bePassword_CustomDisplayText is applied for the
                // newly bound server.
                bePassword.Refresh();
            }
            finally
            {
                // Cleared in finally so a failed binding cannot leave user selections ignored.
                _isProgramChange = false;
            }
        }

        public void SetLastSessionServer(Server server)
        {
            LastSessionServer = server;
        }

        public Server GetEditServer()
        {
            return EditCurrentServer;
        }

        public void AddServer(Server server)
        {
            if (_onlineConf?.servers == null) return;
            // The new item points at the last index, so the server must already be appended to
            // _onlineConf.servers; with four servers the item gets index 3. The argument itself is
            // not read.
            cbecServer.Properties.Items.Add(new ServerConnectionItem(this, _onlineConf, _onlineConf.servers.Count - 1));
        }

        public void MakeConnectServer()
        {
            // EditCurrentServer must be set before this is called, since its address and login are
            // read directly.
            lcIndicatorConnectServer.Text = string.Format(ResourceTextUI.RemoteAuthorizationControl_MakeConnectServer_TextConnected, EditCurrentServer.addrServer, EditCurrentServer.login);
            tpMain.SetRowVisible(tpSettings, false);
            tpMain.SetRowVisible(tpLableServer, true);
            // Image 2 of collorCollection marks the connected state and image 3 the disconnected
            // one.
            btnConnect.ImageOptions.Image = collorCollection.Images[2];
            btnConnect.Text = ResourceTextUI.RemoteAuthorizationControl_MakeConnectServer_ButtonDisconnect;
            btnConnect.Refresh();
            UpdateData();
            _logger.LogInformation(ResourceTextUI.RemoteAuthorizationControl_MakeConnectServer_successfully);
        }

        public void MakeDisconnectServer()
        {
            tpMain.SetRowVisible(tpSettings, true);
            tpMain.SetRowVisible(tpLableServer, false);
            btnConnect.ImageOptions.Image = collorCollection.Images[3];
            btnConnect.Text = ResourceTextUI.RemoteAuthorizationControl_MakeDisconnectServer_ButtonConnect;
            btnConnect.Refresh();
            UpdateData();
        }

        void UpdateData()
        {
            // Rebinds the auto-load check box to the application config each time the connection
            // state changes.
            cheAutoLoad.SetDataSource(dd.mainForm.appConfig, nameof(dd.mainForm.appConfig.IsAutoOpenRemoteSession), false);
        }

        public bool IsCheckSaveServer()
        {
            return chkSaveServer.Checked;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            ConnectionToServerAction?.Invoke(EditCurrentServer);
        }

        private void bePassword_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A PasswordChar of zero means the text is shown, so each click toggles between masked
            // and plain text and swaps the button icon to match.
            if (bePassword.Properties.PasswordChar == 0)
            {
                bePassword.Properties.PasswordChar = '*';
                bePassword.Properties.Buttons[0].ImageOptions.SvgImage = sicPassword["eye"];
            }
            else
            {
                bePassword.Properties.PasswordChar = '\0';
                bePassword.Properties.Buttons[0].ImageOptions.SvgImage = sicPassword["security_visibilityoff"];
            }
        }

        private void bePassword_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // With no password but a refresh token, a fixed mask is shown so the field does not
            // look empty.
            if (string.IsNullOrEmpty(EditCurrentServer?.password) && !string.IsNullOrEmpty(EditCurrentServer?.refreshToken))
            {
                e.DisplayText = "********";
            }
        }

        private void cbecServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isProgramChange) return;
            var server = GetSelectedServer();
            if (server != null)
            {
                SetNevServerAction?.Invoke(server);
            }
        }

        private Server GetSelectedServer()
        {
            if (_onlineConf?.servers == null) return null;
            var selectedIndex = cbecServer.SelectedIndex;
            // When SelectedIndex is out of range, the current EditValue is used instead.
            if (selectedIndex >= 0 && selectedIndex < cbecServer.Properties.Items.Count)
            {
                return cbecServer.Properties.Items[selectedIndex] is ServerConnectionItem item ? item.Server : null;
            }
            return cbecServer.EditValue is ServerConnectionItem editItem ? editItem.Server : null;
        }

        private int GetServerIndex(Server server)
        {
            if (server == null || _onlineConf?.servers == null) return -1;
            for (int i = 0; i < _onlineConf.servers.Count; i++)
            {
                if (_onlineConf.servers[i].IsEqualServer(server))
                {
                    return i;
                }
            }

            return -1;
        }

        private void SetSelectedServerIndex(int serverIndex)
        {
            var itemIndex = GetConnectionItemIndex(serverIndex);
            if (itemIndex < 0)
            {
                cbecServer.SelectedIndex = -1;
                cbecServer.EditValue = null;
                cbecServer.Text = string.Empty;
                return;
            }

            var selectedItem = cbecServer.Properties.Items[itemIndex];
            cbecServer.SelectedIndex = itemIndex;
            // Clearing EditValue first makes the assignment below a real change even when the same
            // item is already set.
            cbecServer.EditValue = null;
            cbecServer.EditValue = selectedItem;
            cbecServer.Text = selectedItem.ToString();
        }

        private int GetConnectionItemIndex(int serverIndex)
        {
            if (serverIndex < 0) return -1;
            // Matches on the stored Index instead of assuming a list position equals a config
            // index.
            for (int i = 0; i < cbecServer.Properties.Items.Count; i++)
            {
                if (cbecServer.Properties.Items[i] is ServerConnectionItem item && item.Index == serverIndex)
                {
                    return i;
                }
            }
            return -1;
        }

        public void FocusButtonConnection()
        {
            btnConnect.Focus();
        }

        public void FocusPasswordEdit()
        {
            bePassword.Focus();
        }

        public void FocusDefault()
        {
            teAddress.Focus();
        }

        /// <summary>
        /// Has no body, so calls from the host leave this control unchanged.
        /// </summary>
        public void EndTryConnection()
        {
        }
    }
}

/*
 * A grid user control listing online devices, with checkbox selection bound to each row's
 * IsSelected flag. Initialize must run first: it builds the list every other public method reads,
 * binds columns by property name and hooks sort events. Filtering goes through the view's filter
 * criteria, selection is set by serial, and the connection column is painted as status images
 * instead of text.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Domain.DevServer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice
{
    public partial class SingleSelectDevice : XtraUserControl, IDeviceSelection
    {
        /// <summary>
        /// Null until Initialize runs; GetDevices and SetSelected dereference it.
        /// </summary>
        private BindingList<SelectedSimpleDevice> _onlineDevices;

        public Size BaseSize => new Size(650, 310);

        public SingleSelectDevice()
        {
            InitializeComponent();
        }

        public void Initialize(List<OnlineDevice> onlineDevices)
        {
            // Each row wraps the shared OnlineDevice; the copied selection flag is cleared below,
            // so the control opens with nothing checked.
            _onlineDevices = new BindingList<SelectedSimpleDevice>(onlineDevices.Select(x => new SelectedSimpleDevice(x)).ToList());

            foreach (var item in _onlineDevices)
            {
                item.IsSelected = false;
            }

            // Binding the checkbox selector to IsSelected makes checking a row write into the
            // wrapper, which is what GetDevices reports.
            gvDevices.OptionsSelection.CheckBoxSelectorField = nameof(SelectedSimpleDevice.IsSelected);
            gcStateConnection.FieldName = nameof(SelectedSimpleDevice.StateConnection);
            gcDev.FieldName = nameof(SelectedSimpleDevice.Serial);
            gcDateLastSendCommand.FieldName = nameof(SelectedSimpleDevice.DateLastSendCommand);
            gcDateLastAddDevice.FieldName = nameof(SelectedSimpleDevice.DateLastAddDevice);
            
            gcDevices.DataSource = _onlineDevices;

            gvDevices.OptionsCustomization.AllowSort = true;            
            
            // Each call attaches a new pair of sort handlers to the view.
            KeepScrollPositionAfterSort(gvDevices);
        }
        
        public List<SelectedSimpleDevice> GetDevices()
        {
            return _onlineDevices.ToList();
        }

        public void UpdateData()
        {
            gcDevices.RefreshDataSource();
        }

        /// <summary>
        /// A null or empty filter clears all column filters; otherwise the string is parsed as
        /// DevExpress criteria syntax, e.g. "[Serial] = 42".
        /// </summary>
        public void SetFilter(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                gvDevices.ClearColumnsFilter();
                return;
            }
            gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filter);
        }

        public void SetFilter(DevExpress.Data.Filtering.GroupOperator groupOperator)
        {
            gvDevices.ActiveFilterCriteria = groupOperator;
        }

        /// <summary>
        /// Clears every row first, so the list replaces the selection rather than adding to it;
        /// unknown serials are skipped and duplicates set the same flag again. E.g. [5, 9] on rows
        /// 5 and 7 leaves only 5 checked.
        /// </summary>
        public void SetSelected(List<int> selectedDevice)
        {
            foreach (var item in _onlineDevices)
            {
                item.IsSelected = false;
            }

            foreach (var serial in selectedDevice)
            {
                var selected = _onlineDevices.FirstOrDefault(x => x.Serial == serial);
                if (selected != null)
                {
                    selected.IsSelected = true;
                }
            }
        }

        public void ClearFilter()
        {
            gvDevices.ClearColumnsFilter();
        }
        
        private void KeepScrollPositionAfterSort(GridView gridView)
        {
            // Shared by both handlers through the closure; -1 means no position is waiting to be
            // restored.
            int tmpScrollPosition = -1;

            gridView.StartSorting += (s,e) =>
            {
                // The vertical scrollbar is looked up among the grid's child controls each time;
                // without one nothing is saved.
                var vscroll = gridView.GridControl.Controls.OfType<VCrkScrollBar>().FirstOrDefault();
                if (vscroll == null) return;
                tmpScrollPosition = vscroll.Value;
            };

            gridView.EndSorting += (s, e) =>
            {
                var vscroll = gridView.GridControl.Controls.OfType<VCrkScrollBar>().FirstOrDefault();
                if (vscroll == null || tmpScrollPosition < 0)
                {
                    return;
                }

                //BeginInvoke не дает выкинуть exception
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Runs later through the message queue, applying the position captured in
                    // StartSorting.
                    vscroll.Value = tmpScrollPosition;
                    // Reset so a later EndSorting with no saved position does nothing.
                    tmpScrollPosition = -1;
                }));                              

            };
        }

        private void gvDevices_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcStateConnection)
            {
                // The icon goes in a square as tall as the cell, centred horizontally: a 100x20
                // cell at X=0 gives a 20x20 square at X=40.
                Rectangle bounds = e.Bounds;
                bounds.Width = bounds.Height;
                bounds.X = bounds.X + (e.Bounds.Width / 2 - bounds.Width / 2);

                // Blanking the text and drawing the default background first leaves only the icon
                // visible; Handled stops the grid drawing the number over it.
                e.DisplayText = ""; 
                e.DefaultDraw();
                e.Handled = true;

                // Pending and InsufficientRights share image 1, Offline and InsufficientRightsManufacturer share image 2.
                // Any other value leaves the cell empty.
                switch (e.CellValue)
                {
                    case (int)EnumStateDevice.Online:
                        e.Graphics.DrawImage(collorCollection.Images[0], bounds);
                        break;

                    case (int)EnumStateDevice.Pending:
                        e.Graphics.DrawImage(collorCollection.Images[1], bounds);
                        break;

                    case (int)EnumStateDevice.Offline:
                        e.Graphics.DrawImage(collorCollection.Images[2], bounds);
                        break;

                    case (int)EnumStateDevice.Error:
                        e.Graphics.DrawImage(collorCollection.Images[3], bounds);
                        break;

                    case (int)EnumStateDevice.InsufficientRights:
                        e.Graphics.DrawImage(collorCollection.Images[1], bounds);
                        break;

                    case (int)EnumStateDevice.InsufficientRightsManufacturer:
                        e.Graphics.DrawImage(collorCollection.Images[2], bounds);
                        break;
                }
            }
        }
    }
}

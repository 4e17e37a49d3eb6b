/*
 * Lists network devices in a details view, one row per EquiInfo.
 */
using FenreVik.model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenreVik
{
    /// <summary>
    /// 网口设备列表
    /// </summary>
    public partial class NetDeviceListForm : Form
    {
        public NetDeviceListForm()
        {
            InitializeComponent();
        }

        public void RefDeviceList(List<EquiInfo> equiList)
        {
            // Clearing first makes each call replace all rows; the cells go name, ID, MAC, IP, in
            // the designer's column order.
            DeviceListView.Items.Clear();
            foreach (var equi in equiList)
            {
                DeviceListView.Items.Add(new ListViewItem(new[] { equi.DevName, equi.DevID, equi.DevMAC, equi.DevIP }));
            }
        }
    }
}

using System;
using System.Windows.Forms;
using ICPDAS;

namespace USB_2000_Utility
{
    public partial class FormUSB2000Utility : Form
    {
        /// <summary>
        /// The number of connected USB_IO modules.
        /// </summary>
        byte m_byNumberOfUSBModule;
        /// <summary>
        /// The array of the device IDs of all connected USB_IO modules.
        /// </summary>
        ushort[] m_usDID = new ushort[127];
        /// <summary>
        /// The array of the device BIDs of all connected USB_IO modules.
        /// </summary>
        byte[] m_byBID = new byte[127];

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormUSB2000Utility()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Refresh the device list.
        /// </summary>
        private void RefreshUSBIOList()
        {
            String szUSBName = String.Empty;

            try
            {
                // Rescan USB_IO devices.
                ICPDAS_USBIO.ScanDevice();

                // Retrieve the number of connected device and ID of each device
                m_byNumberOfUSBModule = ICPDAS_USBIO.ListDevice(m_usDID, m_byBID);

                // Nodes[0] is the "Computer" root node built in the designer, and modules are
                // listed as its children. Clearing it first keeps modules that were removed from
                // staying in the tree after a rescan.
                TreeNode tnNode = tvDeviceList.Nodes[0];
                tnNode.Nodes.Clear();

                // Start to build device list.
                tvDeviceList.BeginUpdate();

                // Add connected USB_IO module into the device tree.
                for (Int32 i = 0; i < m_byNumberOfUSBModule; i++)
                {
                    // Get device name of the USB_IO module by device ID.
                    szUSBName = Get_USBID(m_usDID[i]);

                    // Device IDs with no known name come back as an empty string and are skipped.
                    // The tree can then hold fewer children than m_byNumberOfUSBModule.
                    if (szUSBName != String.Empty)
                    {
                        // Add connected USB_IO module into the device tree.
                        TreeNode tvdlNode = new TreeNode(szUSBName + " (Board: " + m_byBID[i] + ")");
                        tvdlNode.ImageIndex = (Int32)ImageIdxMain.USBIO;
                        tvdlNode.SelectedImageIndex = (Int32)ImageIdxMain.USBIO;
                        // Tag keeps the index into m_usDID and m_byBID. Once a module has been
                        // skipped, a node's position no longer matches that index.
                        tvdlNode.Tag = i;
                        tnNode.Nodes.Add(tvdlNode);
                    }
                }
                // Show device list.
                tvDeviceList.EndUpdate();
                tvDeviceList.ExpandAll();
            }
            catch (Exception e)
            {
                // Any exception from the scan or from building the tree ends the refresh here,
                // leaving the nodes added so far.
                MessageBox.Show("An error occurs while opening USB IO Utility.\n" +
                                " The error is: " + e.ToString());
            }
        }
        /// <summary>
        /// Retrieve module name (USB-xxx) of the USB_IO module.
        /// </summary>
        /// <param name="pid">The PID_USB_xxx value of the USB_IO module.</param>
        /// <returns>The module name (USB-xxx) of the USB_IO module.</returns>
        internal static String Get_USBID(Int32 pid)
        {
            String xid = String.Empty;

            // An ID with no matching case returns an empty string, which RefreshUSBIOList treats
            // as "not listed".
            switch (pid)
            {
                case (Int32)PID.PID_USB_2017:
                    xid = "USB-2017";
                    break;
                case (Int32)PID.PID_USB_2019:
                    xid = "USB-2019";
                    break;
                case (Int32)PID.PID_USB_2026:
                    xid = "USB-2026";
                    break;
                case (Int32)PID.PID_USB_2045:
                    xid = "USB-2045";
                    break;
                case (Int32)PID.PID_USB_2051:
                    xid = "USB-2051";
                    break;
                case (Int32)PID.PID_USB_2055:
                    xid = "USB-2055";
                    break;
                case (Int32)PID.PID_USB_2060:
                    xid = "USB-2060";
                    break;
                case (Int32)PID.PID_USB_2064:
                    xid = "USB-2064";
                    break;
                case (Int32)PID.PID_USB_2084:
                    xid = "USB-2084";
                    break;
                // The seven names from here down are the same strings held in
                // ICPDAS_MouduleString.szMoudleName_Bigger.
                case (Int32)PID.PID_USB_R01_Version2:
                    {
                        xid = "USB-2055-32";
                        break;
                    }
                case (Int32)PID.PID_USB_R02:
                    xid = "USB-2068-18";
                    break;
                case ((Int32)PID.PID_USB_R03):
                    xid = "USB-2045-32";
                    break;
                case ((Int32)PID.PID_USB_R04):
                    xid = "USB-2051-32";
                    break;
                case ((Int32)PID.PID_USB_R05):
                    xid = "USB-2060-24";
                    break;
                case ((Int32)PID.PID_USB_R06):
                    xid = "USB-2064-16";
                    break;
                case ((Int32)PID.PID_USB_R07):
                    xid = "USB-2069-18";
                    break;
            }

            return xid;
        }
        /// <summary>
        /// Fresh the UT version string.
        /// </summary>
        private void RefreshUTVersion()
        {
            this.Text = this.Text + " [x86]     v" + UtInfo.MajorVersion.ToString() + "." + UtInfo.MinorVersion.ToString() + "." +
                        UtInfo.FirstRevision.ToString() + "." + UtInfo.SecondRevision.ToString() + " (Build " + UtInfo.BuildVersion.ToString("D3") + ")";
        }
        /// <summary>
        /// Load the main window event handler.
        /// </summary>
        private void FormUSB2000Utility_Load(object sender, EventArgs e)
        {
            // Initialize list of USB_IO modules.
            RefreshUSBIOList();

            // Refresh the UT version information.
            RefreshUTVersion();
        }
        /// <summary>
        /// Refresh the USB_IO module list on device change.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_DEVICECHANGE arrives for any device change, not only USB_IO modules, and each one
            // triggers a full rescan.
            if (m.Msg == (int)Win32API.WindowsMsg.WM_DEVICECHANGE)
            {
                // Refresh the USB list.
                RefreshUSBIOList();
            }
            // The base handler still runs, so default processing of every message is kept.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Selecting node of device tree/list.
        /// </summary>
        private void tvDeviceList_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        /// <summary>
        /// Double clicking node of device tree/list.
        /// </summary>
        private void tvDeviceList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only the root "Computer" node has no parent, so only module nodes open a device
            // window.
            if (tvDeviceList.SelectedNode.Parent != null)
            {
                // Falls back to the node's position when Tag is not an Int32.
                Int32 idx = (tvDeviceList.SelectedNode.Tag is Int32) ? (Int32)tvDeviceList.SelectedNode.Tag : tvDeviceList.SelectedNode.Index;
                // Convert.ToByte throws on values above 255. The task object is not kept, because
                // the window lives on its own thread.
                new CreateUSBDeviceFormTask(m_usDID[Convert.ToByte(idx)], m_byBID[Convert.ToByte(idx)], this.tvDeviceList);
            }
        }
    }
}

/*
 * Opens a FormUSBDevice window for one module, picked by its device ID and board ID, on a thread
 * of its own so the caller returns at once.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace USB_2000_Utility
{
    public class CreateUSBDeviceFormTask
    {
        private UInt16 m_usDID;
        private Byte m_byBID;
        private TreeView m_tvDevList;
        private FormUSBDevice frmUSBDevice;

        public CreateUSBDeviceFormTask(UInt16 i_usDID, Byte i_byBID, TreeView i_tvDevList)
        {
            m_usDID = i_usDID;
            m_byBID = i_byBID;
            m_tvDevList = i_tvDevList;

            Thread td = new Thread(Execute);
            td.Start();
        }
        private void Execute()
        {
            frmUSBDevice = new FormUSBDevice(m_usDID, m_byBID);
            // ShowDialog blocks only this new thread until the window is closed.
            frmUSBDevice.ShowDialog();
        }
    }
}

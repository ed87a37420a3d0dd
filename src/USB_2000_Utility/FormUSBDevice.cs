using System;
using System.Windows.Forms;
using ICPDAS;

namespace USB_2000_Utility
{
    public partial class FormUSBDevice : Form
    {
        /// <summary>
        /// The device ID of the USB_IO module.
        /// </summary>
        UInt16 m_usDID;
        /// <summary>
        /// The board ID of the USB_IO module.
        /// </summary>
        Byte m_byBID;
        /// <summary>
        /// The USB_IO module, open while the window is.
        /// </summary>
        ICPDAS_USBIO m_USBIO = new ICPDAS_USBIO();
        /// <summary>
        /// Labels of the type codes.
        /// </summary>
        ICPDAS_TypeCodeString m_TypeCodeString = new ICPDAS_TypeCodeString();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="DID">The device ID of the USB_IO module.</param>
        /// <param name="BID">The board ID of the USB_IO module.</param>
        public FormUSBDevice(UInt16 DID, Byte BID)
        {
            InitializeComponent();

            m_usDID = DID;
            m_byBID = BID;
            this.Text = FormUSB2000Utility.Get_USBID(DID) + " (Board: " + BID + ")";
        }
        /// <summary>
        /// Load the device window event handler: open the module and list its channels.
        /// </summary>
        private void FormUSBDevice_Load(object sender, EventArgs e)
        {
            try
            {
                m_USBIO.Open(m_usDID, m_byBID);

                lvChannels.BeginUpdate();
                foreach (ChannelKind kind in Enum.GetValues(typeof(ChannelKind)))
                {
                    Byte[] byTypeCodes;
                    Double[] dValues = m_USBIO.ReadChannels(kind, out byTypeCodes);

                    for (Int32 i = 0; i < dValues.Length; i++)
                    {
                        // Digital channels have no type code; analog channels and counters show
                        // the label of theirs.
                        String szType = (kind == ChannelKind.DI || kind == ChannelKind.DO) ? String.Empty : m_TypeCodeString[byTypeCodes[i]];
                        lvChannels.Items.Add(new ListViewItem(new String[] { kind + " " + i, szType, dValues[i].ToString() }));
                    }
                }
                lvChannels.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurs while opening " + this.Text + ".\n" +
                                " The error is: " + ex.ToString());
            }
        }
        /// <summary>
        /// Release the module when the window closes.
        /// </summary>
        private void FormUSBDevice_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_USBIO.Close();
        }
    }
}

// Stand-in for the USB I/O module driver library (namespace ICPDAS) and the modules behind it,
// which are hardware that is not here. The plugged modules are read from the text file whose path
// is in the environment variable ICPDAS_USBIO_DEVICES (unset, or no such file: no modules).
// One module a line: its device ID (a PID member's name, or a number), its board ID, then its
// channels, each kind as KIND=list: DI and DO take 0 or 1, AI, AO and PI take typecode:value.
// '#' starts a comment. Example: PID_USB_2019 1 AI=0x08:2.5,0x0F:23.4 DO=1,0
// The PID values are this stand-in's own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ICPDAS
{
    /// <summary>
    /// Device IDs of the USB I/O modules.
    /// </summary>
    public enum PID
    {
        PID_USB_2017 = 1,
        PID_USB_2019,
        PID_USB_2026,
        PID_USB_2045,
        PID_USB_2051,
        PID_USB_2055,
        PID_USB_2060,
        PID_USB_2064,
        PID_USB_2084,
        PID_USB_R01_Version2,
        PID_USB_R02,
        PID_USB_R03,
        PID_USB_R04,
        PID_USB_R05,
        PID_USB_R06,
        PID_USB_R07,
    }

    /// <summary>
    /// Kinds of channel a module has.
    /// </summary>
    public enum ChannelKind { DI, DO, AI, AO, PI }

    /// <summary>
    /// The driver: lists the plugged modules, and reads one module once it is open.
    /// </summary>
    public class ICPDAS_USBIO
    {
        private static List<ICPDAS_USBIO> m_Scanned = new List<ICPDAS_USBIO>();

        private UInt16 m_usDID;
        private Byte m_byBID;
        private Byte[][] m_byTypeCodes = new Byte[5][];
        private Double[][] m_dValues = new Double[5][];
        private Boolean m_bOpen;

        /// <summary>
        /// Looks for the plugged modules anew.
        /// </summary>
        public static void ScanDevice()
        {
            m_Scanned = ReadDevices();
        }

        /// <summary>
        /// Fills the device IDs and board IDs of the modules found by the last scan.
        /// </summary>
        /// <returns>The number of modules.</returns>
        public static Byte ListDevice(UInt16[] DIDs, Byte[] BIDs)
        {
            for (Int32 i = 0; i < m_Scanned.Count; i++)
            {
                DIDs[i] = m_Scanned[i].m_usDID;
                BIDs[i] = m_Scanned[i].m_byBID;
            }
            return (Byte)m_Scanned.Count;
        }

        /// <summary>
        /// Opens the plugged module with this device ID and board ID.
        /// </summary>
        public void Open(UInt16 DID, Byte BID)
        {
            ICPDAS_USBIO module = ReadDevices().Find(m => m.m_usDID == DID && m.m_byBID == BID);
            if (module == null)
            {
                throw new IOException("No module with device ID " + DID + " and board ID " + BID + " is plugged.");
            }
            m_byTypeCodes = module.m_byTypeCodes;
            m_dValues = module.m_dValues;
            m_bOpen = true;
        }

        /// <summary>
        /// Releases the module.
        /// </summary>
        public void Close()
        {
            m_bOpen = false;
        }

        /// <summary>
        /// Reads the channels of one kind of the open module.
        /// </summary>
        /// <param name="kind">The kind of channel.</param>
        /// <param name="byTypeCodes">Each channel's type code (0 for DI and DO).</param>
        /// <returns>Each channel's value.</returns>
        public Double[] ReadChannels(ChannelKind kind, out Byte[] byTypeCodes)
        {
            if (!m_bOpen)
            {
                throw new InvalidOperationException("The module is not open.");
            }
            byTypeCodes = m_byTypeCodes[(Int32)kind];
            return m_dValues[(Int32)kind];
        }

        private static List<ICPDAS_USBIO> ReadDevices()
        {
            List<ICPDAS_USBIO> modules = new List<ICPDAS_USBIO>();
            String szPath = Environment.GetEnvironmentVariable("ICPDAS_USBIO_DEVICES");
            if (String.IsNullOrEmpty(szPath) || !File.Exists(szPath))
            {
                return modules;
            }
            String[] lines = File.ReadAllLines(szPath);
            for (Int32 n = 0; n < lines.Length; n++)
            {
                String[] words = lines[n].Split('#')[0].Split(new Char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    modules.Add(ReadModule(words));
                }
                catch (Exception e)
                {
                    throw new FormatException(szPath + ", line " + (n + 1) + ": " + e.Message, e);
                }
            }
            return modules;
        }

        private static ICPDAS_USBIO ReadModule(String[] words)
        {
            if (words.Length < 2)
            {
                throw new FormatException("a module needs a device ID and a board ID.");
            }
            ICPDAS_USBIO module = new ICPDAS_USBIO();
            module.m_usDID = Char.IsDigit(words[0][0]) ? checked((UInt16)ReadNumber(words[0])) : (UInt16)(PID)Enum.Parse(typeof(PID), words[0]);
            module.m_byBID = checked((Byte)ReadNumber(words[1]));
            for (Int32 k = 0; k < 5; k++)
            {
                module.m_byTypeCodes[k] = new Byte[0];
                module.m_dValues[k] = new Double[0];
            }
            for (Int32 w = 2; w < words.Length; w++)
            {
                String[] kindAndList = words[w].Split('=');
                ChannelKind kind = (ChannelKind)Enum.Parse(typeof(ChannelKind), kindAndList[0]);
                Boolean bDigital = kind == ChannelKind.DI || kind == ChannelKind.DO;
                String[] items = kindAndList[1].Split(',');
                module.m_byTypeCodes[(Int32)kind] = new Byte[items.Length];
                module.m_dValues[(Int32)kind] = new Double[items.Length];
                for (Int32 i = 0; i < items.Length; i++)
                {
                    String[] codeAndValue = items[i].Split(':');
                    if (bDigital ? (items[i] != "0" && items[i] != "1") : codeAndValue.Length != 2)
                    {
                        throw new FormatException("'" + items[i] + "' is not a " + kind + " channel.");
                    }
                    if (!bDigital)
                    {
                        module.m_byTypeCodes[(Int32)kind][i] = checked((Byte)ReadNumber(codeAndValue[0]));
                    }
                    module.m_dValues[(Int32)kind][i] = Double.Parse(codeAndValue[codeAndValue.Length - 1], CultureInfo.InvariantCulture);
                }
            }
            return module;
        }

        private static UInt32 ReadNumber(String word)
        {
            return word.StartsWith("0x") ? Convert.ToUInt32(word.Substring(2), 16) : UInt32.Parse(word, CultureInfo.InvariantCulture);
        }
    }
}

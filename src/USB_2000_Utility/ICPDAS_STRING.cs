/*
 * Turns a one-byte channel type code into a readable range or mode label, and also holds a list of
 * module names. The constructor fills a dictionary once from fixed pairs, mixing named
 * ICPDAS_TypeCode members with literal byte keys. The indexer only reads that dictionary and
 * returns "N/A" for any code without an entry. ICPDAS_MouduleString holds a static array of seven
 * names. They are the same strings that Get_USBID in the main form returns for
 * PID_USB_R01_Version2 through PID_USB_R07.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace USB_2000_Utility
{
    /// <summary>
    /// The ICPDAS of type code string.
    /// </summary>
    public class ICPDAS_TypeCodeString
    {
        /// <summary>
        /// The type string table of ICPDAS type code.
        /// </summary>
        private Dictionary<Byte, String> TypeCodeTable;

        /// <summary>
        /// Constructor, initial the ICPDAS type code table.
        /// </summary>
        public ICPDAS_TypeCodeString()
        {
            // The table is built per instance and is never changed after the constructor, so each
            // ICPDAS_TypeCodeString carries its own copy of these entries.
            TypeCodeTable = new Dictionary<byte, string>();

            // Dictionary.Add throws ArgumentException on a key already present, so every key below
            // must be distinct. Labels may repeat, for example "-1 ~ +1 V" under both 0x04 and
            // 0x0A, and "-20 ~ +20 mA" under both 0x06 and 0x0D.
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n15mV_p15mV, "-15 ~ +15 mV");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n50mV_p50mV, "-50 ~ +50 mV");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n100mV_p100mV, "-100 ~ +100 mV");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n500mV_p500mV, "-500 ~ +500 mV");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n1V_p1V, "-1 ~ +1 V");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._n2p5V_p2p5V, "-2.5 ~ +2.5 V");
            // From here on the keys are literal bytes. The enum names only 0x00 to 0x05 and 0x50
            // to 0x56, so these codes have no enum members.
            TypeCodeTable.Add((Byte)0x06, "-20 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x07, "+4 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x08, "-10 ~ +10 V");
            TypeCodeTable.Add((Byte)0x09, "-5 ~ +5 V");
            TypeCodeTable.Add((Byte)0x0A, "-1 ~ +1 V");
            TypeCodeTable.Add((Byte)0x0B, "-500 ~ +500 mV");
            TypeCodeTable.Add((Byte)0x0C, "-150 ~ +150 mV");
            TypeCodeTable.Add((Byte)0x0D, "-20 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x0E, "J-Type -200 ~ +760'C");
            TypeCodeTable.Add((Byte)0x0F, "K-Type -270 ~ +1372'C");
            TypeCodeTable.Add((Byte)0x10, "T-Type -270 ~ +400'C");
            TypeCodeTable.Add((Byte)0x11, "E-Type -270 ~ +1000'C");
            TypeCodeTable.Add((Byte)0x12, "R-Type 0 ~ +1768'C");
            TypeCodeTable.Add((Byte)0x13, "S-Type 0 ~ +1768'C");
            TypeCodeTable.Add((Byte)0x14, "B-Type 0 ~ +1820'C");
            TypeCodeTable.Add((Byte)0x15, "N-Type -270 ~ +1300'C");
            TypeCodeTable.Add((Byte)0x16, "C-Type 0 ~ +2320'C");
            TypeCodeTable.Add((Byte)0x17, "L-Type -200 ~ +800'C");
            TypeCodeTable.Add((Byte)0x18, "M-Type -200 ~ +100'C");
            TypeCodeTable.Add((Byte)0x19, "L-Type (DIN43710) -200 ~ +900'C");
            TypeCodeTable.Add((Byte)0x1A, "0 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x1B, "-150 ~ +150 V");
            TypeCodeTable.Add((Byte)0x1C, "-50 ~ +50 V");
            // Keys jump from 0x1C to 0x20, so codes 0x1D, 0x1E and 0x1F have no entry and read
            // back as "N/A".
            TypeCodeTable.Add((Byte)0x20, "PT100(.00385) -100 ~ +100'C");
            TypeCodeTable.Add((Byte)0x21, "PT100(.00385) 0 ~ +100'C");
            TypeCodeTable.Add((Byte)0x22, "PT100(.00385) 0 ~ +200'C");
            TypeCodeTable.Add((Byte)0x23, "PT100(.00385) 0 ~ +600'C");
            TypeCodeTable.Add((Byte)0x24, "PT100(.00392) -100 ~ +100'C");
            TypeCodeTable.Add((Byte)0x25, "PT100(.00392) 0 ~ +100'C");
            TypeCodeTable.Add((Byte)0x26, "PT100(.00392) 0 ~ +200'C");
            TypeCodeTable.Add((Byte)0x27, "PT100(.00392) 0 ~ +600'C");
            TypeCodeTable.Add((Byte)0x28, "Ni120 -80 ~ +100'C");
            TypeCodeTable.Add((Byte)0x29, "Ni120 0 ~ +100'C");
            TypeCodeTable.Add((Byte)0x2A, "PT1000(.00385) -200 ~ +600'C");
            TypeCodeTable.Add((Byte)0x2B, "Cu100(.00421) -20 ~ +150'C");
            TypeCodeTable.Add((Byte)0x2C, "Cu100(.00427) 0 ~ +200'C");
            TypeCodeTable.Add((Byte)0x2D, "Cu1000(.00421) -20 ~ +150'C");
            TypeCodeTable.Add((Byte)0x2E, "PT100(.00385) -200 ~ +200'C");
            TypeCodeTable.Add((Byte)0x2F, "PT100(.00392) -200 ~ +200'C");
            TypeCodeTable.Add((Byte)0x30, "0 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x31, "+4 ~ +20 mA");
            TypeCodeTable.Add((Byte)0x32, "0 ~ +10 V");
            TypeCodeTable.Add((Byte)0x33, "-10 ~ +10 V");
            TypeCodeTable.Add((Byte)0x34, "0 ~ +5 V");
            TypeCodeTable.Add((Byte)0x35, "-5 ~ +5 V");
            // These mode entries use the enum members 0x50 to 0x56, so codes 0x36 to 0x4F and
            // everything above 0x56 stay unmapped.
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Up, "Up");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Frequency, "Frequency");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Cnt_With_Bettery_Backup, "Counter with battery backup");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Encoder, "Encoder");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Up_Down, "Up/down");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._Pulse_Direction, "Pulse/direction");
            TypeCodeTable.Add((Byte)ICPDAS_TypeCode._AB_Phase, "AB phase");
        }
        /// <summary>
        /// Get the type string of the input channel type code index.
        /// </summary>
        /// <param name="byTypeCodeIdx">Input channel type code index.</param>
        /// <returns>Type string of ICPDAS type code.</returns>
        public String this[Byte byTypeCodeIdx]
        {
            // The indexer has only a getter, so callers cannot add or change entries.
            get
            {
                // Checking ContainsKey first avoids the KeyNotFoundException that the dictionary
                // indexer throws on a missing key, so every byte from 0 to 255 gets a string.
                if (TypeCodeTable.ContainsKey(byTypeCodeIdx))
                {
                    return TypeCodeTable[byTypeCodeIdx];
                }
                else
                {
                    // Fallback label for unmapped codes; for example, this[0x1D] or this[0x60]
                    // returns "N/A".
                    return "N/A";
                }
            }
        }
    }
    /// <summary>
    /// Module name strings.
    /// </summary>
    public class ICPDAS_MouduleString
    {
        /// <summary>
        /// Modules like the USB-2055-32.
        /// </summary>
        public static string[] szMoudleName_Bigger = new string[7]
        {"USB-2055-32", "USB-2068-18", "USB-2045-32", "USB-2051-32", "USB-2060-24", "USB-2064-16", "USB-2069-18"};
        /// <summary>
        /// Constructor.
        /// </summary>
        public ICPDAS_MouduleString()
        {
        }
    }
}

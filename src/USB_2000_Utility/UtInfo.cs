using System;

namespace USB_2000_Utility
{
    /// <summary>
    /// Version parts shown in the main window title. BuildVersion is padded there to three digits,
    /// so 1 shows as 001.
    /// </summary>
    public class UtInfo
    {
        public static readonly Byte MajorVersion = 3;
        public static readonly Byte MinorVersion = 1;
        public static readonly Byte FirstRevision = 0;
        public static readonly Byte SecondRevision = 1;
        public static readonly Byte BuildVersion = 1;
    }
}

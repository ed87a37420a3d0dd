using System;
using System.Runtime.InteropServices;

namespace USB_2000_Utility
{
    #region USB message structure definition.

    /// <summary>
    /// Broadcast data message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DEV_BROADCAST_VOLUME
    {
        /// <summary>
        /// Structure size.
        /// </summary>
        public Int32 dbcv_size;
        /// <summary>
        /// Device type - DBT_DEVTYP_VOLUME (0x00000002)
        /// </summary>
        public Int32 dbcv_devicetype;
        /// <summary>
        /// Reserved.
        /// </summary>
        public Int32 dbcv_reserved;
        /// <summary>
        /// Mask out which physical device.
        /// </summary>
        public Int32 dbcv_unitmask;
    }
    #endregion

    /// <summary>
    /// Win32 constants.
    /// </summary>
    public class Win32API
    {
        /// <summary>
        /// Window messages.
        /// </summary>
        public enum WindowsMsg
        {
            /// <summary>
            /// A device was plugged, removed or otherwise changed.
            /// </summary>
            WM_DEVICECHANGE = 0x0219,
        }
    }

    /// <summary>
    /// One-byte type codes used as keys in ICPDAS_TypeCodeString. Only some codes have members
    /// here; the rest are added there as raw numbers.
    /// </summary>
    public enum ICPDAS_TypeCode
    {
        _n15mV_p15mV = 0x00,
        _n50mV_p50mV = 0x01,
        _n100mV_p100mV = 0x02,
        _n500mV_p500mV = 0x03,
        _n1V_p1V = 0x04,
        _n2p5V_p2p5V = 0x05,
        /// <summary>
        /// The counter and frequency modes start at 0x50, above every analog range code.
        /// </summary>
        _Up = 0x50,
        _Frequency = 0x51,
        _Cnt_With_Bettery_Backup = 0x52,
        _Encoder = 0x53,
        _Up_Down = 0x54,
        _Pulse_Direction = 0x55,
        _AB_Phase = 0x56,
    }
    /// <summary>
    /// Image list using by function tree view.
    /// </summary>
    public enum ImageIdxMain
    {
        /// <summary>
        /// These values are positions in imgList. 0 is Computer_32x32.png and 1 is USB-256x256.png,
        /// so the image order and these values must change together.
        /// </summary>
        Computer = 0,
        USBIO = 1,
    }
}

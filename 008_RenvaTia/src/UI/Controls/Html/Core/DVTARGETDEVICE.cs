/*
 * Sequential managed layout of the COM DVTARGETDEVICE structure: a 32-bit size, four 16-bit
 * offsets and inline data.
 */
using System.Runtime.InteropServices;

namespace RenvaTia.UI.Controls.Html.Core
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct DVTARGETDEVICE
    {
        [MarshalAs(UnmanagedType.U4)]
        public int tdSize;

        [MarshalAs(UnmanagedType.U2)]
        public short tdDriverNameOffset;

        [MarshalAs(UnmanagedType.U2)]
        public short tdDeviceNameOffset;

        [MarshalAs(UnmanagedType.U2)]
        public short tdPortNameOffset;

        [MarshalAs(UnmanagedType.U2)]
        public short tdExtDevmodeOffset;

        /// <summary>
        /// SizeConst 1 marshals exactly one inline byte, so only the first byte of the data travels
        /// with the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] tdData;
    }
}

using System;
using System.Runtime.InteropServices;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32.Native;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Class wrapper for raw input device functions
    /// </summary>
    [CLSCompliant(false)]
    public class RawInputDevices : IWin32RawDevice
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterRawInputDevices(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] 
            RawInputDevice[] rawInputDevices,
            int numDevices,
            int size);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern uint GetRawInputDeviceList(
            [In, Out] RawInputDeviceList[] rawInputDeviceList,
            ref uint rawInputDeviceListCount,
            uint rawDeviceListsize);

        [DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern uint GetRawInputDeviceInfo(
            [In] IntPtr hDevice,
            [In] RawInputDeviceInfoCommand multuCommand,
            [In, Out] IntPtr deviceData,
            [In, Out] ref uint size);

        /// <summary>
        /// Get the interface for the specified device handle
        /// </summary>
        public string GetDeviceName (IntPtr deviceHandle)
        {
            IntPtr pcbSize = IntPtr.Zero;

            uint intPtrSize = 0;

            GetRawInputDeviceInfo(
                deviceHandle,
                RawInputDeviceInfoCommand.DeviceName,
                pcbSize,
                ref intPtrSize);

            pcbSize = Marshal.AllocHGlobal((int) intPtrSize * 2);

            GetRawInputDeviceInfo(
                deviceHandle,
                RawInputDeviceInfoCommand.DeviceName,
                pcbSize,
                ref intPtrSize);

            string deviceName = Marshal.PtrToStringAuto(pcbSize);
            Marshal.FreeHGlobal(pcbSize);

            string[] splitSize = deviceName?.Split('#');

            if ((splitSize?.Length ?? 0) < 2)
            {
                return null;
            }

            return splitSize[1];
        }


        /// <summary>
        /// Attempt to register the specified device for WM_INPUT events
        /// </summary>
        public bool RegisterDevice(RawInputDevice device)
        {
            return RegisterRawInputDevices(new[] { device }, 1, Marshal.SizeOf(typeof(RawInputDevice)));
        }
    }
}

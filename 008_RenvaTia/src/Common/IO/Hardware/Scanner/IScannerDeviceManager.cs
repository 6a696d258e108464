using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Manages scanner devices
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface IScannerDeviceManager
    {
        /// <summary>
        /// Gets the name of the device for the handle.
        /// </summary>
        Result2<string> GetDeviceName(IntPtr handle);

        /// <summary>
        /// Checks to see if the device for the handle is connected.
        /// </summary>
        bool IsDeviceConnected(IntPtr handle);

        /// <summary>
        /// Connects the device for the handle.
        /// </summary>
        void ConnectDevice(IntPtr handle);

        /// <summary>
        /// Disconnects the device for the handle.
        /// </summary>
        void DisconnectDevice(IntPtr handle);
    }
}

using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Notifies about scan results
    /// </summary>
    [ComponentRegistrarF]
    public interface IScannerNotifier
    {
        /// <summary>
        /// Notify the scan result of a device
        /// </summary>
        /// <param name="device"></param>
        /// <param name="result"></param>
        void NotifyScanResult(IntPtr device, string result);
    }
}

using Selteza.Shared.Utility;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Source of scanner input
    /// </summary>
    [ComponentRegistrarF]
    public interface IScannerInputSource
    {
        /// <summary>
        /// Read scan input
        /// </summary>
        Result2<string> ReadScanInput(string portName);
        
        /// <summary>
        /// Read a pending scan
        /// </summary>
        Result2<string> ReadPendingScan();
    }
}

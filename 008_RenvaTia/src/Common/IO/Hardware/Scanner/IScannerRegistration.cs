using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Registers scanners
    /// </summary>
    [ComponentRegistrarF]
    public interface IScannerRegistration
    {
        /// <summary>
        /// Register the scanner
        /// </summary>
        void RegisterScanner();

        /// <summary>
        /// Unregister the scanner
        /// </summary>
        void UnregisterScanner();
    }
}

// Stand-in for the barcode scanner (a device, none attached here): the program's source of scanner input with no
// scanner behind it, so nothing is ever pending and no port gives a scan. It implements the program's own
// IScannerInputSource, so it is compiled into the program (008_RenvaTia/RenvaTia.csproj), not into Stubs.dll, and the
// program's container registers it as it registers every implementation of that service (ComponentRegistrarF).
using Selteza.Shared.Utility;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// A scanner input source with no scanner attached
    /// </summary>
    public class ScannerInputSourceStandIn : IScannerInputSource
    {
        /// <summary>
        /// No scanner answers on any port
        /// </summary>
        public Result2<string> ReadScanInput(string portName) => Result2<string>.FromError("No scanner is attached to " + portName + ".");

        /// <summary>
        /// No scan is pending
        /// </summary>
        public Result2<string> ReadPendingScan() => Result2<string>.FromSuccess(string.Empty);
    }
}

using Selteza.Shared.IO.Hardware.Scales;

namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// Reads from a scale
    /// </summary>
    public interface IScaleReader
    {
        /// <summary>
        /// Get the status of the scale
        /// </summary>
        ScaleEndpoint GetStatus();

        /// <summary>
        /// Get the weight from the scale
        /// </summary>
        ScaleReadResult GetCurrentReading();
    }
}

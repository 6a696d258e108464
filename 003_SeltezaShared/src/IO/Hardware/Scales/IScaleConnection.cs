using System.Threading.Tasks;

namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Interface for a connection to a scale
    /// </summary>
    public interface IScaleConnection
    {
        /// <summary>
        /// Read a weight
        /// </summary>
        Task<ScaleReadResult> ReadWeightAsync();
    }
}

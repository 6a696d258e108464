using System.Threading.Tasks;

namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Class for reading weight/dims from cubiscan
    /// </summary>
    public class CubiscanScanner : IScaleConnection
    {
        /// <summary>
        /// Read from the cubiscan
        /// </summary>
        public Task<ScaleReadResult> ReadWeightAsync() =>
            ScaleQueries.ReadCubiscanAsync();
    }
}

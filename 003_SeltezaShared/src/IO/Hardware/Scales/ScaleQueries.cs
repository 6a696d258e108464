using System.Threading.Tasks;

namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Reads the configured scales
    /// </summary>
    public static class ScaleQueries
    {
        /// <summary>
        /// Where the Cubiscan listens; unconfigured until set
        /// </summary>
        public static ScaleEndpoint CubiscanEndpoint { get; set; } = new ScaleEndpoint(false, null, 0);

        /// <summary>
        /// Read weight and dimensions from the Cubiscan
        /// </summary>
        public static Task<ScaleReadResult> ReadCubiscanAsync() =>
            Task.Run(() => new CubiscanReader().ReadWeight(CubiscanEndpoint));
    }
}

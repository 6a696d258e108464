using System.Collections.Generic;
using Selteza.Shared.IO.Hardware.Scales;

namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// The scales of this machine
    /// </summary>
    public interface IScaleRepository
    {
        IEnumerable<ScaleDevice> GetScales();
    }
}

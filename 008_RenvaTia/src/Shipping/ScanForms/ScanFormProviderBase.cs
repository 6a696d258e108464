using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Provides the sources of scan forms
    /// </summary>
    [ComponentRegistrarF]
    public interface ScanFormProviderBase
    {
        /// <summary>
        /// Get the sources
        /// </summary>
        IEnumerable<ScanForm2> GetSources();
    }
}

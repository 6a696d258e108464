using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common.IO.Hardware.Scanner
{
    /// <summary>
    /// Factory for scanner message filters
    /// </summary>
    [ComponentRegistrarF]
    public interface IScannerMessageFilterFactory
    {
        /// <summary>
        /// Create a message filter
        /// </summary>
        IScannerMessageFilter CreateMessageFilter();

        /// <summary>
        /// Create a fallback filter
        /// </summary>
        IScannerMessageFilter CreateFallbackFilter();
    }
}

using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// Request for license responses from Tango
    /// </summary>
    public interface ITangoLicenseRequest
    {
        /// <summary>
        /// Gets the license responses.
        /// </summary>
        Result2<TokenResponse> GetLicenseResponses();
    }
}

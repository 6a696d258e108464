using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking
{
    /// <summary>
    /// The FedEx track service, by the service id its requests carry
    /// </summary>
    public enum TrackServiceVersion
    {
        [ApiValue("trck")]
        FedExTrack
    }
}

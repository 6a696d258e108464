using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Converts DalvaVel tracking information
/// </summary>
public interface ITrackingResultConverter
{
    /// <summary>
    /// Convert the tracking information to a tracking result
    /// </summary>
    TrackingResult ConvertTrackingResult(TrackingInformation trackingInformation);
}

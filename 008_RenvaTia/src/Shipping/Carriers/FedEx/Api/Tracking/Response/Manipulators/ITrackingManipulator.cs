using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response.Manipulators
{
    /// <summary>
    /// Chain manipulator that handles various response handling
    /// </summary>
    public interface ITrackingManipulator
    {
        /// <summary>
        /// Apply the tracking result
        /// </summary>
        void ApplyTrackingResult(CarrierAccountContext context);
    }
}

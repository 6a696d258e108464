using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response.Manipulators
{
    /// <summary>
    /// Chain manipulator that handles Close response handling
    /// </summary>
    public interface CloseResponseManipulatorBase
    {
        /// <summary>
        /// Apply the close result to the specified close
        /// </summary>
        void ApplyCloseResult(CarrierAccountContext context, FedExEndOfDayCloseEntity close);
    }
}

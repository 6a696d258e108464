using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Client for handling end of day transactions for FedEx
    /// </summary>
    public interface IFedExEndOfDayService : ICarrierShipmentOperations
    {
        /// <summary>
        /// Submits the end of day close for the account
        /// </summary>
        FedExEndOfDayCloseEntity SubmitEndOfDayClose(FedExAccountEntity account);

        /// <summary>
        /// Gets the end of day close for the account
        /// </summary>
        FedExEndOfDayCloseEntity GetEndOfDayClose(FedExAccountEntity account);

        /// <summary>
        /// Gets the distance and location details for the shipment
        /// </summary>
        DistanceAndLocationDetail[] GetDistanceAndLocations(IShipmentEntity shipment);

        /// <summary>
        /// Resets the end of day close for the account
        /// </summary>
        void ResetEndOfDayClose(FedExAccountEntity account);
    }
}

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Service for working with USPS shipments
    /// </summary>
    public interface IUspsShipmentService
    {
        /// <summary>
        /// Initializes the given shipment
        /// </summary>
        void Initialize(ShipmentEntity shipment);

        /// <summary>
        /// Can the given shipment be voided
        /// </summary>
        bool CanVoid(ShipmentEntity shipment);

        /// <summary>
        /// Can the given shipment be refunded
        /// </summary>
        bool CanRefund(ShipmentEntity shipment);

        /// <summary>
        /// Gets the API client
        /// </summary>
        UspsApiClient2 GetApiClient();

        /// <summary>
        /// Assigns the account to the given shipment
        /// </summary>
        void AssignAccount(IUspsAccountEntity account, ShipmentEntity shipment);

        /// <summary>
        /// Commits the given shipment
        /// </summary>
        void Commit(ShipmentEntity shipment);
    }
}

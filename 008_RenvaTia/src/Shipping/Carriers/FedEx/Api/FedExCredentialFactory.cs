using RenvaTia.Shipping.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Fedex web client operations
    /// </summary>
    public interface FedExCredentialFactory
    {
        /// <summary>
        /// Validates credentials
        /// </summary>
        IFedExWebServiceClient CreateClient(RenvaTia.Shipping.Api.IShipmentTypeApi apiInsurance);

        /// <summary>
        /// Creates a shipment web client for the shipment
        /// </summary>
        IFedExWebServiceClient CreateClientFor(RenvaTia.Data.Model.EntityInterfaces.IShipmentEntity shipment, RenvaTia.Shipping.Api.IShipmentTypeApi apiInsurance);
    }
}

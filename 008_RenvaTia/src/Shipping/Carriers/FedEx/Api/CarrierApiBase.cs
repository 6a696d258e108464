using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Factory for API requests to FedEx.
    /// </summary>
    public interface CarrierApiBase
    {
        /// <summary>
        /// factoryMethod for Broker.
        /// </summary>
        RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.FedExShippingClient CreateShippingClient();

        /// <summary>
        /// Cancel requests to FedEx.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetRateClient(ShipmentEntity shipment, FedExAccountEntity account);

        /// <summary>
        /// Get FedEx shipment activity documents for OpenShipment
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetRateClientForService(ShipmentEntity shipment, string email, FedExAccountEntity account);

        /// <summary>
        /// Email Label requests to FedEx.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetAddressValidationClient(FedExAccountEntity account);

        /// <summary>
        /// Email Normal Package documents to FedEx.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetTrackingClient(FedExAccountEntity account);

        /// <summary>
        /// Email Return documents to FedEx.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetCloseClient(FedExAccountEntity account, ShipmentEntity shipment);

        /// <summary>
        /// Normal Ground Package return package requests.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetPickupClient(FedExAccountEntity account);

        /// <summary>
        /// One Rate return package requests.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetSignatureClient(FedExAccountEntity account);

        /// <summary>
        /// Get a Rate operation.
        /// </summary>
        RenvaTia.Shipping.Carriers.FedEx.Api.Rate.FedExRateClient GetRateClientBuilder();

        /// <summary>
        /// Get Shipping documents to FedEx.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetRegistrationClient(FedExAccountEntity account, ShipmentEntity shipment);

        /// <summary>
        /// Request to communicate with FedEx web services.
        /// </summary>
        Selteza.Shared.Net.EndpointVerifier CreateTokenClient(Selteza.Shared.Net.IWebClient log);

        /// <summary>
        /// Get the GlobalShip Address for the user's account
        /// </summary>
        RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.GlobalShipAddressClient GetGlobalShipAddressClient();

        /// <summary>
        /// Get cancel cisd document requests.
        /// </summary>
        RenvaTia.Shipping.Carriers.Api.CarrierRequest GetServiceClient(FedExAccountEntity account);
    }
}

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// API layer for interacting with Usps web services
    /// </summary>
    public interface UspsApiClient2
    {
        /// <summary>
        /// Gets the credentials for the account.
        /// </summary>
        object GetCredentials(IUspsAccountEntity account);

        /// <summary>
        /// Updates the credentials of the account
        /// </summary>
        void UpdateCredentials(UspsAccountEntity account, string password);

        /// <summary>
        /// Builds the account request
        /// </summary>
        Contracts.UspsContractType BuildAccountRequest(UspsAccountEntity account);

        /// <summary>
        /// Cleanses the address through the Usps web service
        /// </summary>
        Task<UspsValidationResponse> CleanseAddressAsync(AddressEntity accountData, UspsAccountEntity account);

        /// <summary>
        /// Sets the postage balance of the account
        /// </summary>
        void SetPostageBalance(UspsAccountEntity account, decimal controlTotal, decimal amount);

        /// <summary>
        /// Gets the rates for the given shipment
        /// </summary>
        (IEnumerable<RateItem> Rates, IEnumerable<Exception> Errors) GetRates(ShipmentEntity shipment);

        /// <summary>
        /// Builds the manifest request for the given shipments
        /// </summary>
        XDocument BuildManifestRequest(IEnumerable<UspsShipmentEntity> shipments, UspsAccountEntity account);

        /// <summary>
        /// Voids the given shipment via the Usps web service
        /// </summary>
        void VoidShipment(ShipmentEntity shipment);

        /// <summary>
        /// Processes the shipment via the Usps web service
        /// </summary>
        Task<ServiceResult<LabelResult>> ProcessShipmentAsync(ShipmentEntity shipment);

        /// <summary>
        /// Ensures the account is active
        /// </summary>
        void EnsureAccountActive(UspsAccountEntity account);

        /// <summary>
        /// Gets the URL to use based on the account
        /// </summary>
        string GetServiceUrl(IUspsAccountEntity account, UrlType urlType);

        /// <summary>
        /// Get the tracking information for the specified shipment
        /// </summary>
        RenvaTia.Shipping.Tracking.DetailSection GetTrackingResult(ShipmentEntity shipment);

        /// <summary>
        /// Gets the account number of the account.
        /// </summary>
        string GetAccountNumber(IUspsAccountEntity account);

        /// <summary>
        /// Gets the Autobuy enrollment URL for this account.
        /// </summary>
        string GetAutoBuyEnrollmentUrl(IUspsAccountEntity account, AutoBuySettings autoBuySettings);
    }
}

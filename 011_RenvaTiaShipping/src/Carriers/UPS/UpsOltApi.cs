/*
 * Creates UPS shipments through the online-tools client, prepares shipments by tracking them, and
 * picks which client class to build for a shipment's UPS account. ShipAsync creates a client from
 * the shipment, passes it to the injected label factory and wraps the label in a ServiceResult.
 * UPS API and carrier errors come back out as ShippingException, and some credential failures get
 * a clearer message first. PrepareShipment tracks the shipment unless IsUpsMiServiceType is true
 * for its service. UpsApiClientSelector looks up the shipment's account and returns one of two
 * client classes, depending on UpsAccountRules.IsDalvaVelAccount.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.Ups
{
    /// <summary>
    /// UPS OLT API
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class UpsShipper : ShipmentFieldBuilder
    {
        /// <summary>
        /// Turns the client created in ShipAsync into the label that the returned result carries.
        /// </summary>
        private readonly Func<UpsOnLineToolsClient, UpsLabel> labelFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsShipper(Func<UpsOnLineToolsClient, UpsLabel> labelFactory)
        {
            this.labelFactory = labelFactory;
        }

        /// <summary>
        /// Create a shipment with UPS
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ShipAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> upsShipmentResults = null;

            try
            {
                // The result starts with Functional.None as its value and receives the factory's
                // label once the client exists.
                upsShipmentResults = new ServiceResult<ShipmentLabel>(Functional.None);

                // Initialize the OLT API
                ServiceResult<UpsOnLineToolsClient> client = OnLineToolsClient.Create(shipment);
                client.OnFailure(upsShipmentResults);

                upsShipmentResults.SetValue(labelFactory(client.Value));
            }
            catch (UpsApiException ex)
            {
                // The API message is kept unless one of the checks below replaces it. The two can
                // never both apply, because each needs a different Organization text.
                string message = ex.Message;

                // If its a return shipment, some bad addresses return "Invalid UPS Customer Id"
                if (ex.ErrorCode == ResponseStatusCodeCode.FAILURE_INVALID_CREDENTIALS &&
                    shipment.ReturnShipment &&
                    !string.IsNullOrEmpty(ex.Organization) &&
                    string.Equals(ex.Organization, "Invalid UPS Customer Id", StringComparison.OrdinalIgnoreCase))
                {
                    message = "UPS was unable to process this return shipment because the sender's address is invalid.";
                }

                // Invalid edi account has no UPS error codes, use the org to determine
                if (ex.ErrorCode == ResponseStatusCodeCode.FAILURE_INVALID_CREDENTIALS)
                {
                    // The Mail Innovations message is used only when the ship or origin country
                    // code is exactly "US".
                    if (shipment.ShipCountryCode == "US" || shipment.OriginCountryCode == "US")
                    {
                        if (!string.IsNullOrEmpty(ex.Organization) &&
                            string.Equals(ex.Organization, "Invalid UPS Password", StringComparison.OrdinalIgnoreCase))
                        {
                            message = "UPS was unable to process this shipment because the account has a Mail Innovations contract and " +
                                      "therefore must use an eDispatch or EDI account. Please SELECT another account from the account drop-down.";
                        }
                    }
                }

                // Every UPS API error, rewritten or not, leaves as a ShippingException with the
                // original as its inner exception, so callers handle a single exception type.
                throw new ShippingException(message, ex);
            }
            catch (CarrierException ex)
            {
                // Other carrier errors keep their own message and are wrapped the same way.
                throw new ShippingException(ex.Message, ex);
            }

            // All work above runs synchronously, so the returned task is already complete.
            return Task.FromResult(upsShipmentResults);
        }

        /// <summary>
        /// Track the given shipment
        /// </summary>
        public void PrepareShipment(ShipmentEntity shipment)
        {
            try
            {
                // Shipments whose service type IsUpsMiServiceType accepts skip tracking. A
                // UpsException thrown by tracking becomes a ShippingException.
                if (!UpsDeliveryDateHelper.IsUpsMiServiceType((UpsServiceType) shipment.Ups.Service))
                {
                    UpsApiTracking.TrackShipment(shipment);
                }
            }
            catch (UpsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }

    /// <summary>
    /// Client Factory for UPS OLT API
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class UpsApiClientSelector : UpsValidatorFactory
    {
        private readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> upsAccounts;

        public UpsApiClientSelector(CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> upsAccounts)
        {
            this.upsAccounts = upsAccounts;
        }

        /// <summary>
        /// Create a client
        /// </summary>
        public UpsOnLineToolBase CreateApiClient(IShipmentEntity shipment)
        {
            IUpsAccountEntity account = upsAccounts.LookupAccountForShipment(shipment);

            // Only accounts that IsDalvaVelAccount accepts get the DalvaVel
            // UpsRestrictionValidator. Every other account gets UpsClientOLT.
            if (!UpsAccountRules.IsDalvaVelAccount(account))
            {
                return new UpsClientOLT();
            }

            return new Carriers.Ups.DalvaVel.UpsRestrictionValidator();
        }
    }
}

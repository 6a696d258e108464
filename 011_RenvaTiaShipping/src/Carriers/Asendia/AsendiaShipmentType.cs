/*
 * Builds the Asendia-specific parts of a DalvaVel request from a ShipmentEntity, and is registered
 * as the IDalvaVelRequestBuilder for ShipmentTypeCode.Asendia. The methods override hooks of
 * ShipmentRequestBuilder: the account repository supplies the carrier ID, and the service code
 * comes from the Asendia service enum's API value. Advanced, international and tax options are
 * read from shipment.Asendia. ValidateShipment checks that shipment.Asendia exists, and the other
 * hooks dereference it without checking, so they rely on it being set.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Class to build DalvaVel requests for Asendia shipments
    /// </summary>
    [ComponentRegistration2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.Asendia)]
    public class AsendiaShipmentType : ShipmentRequestBuilder
    {
        /// <summary>
        /// Shown when Asendia's web site can be reached
        /// </summary>
        public const string AsendiaUrlMessage = "Asendia's web site (" + AsendiaApiClient.PageUrl + ") can be reached.";

        /// <summary>
        /// Shown when Asendia's web site can't be reached
        /// </summary>
        public const string AsendiaErrorMessage = "Asendia's web site (" + AsendiaApiClient.PageUrl + ") could not be reached. Check the internet connection.";

        /// <summary>
        /// The account repository is used only to find the Asendia account whose DalvaVel carrier
        /// ID goes into the request; the other two dependencies are also handed to the base
        /// constructor.
        /// </summary>
        private readonly CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity> accountRepository;
        private readonly IDalvaVelRequestFactory requestFactory;
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaShipmentType(CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity> accountRepository, IDalvaVelRequestFactory requestFactory, ShipmentAdapterFactory shipmentTypeManager)
            : base(requestFactory, shipmentTypeManager)
        {
            this.accountRepository = accountRepository;
            this.requestFactory = requestFactory;
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Ensure the shipment as Asendia is supplied
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.Asendia, nameof(shipment.Asendia));
        }

        /// <summary>
        /// Get the carrier id used by DalvaVel to identify the account
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment)
        {
            AsendiaAccountEntity account = accountRepository.LookupAccountForShipment(shipment);

            if (account == null)
            {
                // A shipment with no matching account cannot be sent, so this throws
                // AsendiaException instead of returning a null or empty carrier ID.
                throw new AsendiaException("No Asendia account specified for shipment.");
            }

            return account.DalvaVelCarrierId;
        }

        /// <summary>
        /// Get the DalvaVel code to specify the service
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment)
        {
            // The service enum member is turned into the string DalvaVel expects through its API
            // value mapping, not through its name or number.
            return EnumDescriptions.GetApiValue(shipment.Asendia.Service);
        }

        /// <summary>
        /// Get the DalvaVel AdvancedOptions
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment)
        {
            // NonMachinable is always copied. MovementIndicator stays unset unless the checks
            // below let it through.
            AdvancedOptions advancedOptions = new AdvancedOptions
            {
                NonMachinable = shipment.Asendia.NonMachinable
            };

            // The indicator is considered only when one is present and the ship country code is
            // not a country group in CountryCatalog.
            if (!string.IsNullOrEmpty(shipment.MovementIndicator) && !CountryCatalog.IsCountryGroup(shipment.ShipCountryCode))
            {
                // The value is lower-cased and trimmed before matching, so " CNF " becomes "cnf"
                // and is accepted, while "xyz" fails the list check and is left out without an
                // error.
                string movementIndicator = shipment.MovementIndicator.ToLower().Trim();
                string[] allowedMovementIndicators = new string[] { "cnf", "dct", "tmp", "oth" };
                if (allowedMovementIndicators.Contains(movementIndicator))
                {
                    advancedOptions.MovementIndicator = movementIndicator;
                }
            }

            return advancedOptions;
        }

        /// <summary>
        /// Get the DalvaVel InternationalOptions
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment)
        {
            // Contents and NonDelivery are stored as integers and cast straight to the DTO enums,
            // so the entity's numeric values must match those enums' members. Customs items are
            // built by the shared request factory.
            return new InternationalOptions
            {
                Contents = (InternationalOptions.ContentsEnum) shipment.Asendia.Contents,
                CustomsItems = requestFactory.CreateCustomsItems(shipment),
                NonDelivery = (InternationalOptions.NonDeliveryEnum) shipment.Asendia.NonDelivery
            };
        }

        /// <summary>
        /// Get the DalvaVel tax IDs
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment)
        {
            // The list is returned even when it stays empty, so callers always get a non-null
            // list.
            List<TaxIdentifier> taxIdentifierList = new List<TaxIdentifier>();

            // At most one identifier is produced, only for the recipient, and only when
            // CustomsRecipientTin differs from the empty string. It is tagged with the taxable
            // entity type "buyer".
            if (shipment.Asendia.CustomsRecipientTin != "")
            {
                TaxIdentifier recipientTaxIdentifier = new TaxIdentifier
                {
                    IdentifierType = (TaxIdentifier.IdentifierTypeEnum) shipment.Asendia.CustomsRecipientTinType,
                    TaxableEntityType = "buyer",
                    IssuingAuthority = shipment.Asendia.CustomsRecipientIssuingAuthority,
                    Value = shipment.Asendia.CustomsRecipientTin
                };
                taxIdentifierList.Add(recipientTaxIdentifier);
            }

            return taxIdentifierList;
        }
    }
}

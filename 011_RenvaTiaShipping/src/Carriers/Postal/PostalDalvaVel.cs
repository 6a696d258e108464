/*
 * Builds the DalvaVel request pieces for USPS shipments by overriding the hooks of
 * ShipmentRequestBuilder, which receives the request factory and shipment adapter factory through
 * its constructor. The service code is the API value of the shipment's postal service enum, and
 * the package type comes straight from the service option's packaging type name. Advanced options
 * carry at most a movement indicator, filtered to a fixed set of words. International options and
 * tax identifiers come back empty, and validation does nothing, so each shipment passes on to
 * request building unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Converts a RenvaTia shipment into a DalvaVel shipment
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.Usps)]
    public class PostalDalvaVel : ShipmentRequestBuilder
    {
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> postalAccountRepository;
        private readonly IDalvaVelRequestFactory requestFactory;
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalDalvaVel(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> postalAccountRepository,
            IDalvaVelRequestFactory requestFactory,
            ShipmentAdapterFactory shipmentTypeManager) : base(requestFactory, shipmentTypeManager)
        {
            this.postalAccountRepository = postalAccountRepository;
            this.requestFactory = requestFactory;
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// The service code
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment) =>
            EnumDescriptions.GetApiValue((PostalServiceType)shipment.Postal.Service);

        /// <summary>
        /// Gets the advanced options
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment)
        {
            // Options start empty, so a shipment without a usable movement indicator sends default
            // advanced options rather than failing.
            AdvancedOptions advancedOptions = new AdvancedOptions();

            // The indicator is only considered when it is non-empty and CountryCatalog reports the
            // destination country code as a country group; for any other destination it is ignored
            // even if set.
            if (!string.IsNullOrEmpty(shipment.MovementIndicator) && CountryCatalog.IsCountryGroup(shipment.ShipCountryCode))
            {
                // Lower-casing and trimming let stored values such as " Move " or "STORE" match
                // the list below.
                string movementIndicator = shipment.MovementIndicator.ToLower().Trim();
                // A value outside these four words is dropped silently rather than rejected, so
                // for example "gift" leaves MovementIndicator unset.
                if (new[] { "move", "store", "vacation", "employee" }.Contains(movementIndicator))
                {
                    // The normalized form is sent, not the raw stored text.
                    advancedOptions.MovementIndicator = movementIndicator;
                }
            }

            return advancedOptions;
        }

        /// <summary>
        /// Validates the shipment
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Gets the carrier id
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment) => "";

        /// <summary>
        /// Gets the International options
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment) =>
            new InternationalOptions();

        /// <summary>
        /// Gets the tax identifiers
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment) =>
            new List<TaxIdentifier>();

        /// <summary>
        /// Gets the package type code
        /// </summary>
        protected override string GetPackageType(CarrierServiceOption package) => package.PackagingTypeName;
    }
}

using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// Builds the DalvaVel requests of Amazon SWA shipments (the Amazon SWA label service asks for this
    /// builder by its code). Amazon SWA ships within the country: no customs, options or tax ids
    /// </summary>
    [ComponentRegistration2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaRequestBuilder : ShipmentRequestBuilder
    {
        private readonly CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity> accountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaRequestBuilder(CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity> accountRepository,
            IDalvaVelRequestFactory requestFactory, ShipmentAdapterFactory shipmentTypeManager)
            : base(requestFactory, shipmentTypeManager)
        {
            this.accountRepository = accountRepository;
        }

        /// <summary>
        /// Ensure the shipment has its AmazonSWA part
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.AmazonSWA, nameof(shipment.AmazonSWA));
        }

        /// <summary>
        /// The DalvaVel carrier id of the shipment's account
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment) =>
            accountRepository.LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? throw new ShippingException("No Amazon account specified for shipment.");

        /// <summary>
        /// The DalvaVel code of the shipment's service
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment) =>
            EnumDescriptions.GetApiValue((AmazonServiceType) shipment.AmazonSWA.Service);

        /// <summary>
        /// No advanced options
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment) => new AdvancedOptions();

        /// <summary>
        /// No customs
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment) => new InternationalOptions();

        /// <summary>
        /// No tax ids
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment) => new List<TaxIdentifier>();
    }
}

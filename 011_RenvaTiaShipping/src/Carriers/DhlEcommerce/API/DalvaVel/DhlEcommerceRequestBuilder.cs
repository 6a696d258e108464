using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce.API.DalvaVel
{
    /// <summary>
    /// Builds the DalvaVel requests of DHL eCommerce shipments (ShipmentRequestBuilder sets the DHL eCommerce
    /// reference on the requests it builds, and the DHL eCommerce label service asks for this builder by its code)
    /// </summary>
    [ComponentRegistration2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceRequestBuilder : ShipmentRequestBuilder
    {
        private readonly CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> accountRepository;
        private readonly IDalvaVelRequestFactory requestFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceRequestBuilder(CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> accountRepository,
            IDalvaVelRequestFactory requestFactory, ShipmentAdapterFactory shipmentTypeManager)
            : base(requestFactory, shipmentTypeManager)
        {
            this.accountRepository = accountRepository;
            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Ensure the shipment has its DhlEcommerce part
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.DhlEcommerce, nameof(shipment.DhlEcommerce));
        }

        /// <summary>
        /// The DalvaVel carrier id of the shipment's account
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment) =>
            accountRepository.LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? throw new DhlEcommerceException("No DHL eCommerce account specified for shipment.");

        /// <summary>
        /// The DalvaVel code of the shipment's service
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment) =>
            EnumDescriptions.GetApiValue((DhlEcommerceServiceType) shipment.DhlEcommerce.Service);

        /// <summary>
        /// The DalvaVel code of the package's parcel type
        /// </summary>
        protected override string GetPackageType(CarrierServiceOption package) =>
            package == null ? null : EnumDescriptions.GetApiValue((DhlEcommerceParcelType) package.PackagingType);

        /// <summary>
        /// The DalvaVel options the shipment's DhlEcommerce part sets
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment) => new AdvancedOptions
        {
            DeliveredDutyPaid = shipment.DhlEcommerce.DeliveredDutyPaid,
            NonMachinable = shipment.DhlEcommerce.NonMachinable,
            SaturdayDelivery = shipment.DhlEcommerce.SaturdayDelivery,
            AncillaryEndorsement = shipment.DhlEcommerce.AncillaryEndorsement
        };

        /// <summary>
        /// The customs of the shipment
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment) => new InternationalOptions
        {
            Contents = (InternationalOptions.ContentsEnum) shipment.DhlEcommerce.Contents,
            CustomsItems = requestFactory.CreateCustomsItems(shipment),
            NonDelivery = (InternationalOptions.NonDeliveryEnum) shipment.DhlEcommerce.NonDelivery
        };

        /// <summary>
        /// The recipient's tax id, where the shipment gives one
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment) =>
            string.IsNullOrEmpty(shipment.DhlEcommerce.CustomsRecipientTin) ? new List<TaxIdentifier>() : new List<TaxIdentifier>
            {
                new TaxIdentifier
                {
                    IdentifierType = (TaxIdentifier.IdentifierTypeEnum) (shipment.DhlEcommerce.CustomsTaxIdType ?? 0),
                    TaxableEntityType = "buyer",
                    IssuingAuthority = shipment.DhlEcommerce.CustomsTinIssuingAuthority,
                    Value = shipment.DhlEcommerce.CustomsRecipientTin
                }
            };
    }
}

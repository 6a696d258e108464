using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Dhl.API.DalvaVel
{
    /// <summary>
    /// Builds the DalvaVel rate and label requests of DHL Express shipments
    /// </summary>
    [ComponentRegistration2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressRequestBuilder : ShipmentRequestBuilder
    {
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository;
        private readonly IDalvaVelRequestFactory requestFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressRequestBuilder(CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository, IDalvaVelRequestFactory requestFactory, ShipmentAdapterFactory shipmentTypeManager)
            : base(requestFactory, shipmentTypeManager)
        {
            this.accountRepository = accountRepository;
            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Ensure the shipment has its DHL Express part
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment) =>
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.DhlExpress, nameof(shipment.DhlExpress));

        /// <summary>
        /// The DalvaVel carrier id of the shipment's account
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment) =>
            (accountRepository.LookupAccountForShipment(shipment) ?? throw new DhlExpressException("No DHL Express account specified for shipment.")).DalvaVelCarrierId;

        /// <summary>
        /// The DalvaVel code of the shipment's service
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment) =>
            EnumDescriptions.GetApiValue((DhlExpressServiceType) shipment.DhlExpress.Service);

        /// <summary>
        /// The shipment's DHL Express options
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment) => new AdvancedOptions
        {
            NonMachinable = shipment.DhlExpress.NonMachinable,
            SaturdayDelivery = shipment.DhlExpress.SaturdayDelivery,
            DeliveredDutyPaid = shipment.DhlExpress.DeliveredDutyPaid
        };

        /// <summary>
        /// The shipment's customs contents, items and non-delivery choice
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment) => new InternationalOptions
        {
            Contents = (InternationalOptions.ContentsEnum) shipment.DhlExpress.Contents,
            CustomsItems = requestFactory.CreateCustomsItems(shipment),
            NonDelivery = (InternationalOptions.NonDeliveryEnum) shipment.DhlExpress.NonDelivery
        };

        /// <summary>
        /// The recipient's tax id, when the shipment has one
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment)
        {
            List<TaxIdentifier> taxIdentifiers = new List<TaxIdentifier>();

            if (!string.IsNullOrEmpty(shipment.DhlExpress.CustomsRecipientTin))
            {
                taxIdentifiers.Add(new TaxIdentifier
                {
                    IdentifierType = (TaxIdentifier.IdentifierTypeEnum) (shipment.DhlExpress.CustomsTaxIdType ?? 0),
                    TaxableEntityType = "buyer",
                    IssuingAuthority = shipment.DhlExpress.CustomsTinIssuingAuthority,
                    Value = shipment.DhlExpress.CustomsRecipientTin
                });
            }

            return taxIdentifiers;
        }
    }
}

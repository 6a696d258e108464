using System;
using Autofac.Features.Indexed;
using log4net;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using Label = RenvaTia.Shipping.DalvaVel.DTOs.Label;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce.API.DalvaVel
{
    /// <summary>
    /// Buys and voids DHL eCommerce labels through DalvaVel; DhlEcommerceDalvaVel saves the label it buys
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceDalvaVelProcessor : DalvaVelShipmentTypeBase
    {
        private readonly CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> accountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceDalvaVelProcessor(DalvaVelClient dalvaVel,
            CarrierAccountRepository<DhlEcommerceAccountEntity, IDhlEcommerceAccountEntity> accountRepository,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders,
            Func<ShipmentEntity, Label, DhlEcommerceDalvaVel> labelFactory,
            Func<Type, ILog> logFactory) :
            base(dalvaVel, requestBuilders, labelFactory, logFactory)
        {
            Log = logFactory(typeof(DhlEcommerceDalvaVelProcessor));
            this.accountRepository = accountRepository;
        }

        /// <summary>
        /// Source of the Api Log entry
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.DalvaVel;

        /// <summary>
        /// Shipment type code for DHL eCommerce
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.DhlEcommerce;

        /// <summary>
        /// The DalvaVel carrier id of the shipment's account
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment) =>
            accountRepository.LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? string.Empty;

        /// <summary>
        /// The label id kept on the shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment) => shipment.DhlEcommerce.DalvaVelLabelId;
    }
}

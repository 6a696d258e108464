using System;
using Autofac.Features.Indexed;
using log4net;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using Label = RenvaTia.Shipping.DalvaVel.DTOs.Label;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// Buys and voids Amazon SWA labels through DalvaVel; AmazonSwaDalvaVelLabel saves the label it buys
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaDalvaVelProcessor : DalvaVelShipmentTypeBase
    {
        private readonly CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity> accountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaDalvaVelProcessor(DalvaVelClient dalvaVel,
            CarrierAccountRepository<AmazonSWAAccountEntity, IAmazonSWAAccountEntity> accountRepository,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders,
            Func<ShipmentEntity, Label, AmazonSwaDalvaVelLabel> labelFactory,
            Func<Type, ILog> logFactory) :
            base(dalvaVel, requestBuilders, labelFactory, logFactory)
        {
            Log = logFactory(typeof(AmazonSwaDalvaVelProcessor));
            this.accountRepository = accountRepository;
        }

        /// <summary>
        /// Source of the Api Log entry
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.DalvaVel;

        /// <summary>
        /// Shipment type code for Amazon SWA
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.AmazonSWA;

        /// <summary>
        /// The DalvaVel carrier id of the shipment's account
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment) =>
            accountRepository.LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? string.Empty;

        /// <summary>
        /// The label id kept on the shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment) => shipment.AmazonSWA.DalvaVelLabelID;
    }
}

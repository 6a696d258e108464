using System;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Dhl.API.DalvaVel
{
    /// <summary>
    /// Class for processing shipments from RenvaTia through DalvaVel using the Dhl APIs
    /// </summary>
    [ComponentRegistrationAttribute(RegistrationScope.InstancePerDependency)]
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressDalvaVelCarrier : DalvaVelShipmentTypeBase, DhlApiClientBase
    {
        private readonly DhlAccountService dhlExpressRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressDalvaVelCarrier(DalvaVelClient webClient,
            DhlAccountService dhlExpressRepository,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> labelService,
            Func<ShipmentEntity, Label, DhlExpressDalvaVelLabelSaver> createRatingService,
            Func<Type, ILog> log) : base(webClient, labelService, createRatingService, log)
        {
            Log = log(typeof(DalvaVelShipmentTypeBase));
            this.dhlExpressRepository = dhlExpressRepository;
        }

        /// <summary>
        /// Creates the label for the given shipment
        /// </summary>
        public override Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            if (shipment?.DhlExpress?.Service == (int) DhlExpressServiceType.GroundServices)
            {
                throw new ShippingException($"{EnumDescriptions.GetDescription(DhlExpressServiceType.GroundServices)} {DhlUtility.NotAvailableOnUpgradeMessage}");
            }

            if (shipment?.DhlExpress?.ResidentialDelivery == true)
            {
                throw new ShippingException($"{DhlShippingClerk.CarrierNotAvailableMessage} {DhlUtility.NotAvailableOnUpgradeMessage}");
            }

            return base.ProcessShipmentAsync(shipment);
        }

        /// <summary>
        /// Gets an enumeration for the API Log Source of the particular shipment type
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.DhlExpress;

        /// <summary>
        /// Gets a value indicating the ShipmentTypeCode of the shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.DhlExpress;

        /// <summary>
        /// Gets the DalvaVel carrier id for the given shipment
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment)
        {
            return ((CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity>) dhlExpressRepository).LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? string.Empty;
        }

        /// <summary>
        /// Gets the DalvaVel label id for the given shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment) => shipment.DhlExpress.DalvaVelLabelID;
    }
}

using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore.Logging;
using log4net;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Asendia DalvaVel implementation
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Asendia)]
    public class AsendiaDalvaVelProcessor : DalvaVelShipmentTypeBase
    {
        readonly IAsendiaAccountManager accountManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaDalvaVelProcessor(
            DalvaVelClient dalvaVel,
            IAsendiaAccountManager accountManager,
            IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> dalvaVelRateTypes,
            Func<ShipmentEntity, Label, AsendiaDalvaVel> labelErrorFactory,
            Func<Type, ILog> logFactory) :
            base(dalvaVel, dalvaVelRateTypes, labelErrorFactory, logFactory)
        {
            Log = logFactory(typeof(AsendiaDalvaVelProcessor));
            this.accountManager = accountManager;
        }

        /// <summary>
        /// Source of the Api Log entry
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.DalvaVel;

        /// <summary>
        /// Shipment type code for Asendia
        /// </summary>
        public override ShipmentTypeCode ShipmentCode => ShipmentTypeCode.Asendia;

        /// <summary>
        /// Get the Registered account Id for this carrier code
        /// </summary>
        protected override string GetOperationName(ShipmentEntity shipment) =>
            ((CarrierAccountRepository<AsendiaAccountEntity, IAsendiaAccountEntity>) accountManager).LookupAccountForShipment(shipment)?.DalvaVelCarrierId ?? string.Empty;

        /// <summary>
        /// Get the label Id from the shipment
        /// </summary>
        protected override string GetLabelId(ShipmentEntity shipment) => shipment.Asendia.DalvaVelLabelID;
    }
}

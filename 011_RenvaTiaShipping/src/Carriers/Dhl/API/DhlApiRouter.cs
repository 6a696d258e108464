/*
 * Chooses which DHL Express API client handles a shipment. GetApiClient asks DhlAccountService for
 * the shipment's account, and the account's DalvaVelCarrierId decides between the DalvaVel client
 * and the Stamps client. Both clients come from injected factory delegates called at selection
 * time.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Dhl.API.DalvaVel;
using RenvaTia.Shipping.Carriers.Dhl.API.Stamps;
using System;

namespace RenvaTia.Shipping.Carriers.Dhl.API
{
    /// <summary>
    /// Creates the correct api client for a shipment
    /// </summary>
    [ComponentRegistration(RegistrationScope.SelfAndImplementedInterfaces)]
    public class DhlApiRouter : DhlApiRouterBase
    {
        /// <summary>
        /// These factories are invoked inside GetApiClient rather than resolved once in the
        /// constructor.
        /// </summary>
        private readonly Func<DhlExpressDalvaVelCarrier> createDalvaVelDhlExpress;
        private readonly Func<StampsApiClient> createStampsDhlExpress;
        private readonly DhlAccountService dhlAccountService;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlApiRouter(Func<DhlExpressDalvaVelCarrier> createDalvaVelDhlExpress, Func<StampsApiClient> createStampsDhlExpress, DhlAccountService dhlAccountService)
        {
            this.createDalvaVelDhlExpress = createDalvaVelDhlExpress;
            this.createStampsDhlExpress = createStampsDhlExpress;
            this.dhlAccountService = dhlAccountService;
        }

        /// <summary>
        /// Gets the api client to use for a given shipment
        /// </summary>
        public DhlApiClientBase GetApiClient(IShipmentEntity shipment)
        {
            // A null account from the lookup and a null or empty carrier id both fall through to
            // the Stamps client.
            if (!string.IsNullOrEmpty(dhlAccountService.GetAccountForShipment(shipment)?.DalvaVelCarrierId))
            {
                return createDalvaVelDhlExpress();
            }

            return createStampsDhlExpress();
        }
    }
}

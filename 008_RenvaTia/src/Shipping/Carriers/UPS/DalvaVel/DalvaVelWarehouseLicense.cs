/*
 * Registers this warehouse carrier type as a single shared instance; its constructor passes the
 * warehouse carrier context and API client to the base class, then sets its API log source.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Shipping.Carriers.UPS.DalvaVel
{
    /// <summary>
    /// UPS DalvaVel warehouse carrier registration
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class DalvaVelWarehouseLicense : WarehouseCarrierBase, DalvaVelClient, IWarehouseCarrierRegistration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelWarehouseLicense(WarehouseCarrierContext context, WarehouseApiClient client) :
            base(context, client)
        {
            SetLogSource(ApiLogSource.FedEx);
        }
    }
}

using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Shipping.Carriers.UPS.DalvaVel
{
    /// <summary>
    /// Web client for UPS
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class DalvaVelUpsWarehouseCarrier : WarehouseCarrierBase, UpsDalvaVelClient, IWarehouseCarrierRegistration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelUpsWarehouseCarrier(WarehouseCarrierContext context, WarehouseApiClient apiClient) :
            base(context, apiClient)
        {
            LogSource = ApiLogSource.UPS;
        }
    }
}

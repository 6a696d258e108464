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
            // the base sets its log source through SetLogSource (as DalvaVelWarehouseLicense does); there is no LogSource property
            SetLogSource(ApiLogSource.UPS);
        }
    }
}

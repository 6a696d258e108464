using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Other
{
    /// <summary>
    /// Label service of the Other carrier: there is no carrier to get a label from, so processing saves the shipment as it is
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Other)]
    public class OtherLabelService : ShipmentServiceBase
    {
        /// <summary>
        /// No label to get
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("");
            result.SetValue(new NoOpShipmentHandler());

            return Task.FromResult(result);
        }

        /// <summary>
        /// No label to void
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
        }
    }
}

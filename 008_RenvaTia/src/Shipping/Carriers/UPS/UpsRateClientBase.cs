using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Base contract for UPS rate clients
    /// </summary>
    public interface UpsRateClientBase
    {
        /// <summary>
        /// Gets the service options for the given shipment
        /// </summary>
        Result2<List<ServiceRate>> GetServiceOptions(ShipmentEntity shipment);
    }
}

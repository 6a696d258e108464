using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.OrderLookup.ShipmentModelPipelines
{
    /// <summary>
    /// Attaches to a <see cref="IOrderLookupShipmentModel"/>.  It returns
    /// a disposable object to detach upon reset.
    /// </summary>
    [ComponentRegistrarF]
    public interface IShipmentModelPipeline
    {
        /// <summary>
        /// Attach to the given shipment model.
        /// </summary>
        IDisposable Attach(IOrderLookupShipmentModel shipmentModel);
    }
}

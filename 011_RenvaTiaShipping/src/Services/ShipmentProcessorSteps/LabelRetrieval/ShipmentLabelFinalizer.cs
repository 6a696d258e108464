/*
 * Gets a shipment ready for label retrieval by first refreshing it through the carrier account
 * resolver and then handing it to the details of its shipment type to prepare. The shipment is
 * changed in place and the same instance is returned.
 */
using System;
using Selteza.Shared.ComponentRegistration.Ordering;
using log4net;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Prepares the shipment before its label is retrieved
    /// </summary>
    [ComponentOrder(typeof(ShipmentStepBase), 1)]
    public class ShipmentLabelFinalizer : ShipmentStepBase, IValueProcessor<ShipmentEntity>
    {
        private readonly ILog log;
        private readonly ShipmentAdapterFactory shipmentTypeManager;
        private readonly CarrierAccountResolver carrierAccountResolver;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentLabelFinalizer(ShipmentAdapterFactory shipmentTypeManager, CarrierAccountResolver carrierAccountResolver, Func<Type, ILog> logFactory)
        {
            this.carrierAccountResolver = carrierAccountResolver;
            this.shipmentTypeManager = shipmentTypeManager;
            // The logger is created for the runtime type, so a subclass logs under its own name.
            log = logFactory(GetType());
        }

        /// <summary>
        /// Refresh the shipment and let its shipment type prepare it
        /// </summary>
        public ShipmentEntity ProcessValue(ShipmentEntity shipment)
        {
            log.InfoFormat("Preparing shipment {0} for label retrieval", shipment.ShipmentID);
            carrierAccountResolver.RefreshShipment(shipment);
            // Runs after the refresh so the shipment type prepares the refreshed data; the type
            // details are looked up from the shipment on each call rather than cached.
            shipmentTypeManager.GetShipmentTypeDetailsFor(shipment).PrepareShipmentForLabel(shipment);
            return shipment;
        }
    }
}

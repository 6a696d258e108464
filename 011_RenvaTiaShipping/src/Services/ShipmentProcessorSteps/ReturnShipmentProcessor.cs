using System;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Creates the return shipment of a shipment that includes a return, for the label step to get its label
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ReturnShipmentProcessor : IShipmentProcessor
    {
        private readonly ShipmentService shipmentService;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnShipmentProcessor(ShipmentService shipmentService, Func<Type, ILog> logFactory)
        {
            this.shipmentService = shipmentService;
            log = logFactory(GetType());
        }

        /// <summary>
        /// The error of the last call, if it failed
        /// </summary>
        public ShippingException LastException { get; private set; }

        /// <summary>
        /// Create and save the return shipment of the given shipment; on failure the shipment itself is returned and the error kept
        /// </summary>
        public ShipmentEntity ProcessShipment(ShipmentEntity shipment)
        {
            LastException = null;

            try
            {
                return shipmentService.ProcessReturnShipment(shipment);
            }
            catch (Exception ex)
            {
                log.Error("Error creating the return shipment", ex);
                LastException = ex as ShippingException ?? new ShippingException(ex.Message, ex);
                return shipment;
            }
        }
    }
}

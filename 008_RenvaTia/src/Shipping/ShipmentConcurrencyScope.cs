using System;
using Common.Logging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// While ShipmentConcurrencyScope exists, the shipment will use the shipment concurrency predicate factory
    /// </summary>
    public class ShipmentConcurrencyScope : IDisposable
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ShipmentConcurrencyScope));

        readonly ShipmentEntity shipment;
        readonly IConcurrencyPredicateFactory priorPredicateFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentConcurrencyScope(ShipmentEntity shipment)
        {
            log.InfoFormat("PaperlessMonitor.Constructor for shipment {0}", shipment.ShipmentID);

            this.shipment = shipment;

            // Save the prior factory for when we un-hook
            priorPredicateFactory = shipment.ConcurrencyPredicateFactoryToUse;

            // Hook the new shipment predicate factory
            shipment.ConcurrencyPredicateFactoryToUse = new ShipmentConcurrencyPredicateFactory();
        }

        /// <summary>
        /// Unhook the predicate factory
        /// </summary>
        public void Dispose()
        {
            shipment.ConcurrencyPredicateFactoryToUse = priorPredicateFactory;

            log.InfoFormat("PaperlessMonitor.Dispose for shipment {0}", shipment.ShipmentID);
        }
    }
}

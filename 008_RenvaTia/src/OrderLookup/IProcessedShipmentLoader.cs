using System.Reactive;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;
using RenvaTia.Messaging.Messages;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// Loads processed shipments
    /// </summary>
    public interface IProcessedShipmentLoader
    {
        /// <summary>
        /// Load the given processed shipment
        /// </summary>
        Result2<ProcessedShipmentEntity> Load(ProcessedShipmentEntity processedShipment);
    }
}

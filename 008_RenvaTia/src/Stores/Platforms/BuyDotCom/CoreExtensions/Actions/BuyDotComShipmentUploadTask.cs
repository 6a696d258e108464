/*
 * Builds one fulfillment record per processed shipment and sends them all to the Buy.com store in
 * a single submission. For each shipment, the order and its Buy.com items are read over a
 * short-lived connection, and the requested shipping text picks the ship method. Every item
 * becomes a line that carries the carrier of the shipment type. Nothing is sent when no shipment
 * qualifies, and Buy.com failures are rethrown as action run errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Tasks.Common.Editors;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment;

namespace RenvaTia.Stores.Platforms.BuyDotCom.CoreExtensions.Actions
{
    /// <summary>
    /// Action that uploads shipment details to Buy.com: a fulfillment file of the shipments' order items
    /// </summary>
    [ActionTask("Upload shipment details", "BuyDotComShipmentUpload", ActionTaskCategory.Update)]
    public class BuyDotComShipmentUploadTask : StoreInstanceTaskBase
    {
        /// <summary>
        /// Indicates if the specified store can be used as context for the task.
        /// </summary>
        public override bool SupportsStore(StoreEntity store) => store is BuyDotComStoreEntity;

        /// <summary>
        /// The input label
        /// </summary>
        public override string InputLabel => "Apply To...";

        /// <summary>
        /// Get the input needed for this task
        /// </summary>
        public override EntityType? InputEntityType => EntityType.ShipmentEntity;

        /// <summary>
        /// Create the user control to configure this task
        /// </summary>
        public override TaskEditor CreateEditor() => new BasicShipmentUploadTaskEditor();

        /// <summary>
        /// Run the task on the input
        /// </summary>
        protected override async Task RunAsync(List<long> inputKeys)
        {
            // A store that is missing or is not a Buy.com store ends the task without an error.
            BuyDotComStoreEntity store = StoreLookup.GetStore(StoreID) as BuyDotComStoreEntity;
            if (store == null)
            {
                return;
            }

            List<FulfillmentRecord> fulfillments = new List<FulfillmentRecord>();
            // Keys that resolve to no shipment, and shipments not yet processed, are skipped.
            foreach (ShipmentEntity shipment in inputKeys.Select(ShipmentTypeManager2.GetShipment).Where(x => x != null && x.Processed))
            {
                OrderEntity order = new OrderEntity(shipment.OrderID);
                EntityCollection<BuyDotComOrderItemEntity> items = new EntityCollection<BuyDotComOrderItemEntity>();
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // The order is fetched for its RequestedShipping; the items are read by order
                    // id as Buy.com items, so each one carries its ReceiptItemID.
                    adapter.FetchEntity(order);
                    adapter.FetchEntityCollection(items, new RelationPredicateBucket(OrderItemFields.OrderID == shipment.OrderID));
                }

                // the ship method as the download named it: 1 standard, 2 expedited, 3 overnight
                FulfillmentRecord record = new FulfillmentRecord
                {
                    TrackingNumber = shipment.TrackingNumber,
                    ShipMethod = order.RequestedShipping == "Expedited Shipping" ? 2 : order.RequestedShipping == "OverNight Shipping" ? 3 : 1,
                    ShipDate = shipment.ProcessedDate ?? shipment.ShipDate
                };

                // Every item of the order gets a line, and all lines share the shipment's carrier;
                // an order with no items yields a record without lines.
                record.Lines.AddRange(items.Select(x => new FulfillmentLine { OrderItemId = x.ReceiptItemID, Carrier = GetCarrier((ShipmentTypeCode) shipment.ShipmentType) }));
                fulfillments.Add(record);
            }

            // With no records there is nothing to submit, so no session is opened.
            if (fulfillments.Count == 0)
            {
                return;
            }

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                using (IBuyDotComSession session = await scope.Resolve<IBuyDotComSessionFactory>().CreateSessionAsync(store).ConfigureAwait(false))
                {
                    // Submission requires the session to be an FtpBuyDotComClient, the type that
                    // exposes SubmitFulfillmentsAsync.
                    await ((FtpBuyDotComClient) session).SubmitFulfillmentsAsync(fulfillments).ConfigureAwait(false);
                }
            }
            catch (BuyDotComException ex)
            {
                // Only BuyDotComException is converted, keeping its message and passing it as the
                // inner exception; other exceptions propagate unchanged.
                throw new ActionTaskRunException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The Buy.com carrier of the shipment type
        /// </summary>
        private static FulfillmentCarrier GetCarrier(ShipmentTypeCode shipmentType)
        {
            // Both UPS types map to Ups; the Endicia, Express1 and postal types map to Usps2; any
            // type not listed, including an unknown code, maps to Other.
            switch (shipmentType)
            {
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                    return FulfillmentCarrier.Ups;
                case ShipmentTypeCode.FedEx:
                    return FulfillmentCarrier.FedEx;
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Usps:
                case ShipmentTypeCode.Express1Usps:
                    return FulfillmentCarrier.Usps2;
                case ShipmentTypeCode.DhlExpress:
                    return FulfillmentCarrier.Dhl;
                default:
                    return FulfillmentCarrier.Other;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Tracking.DTO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// The tracking states of the shipments in the database: a label sets a shipment's tracking Pending; once sent to the
    /// hub it awaits the hub's updates, which the hub's notifications bring (state, delivery dates, the hub's time)
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class TrackingWorkflow : ITrackingWorkflow
    {
        private readonly ConnectionManager2 connectionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackingWorkflow(ConnectionManager2 connectionManager)
        {
            this.connectionManager = connectionManager;
        }

        /// <summary>
        /// The shipment was sent to the hub: it now awaits the hub's updates
        /// </summary>
        public Task ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Update(new ShipmentEntity { TrackingStatus = TrackingStatus.AwaitingUpdate }, ShipmentFields.ShipmentID == shipment.ShipmentID);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Record the hub's tracking of the processed shipments with the notification's tracking number
        /// </summary>
        public Task HandleNotificationAsync(TrackingNotification notification)
        {
            EnumDescriptions.TryGetEnumByApiValue(notification.Status, out TrackingStatus? status);

            Update(new ShipmentEntity
                {
                    TrackingStatus = status ?? TrackingStatus.Unknown,
                    TrackingHubTimestamp = notification.HubTimestamp,
                    EstimatedDeliveryDate = notification.EstimatedDeliveryDate,
                    ActualDeliveryDate = notification.ActualDeliveryDate
                },
                ShipmentFields.TrackingNumber == notification.TrackingNumber & ShipmentFields.Processed == true & ShipmentFields.Voided == false);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The processed shipments whose tracking is not yet sent to the hub, oldest first, a batch at a time
        /// </summary>
        public async Task<IEnumerable<ShipmentEntity>> GetPendingShipmentsAsync()
        {
            EntityQuery<ShipmentEntity> query = new QueryFactory().Shipment
                .Where(ShipmentFields.Processed == true)
                .AndWhere(ShipmentFields.Voided == false)
                .AndWhere(ShipmentFields.TrackingStatus == TrackingStatus.Pending)
                .AndWhere(ShipmentFields.TrackingNumber != string.Empty)
                .OrderBy(ShipmentFields.ProcessedDate.Ascending())
                .Limit(50);

            using (DataConnection adapter = connectionManager.CreateAdapter())
            {
                return await adapter.FetchQueryAsync(query, new EntityCollection<ShipmentEntity>()).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The hub's time of the latest notification recorded, which the next request for notifications starts after
        /// </summary>
        public async Task<DateTime> GetLastCheckTimeAsync()
        {
            EntityQuery<ShipmentEntity> query = new QueryFactory().Shipment
                .Where(ShipmentFields.TrackingHubTimestamp.IsNotNull())
                .OrderBy(ShipmentFields.TrackingHubTimestamp.Descending())
                .Limit(1);

            using (DataConnection adapter = connectionManager.CreateAdapter())
            {
                EntityCollection<ShipmentEntity> latest = await adapter.FetchQueryAsync(query, new EntityCollection<ShipmentEntity>()).ConfigureAwait(false);
                return latest.FirstOrDefault()?.TrackingHubTimestamp ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// Write the fields set on the given entity to the matching shipments
        /// </summary>
        private void Update(ShipmentEntity values, IPredicate filter)
        {
            using (DataConnection adapter = connectionManager.CreateAdapter())
            {
                adapter.UpdateEntitiesDirectly(values, new RelationPredicateBucket(filter));
            }
        }
    }
}

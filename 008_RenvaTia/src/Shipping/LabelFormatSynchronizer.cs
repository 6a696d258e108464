using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using RenvaTia.Messaging.Messages;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Messaging;
using Selteza.Shared.Collections;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Processes loaded shipments and applies default label formats to them
    /// </summary>
    public sealed class LabelFormatSynchronizer : ShipmentSource, IDisposable
    {
        readonly IObservable<IMessage> messages;
        private readonly DialogHost dialogHost;
        readonly ShippingProfileManager profileManager;
        private readonly ShipmentService shipmentService;
        private readonly IDisposable subscriptions;
        readonly List<ShipmentEntity> shipments = new List<ShipmentEntity>();

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelFormatSynchronizer(IObservable<IMessage> messages, DialogHost dialogHost, ShippingProfileManager profileManager, ShipmentService shipmentService)
        {
            this.messages = ArgumentChecker.ValidatedArg(messages, "");
            this.dialogHost = ArgumentChecker.ValidatedArg(dialogHost, "");
            this.profileManager = ArgumentChecker.ValidatedArg(profileManager, "");
            this.shipmentService = ArgumentChecker.ValidatedArg(shipmentService, "");

            subscriptions = new CompositeDisposable(
               messages.OfType<ShipmentTypeSenderMessage>()
                   .Subscribe(x => ProcessStatusSelectedShipments(x)),
               messages.OfType<ShipmentTypeStateMessage>()
                   .Subscribe(x => LoadShipmentsProfile(x))
               );
        }

        /// <summary>
        /// Function to get shipments
        /// </summary>
        public Func<IEnumerable<ShipmentEntity>> ShipmentsSource { get; set; }

        /// <summary>
        /// Process the loaded shipments that are not yet processed.
        /// </summary>
        private void ProcessStatusSelectedShipments(ShipmentTypeSenderMessage message)
        {
            IEnumerable<ShipmentEntity> unprocessedAndNotLoading;

            unprocessedAndNotLoading = CollectionCopier.IntersectBy(Shipments, shipments, x => x.ShipmentID)
                .Where(x => !x.Processed);

            var tasks = shipmentService.ProcessShipments(unprocessedAndNotLoading, true);

            foreach (var task in tasks)
            {
                dialogHost.RecordErrorDetails(task.Key.ShipmentID, task.Value, "");
            }        
        }

        /// <summary>
        /// Saves the range of shipments
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments)
        {
            this.shipments.Clear();
            this.shipments.AddRange(shipments);
        }

        /// <summary>
        /// Clears the loaded shipments
        /// </summary>
        public void ResetShipments()
        {
            shipments.Clear();
        }

        /// <summary>
        /// Apply the label format of the default profile to the shipments of the message's type
        /// </summary>
        private void LoadShipmentsProfile(ShipmentTypeStateMessage message)
        {
            IEnumerable<ShipmentEntity> editableShipments = CollectionCopier.IntersectBy(Shipments, shipments, x => x.ShipmentID)
                .Where(CanEdit);

            int? requestedLabelFormat = profileManager.FindDefaultProfile(message.GetShipmentType)?.RequestedLabelFormat;

            // Without a label format on the default profile there is nothing to apply
            if (!requestedLabelFormat.HasValue)
            {
                return;
            }

            ApplyProfileSelectedShipments(editableShipments, message.GetShipmentType, requestedLabelFormat.Value);
            ApplyProfileSelectedShipments(shipments, message.GetShipmentType, requestedLabelFormat.Value);
        }

        /// <summary>
        /// Set the requested label format of all shipments of a specific type
        /// </summary>
        private void ApplyProfileSelectedShipments(IEnumerable<ShipmentEntity> shipments, ShipmentTypeCode shipmentTypeCode, int newRequestedLabelFormat)
        {
            foreach (ShipmentEntity shipment in shipments.Where(x => x.ShipmentType == (int) shipmentTypeCode))
            {
                shipmentService.Validate(shipment);

                shipment.RequestedLabelFormat = newRequestedLabelFormat;
            }
        }

        /// <summary>
        /// All of the shipments provided by the shipments source
        /// </summary>
        IEnumerable<ShipmentEntity> Shipments => ShipmentsSource?.Invoke()
            ?? Enumerable.Empty<ShipmentEntity>();

        /// <summary>
        /// Dispose all resources
        /// </summary>
        public void Dispose()
        {
            subscriptions?.Dispose();
        }

        /// <summary>
        /// Check if a shipment can be edited: it is not processed and has no recorded error
        /// </summary>
        bool CanEdit(ShipmentEntity shipment)
        {
            return !shipment.Processed && !dialogHost.HasError(shipment.ShipmentID);
        }
    }
}

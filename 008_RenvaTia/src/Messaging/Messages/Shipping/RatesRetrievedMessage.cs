using System;
using System.Collections.Generic;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Messaging.Messages.Shipping
{
    /// <summary>
    /// Shipments have been rated
    /// </summary>
    public struct RatesRetrievedMessage : IMessage
    {
        readonly object sender;
        readonly Guid identifier;
        readonly IEnumerable<ShipmentEntity> selectedShipments;
        readonly IEnumerable<ShipmentEntity> allShipments;
        private readonly RateItem rateManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public RatesRetrievedMessage(object sender, IEnumerable<ShipmentEntity> selectedShipments, IEnumerable<ShipmentEntity> allShipments, RateItem rateManager)
        {
            this.sender = sender;
            this.selectedShipments = selectedShipments.ToReadOnlyList();
            this.allShipments = allShipments.ToReadOnlyList();
            this.rateManager = rateManager;

            identifier = Guid.NewGuid();
        }

        /// <summary>
        /// Sender of the message
        /// </summary>
        public object GetSender() => sender;

        /// <summary>
        /// Unique Identifier for the message
        /// </summary>
        public Guid GetId() => identifier;

        /// <summary>
        /// The primary shipments of the message
        /// </summary>
        public IEnumerable<ShipmentEntity> GetShipments() => selectedShipments;

        /// <summary>
        /// The secondary shipments of the message
        /// </summary>
        public IEnumerable<ShipmentEntity> GetSecondaryShipments() => allShipments;

        /// <summary>
        /// The rating options of the message
        /// </summary>
        public RateItem GetRatingOptions() => rateManager;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

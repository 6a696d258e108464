using System;
using System.Collections.Generic;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Profile applied message parameters
    /// </summary>
    public class ProfileShipmentsMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid messageId;
        private readonly IEnumerable<ShipmentEntity> shipments;
        private readonly IEnumerable<ShipmentEntity> originalShipments;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileShipmentsMessage(object sender, IEnumerable<ShipmentEntity> shipments, IEnumerable<ShipmentEntity> originalShipments)
        {
            this.sender = sender;
            this.shipments = shipments;
            this.originalShipments = originalShipments;
            messageId = Guid.NewGuid();
        }

        /// <summary>
        /// Gets the message sender
        /// </summary>
        public object Source => sender;

        /// <summary>
        /// Gets the message id
        /// </summary>
        public Guid MessageId => messageId;

        /// <summary>
        /// Gets the shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> ProcessedShipments => shipments;

        /// <summary>
        /// Gets the original shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> OriginalShipments => originalShipments;

        /// <summary>
        /// The message body: its sender
        /// </summary>
        object IMessage.Body => Source;
    }
}

using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a shipment type
    /// </summary>
    public struct ShipmentTypeChangedMessage : IMessage
    {
        private readonly ShipmentTypeCode shipmentType;
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeChangedMessage(object issuer, ShipmentTypeCode shipmentType)
        {
            sender = issuer;
            this.shipmentType = shipmentType;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Get the shipment type code
        /// </summary>
        public ShipmentTypeCode GetShipmentType => shipmentType;

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId => id;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

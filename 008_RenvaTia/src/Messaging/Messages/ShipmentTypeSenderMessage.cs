using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a shipment type
    /// </summary>
    public struct ShipmentTypeSenderMessage : IMessage
    {
        readonly object sender;
        readonly Guid id;
        readonly ShipmentTypeCode shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeSenderMessage(object issuer, ShipmentTypeCode shipmentType)
        {
            sender = issuer;
            this.shipmentType = shipmentType;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId => id;

        /// <summary>
        /// Get the shipment type code
        /// </summary>
        public ShipmentTypeCode GetShipmentType => shipmentType;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

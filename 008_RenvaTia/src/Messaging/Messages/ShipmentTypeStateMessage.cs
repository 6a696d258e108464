using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a shipment type
    /// </summary>
    public class ShipmentTypeStateMessage : IMessage
    {
        readonly object sender;
        readonly Guid id;
        private ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeStateMessage(object issuer, ShipmentTypeCode shipmentTypeCode)
        {
            sender = issuer;
            this.shipmentTypeCode = shipmentTypeCode;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// The shipment type code
        /// </summary>
        public ShipmentTypeCode GetShipmentType => shipmentTypeCode;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId => id;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

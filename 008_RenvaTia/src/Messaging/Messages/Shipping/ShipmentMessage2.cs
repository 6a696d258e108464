using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages.Shipping
{
    public struct ShipmentMessage2 : IRenvaTiaMessage, IMessage
    {
        private readonly object sender;
        private readonly Guid messageId;
        private readonly long shipmentId;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentMessage2(object sender, long shipmentId)
        {
            this.sender = sender;
            this.shipmentId = shipmentId;
            messageId = Guid.NewGuid();
        }

        /// <summary>
        /// Message sender
        /// </summary>
        public object Sender => sender;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid MessageId => messageId;

        /// <summary>
        /// Shipment associated with the message
        /// </summary>
        public long ShipmentId => shipmentId;
    }
}

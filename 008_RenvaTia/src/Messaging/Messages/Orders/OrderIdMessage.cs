using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages.Orders
{
    /// <summary>
    /// Message carrying an order id
    /// </summary>
    public struct OrderIdMessage : IMessage
    {
        readonly Guid identifier;
        readonly object sender;
        readonly long orderId;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderIdMessage(object sender, long orderId)
        {
            this.sender = sender;
            this.orderId = orderId;
            identifier = Guid.NewGuid();
        }

        /// <summary>
        /// Get the sender of the message.
        /// </summary>
        public object GetSender() => sender;

        /// <summary>
        /// Order id carried by the message
        /// </summary>
        public long GetOrderId() => orderId;

        /// <summary>
        /// Gets a unique identifier for the message.
        /// </summary>
        public Guid GetId() => identifier;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

using System;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Messaging.Messages.Orders
{
    /// <summary>
    /// Message carrying a read only copy of an order
    /// </summary>
    public struct OrderMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid identifier;
        private readonly IOrderEntity order;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderMessage(object sender, IOrderEntity order)
        {
            this.sender = sender;
            identifier = Guid.NewGuid();
            this.order = order.AsReadOnly();
        }

        /// <summary>
        /// Get the sender of the message.
        /// </summary>
        public object GetSender() => sender;

        /// <summary>
        /// Gets a unique identifier for the message.
        /// </summary>
        public Guid GetId() => identifier;

        /// <summary>
        /// The order
        /// </summary>
        public IOrderEntity GetOrder() => order;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

using System;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Asks the order lookup mode to show the given order (sent when the main window switches into that mode)
    /// </summary>
    public struct OrderLookupMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly OrderEntity order;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderLookupMessage(object sender, OrderEntity order)
        {
            this.sender = sender;
            this.order = order;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Who sent the message
        /// </summary>
        public object GetSender() => sender;

        /// <summary>
        /// The order to show
        /// </summary>
        public OrderEntity GetOrder() => order;

        Guid IMessage.MessageId => id;

        object IMessage.Body => GetSender();
    }
}

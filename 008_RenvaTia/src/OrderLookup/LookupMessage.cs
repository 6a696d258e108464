/*
 * Wraps a sender and a property name in an immutable message with its own random identifier, and
 * exposes the sender to the messaging interface as the body.
 */
using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.OrderLookup
{
    public struct LookupMessage : IMessage
    {
        readonly Guid messageId;
        private readonly object sender;
        private readonly string propertyName;

        public LookupMessage(object sender, string propertyName)
        {
            // Each construction draws a new Guid, so two messages with the same sender and name
            // still have different Ids.
            messageId = Guid.NewGuid();
            this.sender = sender;
            this.propertyName = propertyName;
        }

        public Guid Id => messageId;
        public object Payload => sender;
        public string Label => propertyName;

        Guid IMessage.MessageId => Id;

        object IMessage.Body => Payload;
    }
}

using System;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using System.Collections.Generic;

namespace RenvaTia.Messaging.Messages.Shipping
{
    /// <summary>
    /// Message for when shipments are processed
    /// </summary>
    public struct ProcessingResultsMessage : IMessage
    {
        private readonly Guid identifier;
        private readonly object sender;
        private readonly IEnumerable<ShipmentMessage> processResults;

        /// <summary>
        /// Creates a new shipments processed message
        /// </summary>
        public ProcessingResultsMessage(object sender, IEnumerable<ShipmentMessage> processResults)
        {
            this.sender = sender;
            this.processResults = processResults.ToReadOnlyList();
            identifier = Guid.NewGuid();
        }

        /// <summary>
        /// Get the sender of the message.
        /// </summary>
        public object GetSender() => sender;

        /// <summary>
        /// Message identifier
        /// </summary>
        public Guid GetId() => identifier;

        /// <summary>
        /// Results of the process
        /// </summary>
        public IEnumerable<ShipmentMessage> GetResults() => processResults;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

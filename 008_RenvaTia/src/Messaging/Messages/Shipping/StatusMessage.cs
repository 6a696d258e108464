using System;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages.Shipping
{
    /// <summary>
    /// Message carrying a text
    /// </summary>
    public struct StatusMessage : IMessage
    {
        readonly Guid identifier;
        readonly object sender;
        readonly string context;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public StatusMessage(object sender, string context)
        {
            this.sender = sender;
            this.context = context;
            identifier = Guid.NewGuid();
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
        /// Text carried by the message
        /// </summary>
        public string GetText() => context;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying only its sender
    /// </summary>
    public struct SenderMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public SenderMessage(object sender)
        {
            this.sender = sender;
            this.id = Guid.NewGuid();
        }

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

using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying only its sender
    /// </summary>
    public struct SenderOnlyMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public SenderOnlyMessage(object sender)
        {
            this.sender = sender;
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

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

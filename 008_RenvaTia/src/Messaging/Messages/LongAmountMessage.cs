using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying an identifier
    /// </summary>
    public struct LongAmountMessage : IIdentifiedMessage, IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly long messageId;

        /// <summary>
        /// Constructor
        /// </summary>
        public LongAmountMessage(object sender, long messageId)
        {
            this.sender = sender;
            this.messageId = messageId;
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

        /// <summary>
        /// Identifier carried by the message
        /// </summary>
        public long MessageId => messageId;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying only its sender
    /// </summary>
    public class SenderStateMessage : IMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SenderStateMessage(object sender)
        {
            GetSender = sender;
            GetMessageId = Guid.NewGuid();
        }
        
        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender { get; }

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId { get; }

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

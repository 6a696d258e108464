using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a FedEx service option
    /// </summary>
    public class ServiceChangedMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly FedExServiceType option;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceChangedMessage(object issuer, FedExServiceType option)
        {
            sender = issuer;
            this.option = option;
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
        /// Service option
        /// </summary>
        public FedExServiceType GetOption => option;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

using System;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a store
    /// </summary>
    public struct StoreMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly StoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreMessage(object sender, StoreEntity store)
        {
            this.sender = sender;
            this.store = store;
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

        /// <summary>
        /// Store carried by the message
        /// </summary>
        public StoreEntity GetStore => store;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message sent when a store has been deleted
    /// </summary>
    public struct StoreDeletedMessage : IIdentifiedMessage, IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly long storeID;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreDeletedMessage(object sender, long storeID)
        {
            this.sender = sender;
            this.storeID = storeID;
            id = Guid.NewGuid();
        }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender => sender;

        /// <summary>
        /// ID of the deleted store
        /// </summary>
        public long MessageId => storeID;

        Guid IMessage.MessageId => id;

        object IMessage.Body => GetSender;
    }
}

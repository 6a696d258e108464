using System;
using Selteza.Shared.Messaging;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Sent when the database setup has finished and the program starts on the new database
    /// </summary>
    public struct ImportStartedMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportStartedMessage(object sender)
        {
            this.sender = sender;
            id = Guid.NewGuid();
        }

        Guid IMessage.MessageId => id;

        object IMessage.Body => sender;
    }
}

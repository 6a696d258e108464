using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using System;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a filter node
    /// </summary>
    public class FilterNodeMessage : IMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodeMessage(object issuer, FilterNodeEntity filterNode)
        {
            GetSender = issuer;
            GetFilterNode = filterNode;
            GetMessageId = System.Guid.NewGuid();
        }

        /// <summary>
        /// Filter Node
        /// </summary>
        public FilterNodeEntity GetFilterNode { get; }

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid GetMessageId { get; }

        /// <summary>
        /// Sender property
        /// </summary>
        public object GetSender { get; }

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

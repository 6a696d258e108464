/*
 * Carries a filter node's content entity and an optional long from a sender to receivers. The
 * constructor stamps a new Guid, the getters return the stored values, and IMessage.Body returns
 * the sender rather than the content.
 */
using System;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Messaging.Messages.Filters
{
    /// <summary>
    /// Message carrying filter node content and an optional ID
    /// </summary>
    public class FilterNodeContentMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly IFilterNodeContentEntity content;
        private readonly long? shippingContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterNodeContentMessage(object sender, IFilterNodeContentEntity content, long? shippingContext)
        {
            this.sender = sender;
            this.content = content;
            id = Guid.NewGuid();
            this.shippingContext = shippingContext;
        }

        public object GetSender() => sender;

        public Guid GetId() => id;

        public IFilterNodeContentEntity GetFilterContent() => content;

        /// <summary>
        /// Returns the value passed as shippingContext, which is null when the sender supplied
        /// none.
        /// </summary>
        public long? GetFilterId() => shippingContext;

        Guid IMessage.MessageId => GetId();

        object IMessage.Body => GetSender();
    }
}

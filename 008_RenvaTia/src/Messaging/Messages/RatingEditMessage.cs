using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Messaging.Messages
{
    /// <summary>
    /// Message carrying a rate
    /// </summary>
    public struct RatingEditMessage : IMessage
    {
        private readonly object sender;
        private readonly Guid id;
        private readonly RateItem rate;

        /// <summary>
        /// Constructor
        /// </summary>
        public RatingEditMessage(object issuer, RateItem rate)
        {
            sender = issuer;
            this.rate = rate;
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
        /// The rate
        /// </summary>
        public RateItem GetRating => rate;

        Guid IMessage.MessageId => GetMessageId;

        object IMessage.Body => GetSender;
    }
}

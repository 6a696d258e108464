using System;
using Selteza.Shared.Messaging;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Amazon rates message
    /// </summary>
    internal struct RatesMessage : MessageBase
    {
        readonly object messageSource;
        readonly Guid messageId;

        readonly RateResult rate;

        /// <summary>
        /// Constructor
        /// </summary>
        public RatesMessage(object source, RateResult rate)
        {
            this.rate = rate;
            this.messageSource = source;
            this.messageId = Guid.NewGuid();
        }

        /// <summary>
        /// Source of the message
        /// </summary>
        public object Payload => messageSource;

        /// <summary>
        /// Id of the message
        /// </summary>
        public Guid CorrelationId => messageId;

        /// <summary>
        /// Rates
        /// </summary>
        public RateResult Rates => rate;
    }
}

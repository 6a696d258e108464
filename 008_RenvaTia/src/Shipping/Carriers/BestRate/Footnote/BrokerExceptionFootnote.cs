using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Used to generate footnotes following carrier rating engine issues
    /// </summary>
    public class BrokerExceptionFootnote : FootnoteFactory
    {
        private readonly IEnumerable<BrokerException> brokerExceptions;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrokerExceptionFootnote(ShipmentTypeCode shipmentTypeCode, IEnumerable<BrokerException> brokerExceptions)
        {
            IEnumerable<BrokerException> exceptions = brokerExceptions as IList<BrokerException> ?? brokerExceptions.ToList();
            if (!exceptions.Any())
            {
                throw new InvalidOperationException("LocalRatingFootnote broker exceptions is empty.");
            }

            ShipmentTypeCode = shipmentTypeCode;

            this.brokerExceptions = exceptions;
        }

        /// <summary>
        /// The shipment type this footnote belongs to
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; private set; }

        /// <summary>
        /// This footnote is allowed for best rate
        /// </summary>
        public bool AllowedForBestRate
        {
            get { return true; }
        }

        /// <summary>
        /// Create the display control for the footnote
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new BrokerExceptionNotice(brokerExceptions, GetSeverityLevel());
        }

        /// <summary>
        /// Create the footnote object itself, holding the broker exceptions and their severity
        /// </summary>
        public object CreateFootnote(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                IFootnote footnote = lifetimeScope.Resolve<IFootnote>();
                footnote.BrokerExceptions = brokerExceptions;
                footnote.SeverityLevel = GetSeverityLevel();

                return footnote;
            }
        }

        /// <summary>
        /// Get the severity level of the most severe exception
        /// </summary>
        private FootnoteSeverity GetSeverityLevel()
        {
            return brokerExceptions.Max(x => x.SeverityLevel);
        }
    }
}

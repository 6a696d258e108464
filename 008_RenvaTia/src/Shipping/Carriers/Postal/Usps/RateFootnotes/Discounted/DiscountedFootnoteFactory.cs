using System.Collections.Generic;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.Discounted
{
    /// <summary>
    /// Rate footnote for the USPS carrier
    /// </summary>
    public class DiscountedFootnoteFactory : FootnoteFactory
    {
        private readonly List<RateItem> originalRates;
        private readonly List<RateItem> discountedRates;

        /// <summary>
        /// Constructor
        /// </summary>
        public DiscountedFootnoteFactory(ShipmentTypeCode shipmentTypeCode, List<RateItem> originalRates, List<RateItem> discountedRates)
        {
            this.originalRates = originalRates;
            this.discountedRates = discountedRates;
            ShipmentTypeCode = shipmentTypeCode;
        }

        /// <summary>
        /// Indicates if the footnote is required
        /// </summary>
        public bool AllowedForBestRate => false;

        /// <summary>
        /// The shipment type the footnote is for
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; private set; }

        /// <summary>
        /// Creates the control for the footnote and assigns the control its required data
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new DiscountedFootnoteControl(originalRates, discountedRates);
        }

        /// <summary>
        /// Gets the data to be shared across all footnotes
        /// </summary>
        public object ResolveDiscountDetails(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                UspsDiscountRateFootnoteViewModel viewModel = lifetimeScope.Resolve<UspsDiscountRateFootnoteViewModel>();

                viewModel.OriginalRates = originalRates;
                viewModel.DiscountedRates = discountedRates;

                return viewModel;
            }
        }
    }
}

using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Used to generate the Best Rate footnote
    /// </summary>
    public class ShipmentTypeFootnote : FootnoteFactory
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeFootnote(ShipmentTypeCode shipmentTypeCode)
        {
            ShipmentTypeCode = shipmentTypeCode;
        }

        /// <summary>
        /// The shipment type this footnote belongs to
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; private set; }

        /// <summary>
        /// Create the display control for the footnote
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new ShippingSettingsNotice();
        }

        /// <summary>
        /// Create the data for the footnote
        /// </summary>
        public object CreateFootnote(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<BestRateFootnote>();
            }
        }

        /// <summary>
        /// This footnote is allowed for best rate
        /// </summary>
        public bool AllowedForBestRate
        {
            get { return true; }
        }
    }
}

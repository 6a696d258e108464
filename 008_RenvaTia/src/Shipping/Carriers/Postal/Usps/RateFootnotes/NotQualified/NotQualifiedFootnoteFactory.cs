using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.NotQualified
{
    /// <summary>
    /// Factory to create the footnote shown when the customer is not qualified
    /// </summary>
    public class NotQualifiedFootnoteFactory : FootnoteFactory
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NotQualifiedFootnoteFactory(ShipmentTypeCode shipmentTypeCode)
        {
            ShipmentTypeCode = shipmentTypeCode;
        }

        /// <summary>
        /// The type of shipment the footnote is for
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// Indicates whether an account is required
        /// </summary>
        public bool AllowedForBestRate
        {
            get { return false; }
        }

        /// <summary>
        /// Create the footnote control
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new NotQualifiedFootnote2();
        }

        /// <summary>
        /// Create the footnote that will be attached to the control panel
        /// </summary>
        public object CreateShipmentAdapter(ICarrierShipmentAdapter shipmentAdapter)
        {
            return new NotQualifiedFootnote();
        }
    }
}

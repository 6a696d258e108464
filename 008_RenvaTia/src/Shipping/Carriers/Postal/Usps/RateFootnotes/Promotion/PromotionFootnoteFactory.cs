using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.Promotion
{
    /// <summary>
    /// Factory to create the promotion footnote
    /// </summary>
    public class PromotionFootnoteFactory : FootnoteFactory
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shipmentType">Type of the shipment.</param>
        public PromotionFootnoteFactory(ShipmentType2 shipmentType, ShipmentEntity shipment, bool multipleUspsAccountsEnabled) :
            this(shipmentType.ShipmentTypeCode, shipment, multipleUspsAccountsEnabled)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shipmentTypeCode">The shipment type code.</param>
        public PromotionFootnoteFactory(ShipmentTypeCode shipmentTypeCode, ShipmentEntity shipment, bool multipleUspsAccountsEnabled)
        {
            ShipmentTypeCode = shipmentTypeCode;
            Shipment = shipment;
            ShowSingleAccount = multipleUspsAccountsEnabled;
        }

        /// <summary>
        /// The type of shipment the footnote is for
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// The shipment associated with the footnote.
        /// </summary>
        private ShipmentEntity Shipment { get; }

        /// <summary>
        /// Indicates whether an account is required
        /// </summary>
        public bool AllowedForBestRate
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates whether the single account dialog should be shown
        /// </summary>
        public bool ShowSingleAccount { get; }

        /// <summary>
        /// Create the footnote control
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new PromotionFootnote(Shipment, ShowSingleAccount);
        }

        /// <summary>
        /// Create the footnote that will be attached to the control panel
        /// </summary>
        public object CreateShipmentAdapter(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                UspsFootnote footnote = scope.Resolve<UspsFootnote>();
                footnote.ShipmentAdapter = shipmentAdapter;
                footnote.ShowSingleAccountDialog = ShowSingleAccount;
                return footnote;
            }
        }
    }
}

using System.Collections.Generic;
using RenvaTia.ApplicationCore;
using Autofac;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Footnote factory comparing original and discounted rates
    /// </summary>
    public class ComparisonRatingProvider : FootnoteFactory
    {
        private readonly List<RateItem> originalRates;
        private readonly List<RateItem> discountedRates;
        private ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shipmentTypeCode">The shipment type code.</param>
        /// <param name="originalRates">The original rates.</param>
        /// <param name="discountedRates">The discounted rates.</param>
        public ComparisonRatingProvider(ShipmentTypeCode shipmentTypeCode, List<RateItem> originalRates, List<RateItem> discountedRates)
        {
            this.originalRates = originalRates;
            this.discountedRates = discountedRates;
            SetShipmentType(shipmentTypeCode);
        }

        /// <summary>
        /// The code for the shipment type of this factory
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => shipmentTypeCode;

        /// <summary>
        /// Sets the code for the shipment type of this factory
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value)
        {
            shipmentTypeCode = value;
        }

        /// <summary>
        /// Whether a rate set is required
        /// </summary>
        public bool AllowedForBestRate => false;

        /// <summary>
        /// Creates the panel showing the rate comparison
        /// </summary>
        public RatingEditorBase Create(RateContext context)
        {
            return new ComparisonLinkPanel(originalRates, discountedRates);
        }

        /// <summary>
        /// Creates the rate comparison model for the given shipment
        /// </summary>
        public object CreateRateComparison(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                RateComparisonModel control = scope.Resolve<RateComparisonModel>();
                control.OriginalRates = originalRates;
                control.DiscountedRates = discountedRates;

                return control;
            }
        }
    }

    /// <summary>
    /// Footnote factory that only shows a notice
    /// </summary>
    public class BasicRatingProvider : FootnoteFactory
    {
        private ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shipmentTypeCode">The shipment type code.</param>
        public BasicRatingProvider(ShipmentTypeCode shipmentTypeCode)
        {
            SetShipmentType(shipmentTypeCode);
        }

        /// <summary>
        /// The code for the shipment type of this factory
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => shipmentTypeCode;

        /// <summary>
        /// Sets the code for the shipment type of this factory
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value)
        {
            shipmentTypeCode = value;
        }

        /// <summary>
        /// Whether a rate set is required
        /// </summary>
        public bool AllowedForBestRate => false;

        /// <summary>
        /// Creates the notice panel
        /// </summary>
        public RatingEditorBase Create(RateContext context)
        {
            return new InfoNoticePanel();
        }

        /// <summary>
        /// Creates an empty result for the given shipment
        /// </summary>
        public object CreateEmptyAdapterResult(ICarrierShipmentAdapter shipmentAdapter)
        {
            return new EmptyCarrierAdapterResult();
        }
    }

    /// <summary>
    /// Footnote factory that links to the account settings
    /// </summary>
    public class SettingsRatingProvider : FootnoteFactory
    {
        private readonly Express1Settings settings;
        private ShipmentTypeCode shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsRatingProvider(ShipmentTypeCode shipmentType, Express1Settings settings)
        {
            SetShipmentType(shipmentType);
            this.settings = settings;
        }

        /// <summary>
        /// The code for the shipment type of this factory
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => shipmentType;

        /// <summary>
        /// Sets the code for the shipment type of this factory
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value)
        {
            shipmentType = value;
        }

        /// <summary>
        /// Whether a rate set is required
        /// </summary>
        public bool AllowedForBestRate => false;

        /// <summary>
        /// Creates the panel linking to the settings
        /// </summary>
        public RatingEditorBase Create(RateContext context)
        {
            return new SettingsLinkPanel(settings);
        }

        /// <summary>
        /// Creates the settings processor for the given shipment
        /// </summary>
        public object CreateShipmentProcessor(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ShipmentSettingsProcessor resultDetail = scope.Resolve<ShipmentSettingsProcessor>();
                resultDetail.Settings = settings;
                resultDetail.ShipmentAdapter = shipmentAdapter;
                return resultDetail;
            }
        }
    }
}

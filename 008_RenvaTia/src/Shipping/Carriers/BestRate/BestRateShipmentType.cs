using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Shipment type for BestRate shipments
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.BestRate)]
    public class BestRateShipmentType : ShipmentTypeBase
    {
        private readonly IBestRateShopper rateFinder;
        private readonly ILog log;
        private readonly IIndex<ShipmentTypeCode, Settings.ShipmentSettingsControl> settingsIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateShipmentType(
            IBestRateShopper rateFinder,
            Func<Type, ILog> logFactory,
            IIndex<ShipmentTypeCode, Settings.ShipmentSettingsControl> settingsIndex)
        {
            this.rateFinder = rateFinder;
            log = logFactory(typeof(BestRateShipmentType));
            this.settingsIndex = settingsIndex;
        }

        /// <summary>
        /// The type of shipment this is
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.BestRate;

        /// <summary>
        /// Rates can be retrieved for this shipment type
        /// </summary>
        public override bool SupportsGetRates => true;

        /// <summary>
        /// No carrier account is required
        /// </summary>
        public override bool RequiresProfile => false;

        /// <summary>
        /// Create the rate editor for the shipment
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new BestRatePanel(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Get the services for the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipmentEntity, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipmentEntity.BestRate == null)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipmentEntity);
            }

            return new List<CarrierServiceOption> { new BestRateShipmentAdapter(shipmentEntity) };
        }

        /// <summary>
        /// Best rate has no service of its own: the chosen rate makes the shipment the carrier's
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => string.Empty;

        /// <summary>
        /// Best rate has no service of its own
        /// </summary>
        public override string ParseServiceName(string service) => string.Empty;

        /// <summary>
        /// Profiles are not supported for Best Rate
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity shippingProfileEntity)
        {
            log.Warn(ResourceLookup.CreateTimeout("", 16));
        }

        /// <summary>
        /// Load the best rate data of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshShipmentBeforeLoad)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, ResourceLookup.CreateTimeout("", 8), typeof(BestRateShipmentEntity), refreshShipmentBeforeLoad);
        }

        /// <summary>
        /// Create the request data for the given shipment
        /// </summary>
        public override ShipmentParcel GetParcelDetail(ShipmentEntity shipment, int packageIndex)
        {
            if (shipment == null)
            {
                throw new ArgumentNullException(nameof(shipment));
            }

            return new ShipmentParcel(
                shipment,
                null,
                new PackageInsurance(shipment, shipment.BestRate, shipment.BestRate, null),
                new DimensionsValues(shipment.BestRate));
        }

        /// <summary>
        /// Only the actions and printing settings pages are shown
        /// </summary>
        public override bool ShowsSettingsPage(ShipmentTypeSettingsPanel.Page page) =>
            page == ShipmentTypeSettingsPanel.Page.Actions || page == ShipmentTypeSettingsPanel.Page.Printing;

        /// <summary>
        /// Best rate never produces a rate result of its own
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy strategy) =>
            new NullBestRateBroker();

        /// <summary>
        /// Get the settings control for best rate
        /// </summary>
        protected override Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope) =>
            settingsIndex[ShipmentTypeCode.BestRate];

        /// <summary>
        /// Whether any broker is eligible for the shipment
        /// </summary>
        public override bool HasRatesForShipment(ShipmentEntity shipment)
        {
            LoadShipmentData(shipment, false);

            return rateFinder.GetBrokers(shipment).Any(b => b.IsEligible(shipment));
        }

        /// <summary>
        /// Apply the selected rate to the shipment while keeping its best rate events
        /// </summary>
        public static void MarkRateSelected(ShipmentEntity shipment, RateItem rate)
        {
            AddBestRateEvent(shipment, BestRateEventTypes.RateSelected);

            BestRateEventTypes newEvents = (BestRateEventTypes) shipment.BestRateEvents;

            ((BestRateState) rate.Tag).GetOnApply().Invoke(shipment);

            shipment.BestRateEvents = (byte) newEvents;
        }

        /// <summary>
        /// Reset the best rate data of the shipment
        /// </summary>
        public override void ApplyShipmentDefaults(ShipmentEntity shipment)
        {
            if (shipment.BestRate == null)
            {
                shipment.BestRate = new BestRateShipmentEntity(shipment.ShipmentID);
            }
            shipment.BestRate.InsuranceValue = 0;
            shipment.BestRate.Insurance = false;
            shipment.BestRate.RequestedLabelFormat = -1;

            base.ApplyShipmentDefaults(shipment);
        }

        /// <summary>
        /// Reset the shipment, but put back customs items
        /// </summary>
        public static void ResetShipmentPreservingCustoms(ShipmentType2 shipmentType, ShipmentEntity shipment)
        {
            // Save off the customs items
            ShipmentCustomsItemEntity[] oldItems = new ShipmentCustomsItemEntity[shipment.CustomsItems.Count];
            shipment.CustomsItems.CopyTo(oldItems, 0);

            shipmentType.ApplyShipmentDefaults(shipment);

            shipment.CustomsItems.Clear();
            shipment.CustomsItems.AddRange(oldItems);
            shipment.CustomsItems.RemovedEntitiesTracker?.Clear();
        }

        /// <summary>
        /// Apply the insurance provider and best rate values to the shipment
        /// </summary>
        public override void ApplyInsuranceProvider(ShipmentEntity shipment)
        {
            base.ApplyInsuranceProvider(shipment);

            InsuranceProvider insuranceProvider = DetermineInsuranceProvider(shipment);
            shipment.InsuranceProvider = (int) insuranceProvider;
            shipment.Insurance = shipment.BestRate.Insurance;
            shipment.RequestedLabelFormat = shipment.BestRate.RequestedLabelFormat;
        }

        /// <summary>
        /// Determine the insurance provider based on the brokers that have accounts
        /// </summary>
        public InsuranceProvider DetermineInsuranceProvider(ShipmentEntity shipment)
        {
            IShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            List<BestRateResult> activeBrokers = rateFinder
                .GetBrokers(shipment)
                .Where(a => a.HasAccounts()).ToList();

            // If only one broker has accounts we use its insurance provider
            if (activeBrokers.Count() == 1)
            {
                return activeBrokers.First().GetInsuranceProvider(settings);
            }
            // If more than one broker has accounts, they must all use RenvaTia insurance
            else if (activeBrokers.Any())
            {
                if (activeBrokers.Any(a => a.GetInsuranceProvider(settings) != InsuranceProvider.RenvaTia))
                {
                    return InsuranceProvider.Invalid;
                }
                else
                {
                    return InsuranceProvider.RenvaTia;
                }
            }

            return InsuranceProvider.Invalid;
        }

        /// <summary>
        /// Set the BestRateEvents bit
        /// </summary>
        public static void AddBestRateEvent(ShipmentEntity shipment, BestRateEventTypes eventType)
        {
            if ((shipment.BestRateEvents & 4) != 4)
            {
                shipment.BestRateEvents |= (byte) eventType;
            }
        }

        /// <summary>
        /// Save the requested label format to the Shipment entity
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage format, ShipmentEntity shipment)
        {
            if (shipment.BestRate != null)
            {
                shipment.BestRate.RequestedLabelFormat = (int) format;
            }
        }

        /// <summary>
        /// Update the requested label format of the matching best rate shipments
        /// </summary>
        public override void SaveRequestedLabelFormat(DataConnection2 sqlAdapter, int requestedFormat, RelationPredicateBucket bestRateDetails)
        {
            bestRateDetails.Relations.Add(ShipmentEntity.Relations.BestRateShipmentEntityUsingShipmentID);

            sqlAdapter.UpdateEntitiesDirectly(
                new BestRateShipmentEntity { RequestedLabelFormat = requestedFormat },
                bestRateDetails);
        }

        /// <summary>
        /// Gets the weight of the shipment's one package and its dimensional weight
        /// </summary>
        protected override IEnumerable<(double actualWeight, bool hasAdditionalWeight, double additionalWeight)> GetPackageWeights(IShipmentEntity shipment) =>
            new[] { (shipment.ContentWeight, shipment.BestRate?.DimsAddWeight ?? false, shipment.BestRate?.DimsWeight ?? 0.0) };
    }
}

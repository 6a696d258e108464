using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The members the carriers (FedEx, UPS, Endicia) override or call on their base; the base type's plainest defaults
    /// </summary>
    public abstract partial class ShipmentType2
    {
        /// <summary>
        /// Whether labels of this type can be printed
        /// </summary>
        public virtual bool SupportsPrinting => false;

        /// <summary>
        /// Whether the user manages carrier accounts of this type
        /// </summary>
        public virtual bool SupportsAccountManagement => false;

        /// <summary>
        /// Whether the type must be set up (an account) before it is used
        /// </summary>
        public virtual bool RequiresProfile => false;

        /// <summary>
        /// Whether the type is set up: it has an account
        /// </summary>
        public virtual bool IsProfileConfigured => HasAccounts;

        /// <summary>
        /// Whether rates are had per carrier account
        /// </summary>
        public virtual bool IsAccountBasedRateSupported => false;

        /// <summary>
        /// Whether the user may choose the shipment's packaging type
        /// </summary>
        public virtual bool SupportsPackageTypes => false;

        /// <summary>
        /// The service types that can be chosen, less those excluded in the given settings; the base type has none
        /// </summary>
        public virtual IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings) => Enumerable.Empty<int>();

        /// <summary>
        /// The service types that can be chosen under the current settings
        /// </summary>
        public virtual IEnumerable<int> GetAvailableServiceTypes() => GetAvailableServiceTypes(null);

        /// <summary>
        /// The service types the user excluded; the base type keeps none
        /// </summary>
        public virtual IEnumerable<int> GetExcludedServiceTypes(ShipmentSettingsContext settings) => Enumerable.Empty<int>();

        /// <summary>
        /// The packaging types that can be chosen, less those the service excludes; the base type has none
        /// </summary>
        public virtual IEnumerable<int> GetAvailablePackageTypes(IExcludedPackageTypeService excludedPackageTypeService) => Enumerable.Empty<int>();

        /// <summary>
        /// The packaging types that can be chosen under the current settings
        /// </summary>
        public virtual IEnumerable<int> GetAvailablePackageTypes() => GetAvailablePackageTypes(null);

        /// <summary>
        /// The packaging types the user excluded for this type
        /// </summary>
        public virtual IEnumerable<int> GetExcludedPackageTypes(IExcludedPackageTypeService excludedPackageTypeService) =>
            excludedPackageTypeService?.GetExcludedPackageTypes(this).Select(x => x.PackageType) ?? Enumerable.Empty<int>();

        /// <summary>
        /// Create the control of this type's settings
        /// </summary>
        protected virtual Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            Settings.ShipmentSettingsControl settingsControl = new Settings.ShipmentSettingsControl();
            settingsControl.Initialize(ShipmentTypeCode);

            return settingsControl;
        }

        /// <summary>
        /// The control of this type's settings, as the type creates it (the shipping settings window shows it)
        /// </summary>
        public Settings.ShipmentSettingsControl GetSettingsControl(ILifetimeScope lifetimeScope) => CreateSettingsControl(lifetimeScope);

        /// <summary>
        /// Create the customs panel of this type; the base type has none
        /// </summary>
        public virtual RatingPanel CreateRatingPanel() => null;

        /// <summary>
        /// Create the type's own editor of the shipment; the base type has none
        /// </summary>
        public virtual ShipmentEditor CreateShipmentEditor() => null;

        /// <summary>
        /// Set the carrier's defaults on a new shipment; the base type has none
        /// </summary>
        public virtual void ApplyNewShipmentDefaults(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Set the carrier's defaults on a shipping profile; the base type has none
        /// </summary>
        public virtual void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
        }

        /// <summary>
        /// Set the carrier's defaults on the shipment; the base type has none
        /// </summary>
        public virtual void ApplyShipmentDefaults(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Make the shipment's carrier data valid; the base type has no rules
        /// </summary>
        public virtual void ApplyShipmentRules(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// The weights of the shipment's packages; the base type knows no packages
        /// </summary>
        protected virtual IEnumerable<(double actualWeight, bool hasAdditionalWeight, double additionalWeight)> GetPackageWeights(IShipmentEntity shipment) =>
            Enumerable.Empty<(double, bool, double)>();

        /// <summary>
        /// Whether the shipment stays in the country it leaves from
        /// </summary>
        public virtual bool IsDomesticShipment(IShipmentEntity shipment) => IsDomesticAddress(shipment);

        /// <summary>
        /// The tracking details of the shipment; only types that track have them
        /// </summary>
        public virtual DetailSection GetTracker(ShipmentEntity shipment) => throw new NotSupportedException(ShipmentTypeName);

        /// <summary>
        /// Add the carrier's elements to the template data; the base type adds none
        /// </summary>
        public virtual void ApplyTemplateDataSources(ElementOutline container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> loaded)
        {
        }

        /// <summary>
        /// Clear the carrier's data set when the shipment was processed; the base type keeps none
        /// </summary>
        public virtual void ClearSmartPostApplicationId(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Store the requested label format on the carrier rows of the unprocessed shipments in the bucket; the base type has none
        /// </summary>
        public virtual void SaveRequestedLabelFormat(DataConnection2 adapter, int thermalLanguage, RelationPredicateBucket bucket)
        {
        }

        /// <summary>
        /// Whether the shipment is not rated
        /// </summary>
        protected virtual bool ShouldSkipRating(IShipmentEntity shipment) => false;

        /// <summary>
        /// Whether the shipment can be rated: it is not skipped
        /// </summary>
        protected bool IsShipmentSupportedForRating(IShipmentEntity shipment) => !ShouldSkipRating(shipment);

        /// <summary>
        /// The web address the shipment is tracked at; the base type has none
        /// </summary>
        protected virtual string GetTrackingUrl(ShipmentEntity shipment) => string.Empty;

        /// <summary>
        /// The web address the shipment is tracked at (none where its type has none)
        /// </summary>
        public string GetCarrierTrackingUrl(ShipmentEntity shipment) => GetTrackingUrl(shipment);

        /// <summary>
        /// Whether shipments of this type can need a customs declaration
        /// </summary>
        public virtual bool RequiresCustoms => true;

        /// <summary>
        /// Whether a processed shipment's label can be voided
        /// </summary>
        public virtual bool SupportsVoid => false;

        /// <summary>
        /// Create the carrier's child rows of the shipment; the base type has none
        /// </summary>
        public virtual void CreateShipmentChild(ShipmentEntity parentShipment)
        {
        }

        /// <summary>
        /// Fill the new carrier part of a saved shipment (one made, or given this type): the type's child rows and
        /// new-shipment defaults, what they leave unset at the columns' defaults, then the type's primary profile where an
        /// applier is registered for it
        /// </summary>
        public void ConfigureNewShipmentData(ShipmentEntity shipment, EntityBase2 part)
        {
            if (shipment.Order == null)
            {
                shipment.Order = new OrderEntity(shipment.OrderID);
                DataConnection2.GetDefault().FetchEntity(shipment.Order);
            }

            CreateShipmentChild(shipment);
            ApplyNewShipmentDefaults(shipment);

            foreach (EntityBase2 entity in new ObjectGraphUtils().ProduceTopologyOrderedList<IEntity2>(part).OfType<EntityBase2>().Where(e => e.IsNew))
            {
                ShipmentOperations.ApplyColumnDefaults(entity);
            }

            if (ApplicationContainer.GetContainer().Resolve<Autofac.Features.Indexed.IIndex<ShipmentTypeCode, Profiles.IProfileApplier>>()
                .TryGetValue(ShipmentTypeCode, out Profiles.IProfileApplier applier))
            {
                IShippingProfileEntity profile = Profiles.ShippingProfileManager2.GetReadOnlyPrimaryProfile(ShipmentTypeCode);
                if (profile != null)
                {
                    applier.ApplyProfile(profile, shipment);
                }
            }
        }

        /// <summary>
        /// Bring the carrier's data of the shipment up to date before it is saved; the base type has none
        /// </summary>
        protected virtual void PerformUpdateShipment(ShipmentEntity shipment, bool isFinal)
        {
        }

        /// <summary>
        /// Bring the carrier's data of the shipment up to date while it is edited or rated
        /// </summary>
        public void UpdateDynamicShipmentData(ShipmentEntity shipment) => PerformUpdateShipment(shipment, false);

        /// <summary>
        /// Bring the carrier's data of the shipment up to date, for the last time, before its label is created
        /// </summary>
        public void PrepareShipmentForLabel(ShipmentEntity shipment) => PerformUpdateShipment(shipment, true);

        /// <summary>
        /// Whether the type can give rates for the shipment
        /// </summary>
        public virtual bool HasRatesForShipment(ShipmentEntity shipment) => SupportsGetRates;

        /// <summary>
        /// Set on the shipment the insurance provider the shipping settings give its carrier
        /// </summary>
        public virtual void ApplyInsuranceProvider(ShipmentEntity shipment) =>
            shipment.InsuranceProvider = (int) Insurance.PackageInsurance.ProviderFor(shipment.ShipmentTypeCode);

        /// <summary>
        /// Set the shipment's insurance from its packages': insured when one of them is
        /// </summary>
        public void ApplyPackageInsurance(ShipmentEntity shipment) =>
            shipment.Insurance = GetPackageAdapters(shipment).Any(package => package.InsuranceChoice.Insured);

        /// <summary>
        /// Take the insurance off the shipment's packages (its purchase failed)
        /// </summary>
        public void RevertInsurance(ShipmentEntity shipment)
        {
            foreach (CarrierServiceOption package in GetPackageAdapters(shipment))
            {
                package.InsuranceChoice.Insured = false;
            }
        }

        /// <summary>
        /// Update the shipment from what its processing created; the base type keeps nothing more
        /// </summary>
        public virtual void UpdateProcessedShipment(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// The broker that rates the shipment with this type for best rate; types without best rate give one that is never eligible
        /// </summary>
        public virtual BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy strategy) => new NullBestRateBroker();

        /// <summary>
        /// Whether ShipSense data is applied to the type's shipments
        /// </summary>
        public bool ShouldApplyShipSense { get; set; } = true;

        /// <summary>
        /// Whether the shipping settings show the given page for this type; all pages by default
        /// </summary>
        public virtual bool ShowsSettingsPage(ShipmentTypeSettingsPanel.Page page) => true;

        /// <summary>
        /// The rating editor of the type for the shipping window, over its rate grid
        /// </summary>
        public ShipmentEditor2 CreateEditor(Editing.Rating.RateGrid rateGrid) => CreateRatingEditor(rateGrid);

        /// <summary>
        /// The key of what the shipment's rates depend on, naming the rates published for it
        /// </summary>
        public virtual string GetRatingHash(ShipmentEntity shipment) =>
            string.Join("|", shipment.ShipmentType, shipment.ShipmentID, shipment.TotalWeight, shipment.OriginPostalCode,
                shipment.ShipPostalCode, shipment.ShipCountryCode, shipment.ReturnShipment);

        /// <summary>
        /// Set the total weight of the shipment from its contents; types that add packaging weight override it
        /// </summary>
        public virtual void UpdateTotalWeight(ShipmentEntity shipment) => shipment.TotalWeight = shipment.ContentWeight;
    }
}

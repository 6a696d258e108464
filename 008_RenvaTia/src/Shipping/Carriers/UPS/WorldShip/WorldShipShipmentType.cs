using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.WorldShip.BestRate;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Shipment type for UPS WorldShip
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.UpsWorldShip)]
    public class WorldShipShipmentType : UpsCarrier
    {
        /// <summary>
        /// WorldShip does not support multiple labels
        /// </summary>
        public override bool SupportsMultiplePackages => false;

        /// <summary>
        /// The ShipmentTypeCode enumeration value for this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.UpsWorldShip;

        /// <summary>
        /// Gets the carrier specific shipping settings
        /// </summary>
        protected override RenvaTia.Shipping.Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope scope)
        {
            RenvaTia.Shipping.Settings.ShipmentSettingsControl control = new RenvaTia.Shipping.Settings.ShipmentSettingsControl();
            control.Initialize(ShipmentTypeCode);
            return control;
        }

        /// <summary>
        /// Get the service types that are not supported by the other available shipment types.
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings)
        {
            return Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToList().Except(GetExcludedServiceTypes(settings)).ToList();
        }

        /// <summary>
        /// Gets a list of warnings for the shipment
        /// </summary>
        public override List<string> GetShipmentWarnings(ShipmentEntity shipment)
        {
            const int managedDuringLabelCreationErrorId = 15;
            if (shipment.Ups.WorldShipStatus == 1)
            {
                return new List<string> { ResourceLookup.GetString("", managedDuringLabelCreationErrorId) };
            }

            return base.GetShipmentWarnings(shipment);
        }

        /// <summary>
        /// Update customs and other dynamically generated data for WorldShip
        /// </summary>
        public override void ApplyTemplateDataSources(ElementOutline context, Func<ShipmentEntity> shipment, Func<ShipmentEntity> original)
        {
            const int customsFormatId = 5;
            const int elementNameId = 1;

            context.AddProperty(ResourceLookup.GetString("", elementNameId),
                () => string.Format(ResourceLookup.GetString("", customsFormatId),
                    original().Ups.CustomsRecipientTIN,
                    (UpsCustomsRecipientTINType) original().Ups.CustomsRecipientTINType.Value));

            context.AddPropertyWithCondition(ResourceLookup.GetString("", elementNameId), () => original().Ups.UspsTrackingNumber,
                ElementOutline.CreateCondition(() => shipment().Processed));
        }

        /// <summary>
        /// Track the given shipment
        /// </summary>
        public override DetailSection GetTracker(ShipmentEntity shipment)
        {
            const int unsupportedTrackingErrorId = 18;
            if (shipment.Ups.WorldShipStatus == 1)
            {
                throw new ShippingException(ResourceLookup.GetString("", unsupportedTrackingErrorId));
            }

            return base.GetTracker(shipment);
        }

        /// <summary>
        /// Does the ShipmentType support Mail Innovations (SurePost)?
        /// </summary>
        public override bool IsMailInnovationsEnabled() => ShippingSettingsManager.Fetch().WorldShipMailInnovationsEnabled;

        /// <summary>
        /// Get the best rate for the given shipment
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipment, IBestRateStrategy strategy)
        {
            IEnumerable<long> excludedAccounts = strategy.GetExcludedAccounts();
            if (GetAccountRepository().AllAccounts.Where(a => !excludedAccounts.Contains(((ICarrierAccount) a).AccountId)).Any())
            {
                return new WorldShipBestRateCalculator(this);
            }

            return new NullBestRateBroker();
        }
    }
}

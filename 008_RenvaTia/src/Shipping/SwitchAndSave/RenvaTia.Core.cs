/*
 * Wraps one UPS rate offered as an alternative to a shipment's current service, works out how much
 * it saves against the best rate, and builds the prompt text for it. Savings exist only when both
 * a best rate and a rate total of at least 0.01 are known. When the user accepts,
 * CreateSwitchAdapter makes sure USPS and then UPS are configured, possibly through setup dialogs,
 * and then converts the shipment to UPS with the mapped service. Telemetry is reported when the
 * prompt shows savings, on each switch attempt, and when a switch fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.HubTelemetry;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Representing a Switch and Save rate
    /// </summary>
    public class SwitchAndSaveQuote
    {
        private readonly Rate rate;
        /// <summary>
        /// The caller's best rate, which is what GetOriginalRate returns; the total of this UPS
        /// rate is kept in originalRate and returned by GetRateTotal.
        /// </summary>
        private readonly decimal? bestRate;
        private readonly decimal? rateDifference;
        private readonly ServiceMapping serviceMapping;
        private readonly ShipmentEntity shipment;
        private readonly ShipmentAdapterFactory carrierShipmentAdapterFactory;
        private readonly decimal? originalRate;
        /// <summary>
        /// Set once, in the constructor, from the shipment's type code at the time the quote is
        /// built.
        /// </summary>
        private ShipmentTypeCode type;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwitchAndSaveQuote(Rate rate, decimal? bestRate, ShipmentEntity shipment, ServiceMapping serviceMapping, ShipmentAdapterFactory carrierShipmentAdapterFactory)
        {
            this.rate = rate;
            this.bestRate = bestRate;

            var totalAmount = this.rate.TotalAmount();
            // Totals below 0.01, including zero and negative ones, leave originalRate null, so no
            // savings are computed and the quote counts as having none.
            if (totalAmount >= 0.01)
            {
                originalRate = (decimal) totalAmount;
            }

            this.shipment = shipment;
            this.serviceMapping = serviceMapping;
            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
            SetShipmentType(shipment.ShipmentTypeCode);

            // Positive when this UPS rate is cheaper than the best rate: a best rate of 12.50 and
            // a total of 10.00 give savings of 2.50.
            if (bestRate.HasValue && originalRate.HasValue)
            {
                this.rateDifference = bestRate.Value - originalRate.Value;
            }
        }

        /// <summary>
        /// The difference in the best rate and our rate amount
        /// </summary>
        public decimal? GetSavings() => rateDifference;

        /// <summary>
        /// The shipment type
        /// </summary>
        public ShipmentTypeCode GetShipmentType() => type;

        /// <summary>
        /// Set the shipment type
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value) => type = value;

        /// <summary>
        /// The default shipment type
        /// </summary>
        public ShipmentTypeCode GetDefaultShipmentType() => ShipmentTypeCode.UpsOnLineTools;

        /// <summary>
        /// The original service code
        /// </summary>
        public string GetOriginalServiceCode() => serviceMapping.OriginalServiceCode;

        /// <summary>
        /// The service code to use for setup
        /// </summary>
        public string GetMappedServiceCode() => serviceMapping.MappedServiceCode;

        /// <summary>
        /// The best rate
        /// </summary>
        public decimal? GetOriginalRate() => bestRate;

        /// <summary>
        /// The total amount of the rate
        /// </summary>
        public decimal? GetRateTotal() => originalRate;

        /// <summary>
        /// Gets the display message for the shipment
        /// </summary>
        public string BuildDisplayText()
        {
            // Null savings and savings of zero or less fall through to the plain prompt. Only a
            // positive amount is reported to telemetry and shown, e.g. "save up to 2.50!".
            if (GetSavings() != null && GetSavings() > 0)
            {
                TelemetryClient.ReportSwitchAndSave(TelemetryEventType.SwitchAndSaveMessage,
                    shipment,
                    this);

                return string.Format("Switch to UPS {0} and save up to {1}!", rate.ServiceType, GetSavings());
            }
            else
            {
                return "Switch to UPS " + rate.ServiceType + "!";
            }
        }

        /// <summary>
        /// Sets up UPS
        /// </summary>
        /// <returns>Returns whether UPS is set up</returns>
        private bool SetupUps(IWin32Window owner)
        {
            // UPS counts as set up only when at least one UPS account exists and the UPS type is
            // marked configured. Otherwise the UPS settings dialog is shown.
            if (UpsAccountFilters.Accounts.Any() && ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.UpsOnLineTools))
            {
                return true;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The launcher is resolved by the UPS type key from a short-lived scope that is
                // disposed when the block ends. Account filters are rechecked before success is
                // reported.
                if (scope.ResolveKeyed<ISettingsDialogLauncher>(ShipmentTypeCode.UpsOnLineTools).ShowSettings(owner) == DialogResult.OK)
                {
                    UpsAccountFilters.CheckForChangesNeeded();
                    return true;
                }

                // A dialog closed with anything but OK leaves UPS not set up, and the switch
                // stops.
                return false;
            }
        }

        /// <summary>
        /// Sets up USPS
        /// </summary>
        private bool SetupUsps(IWin32Window owner)
        {
            const bool cancelled = false;

            // The same test as for UPS: an account must exist and the type must be marked
            // configured before setup is skipped.
            if (UspsAccountRepository.UspsAccounts.Any() &&
                ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps))
            {
                return true;
            }

            WarningDialog warningDialog = new WarningDialog();
            // The warning must be confirmed before the USPS setup form opens. Declining it returns
            // false without showing the form.
            if (warningDialog.ShowDialog() == DialogResult.OK)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    if (scope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(ShipmentTypeCode.Usps, OpenedFromSource.Manager).ShowDialog(owner) == DialogResult.OK)
                    {
                        // After OK, USPS is marked configured and a ShipmentTypeChangedMessage is
                        // sent with this quote as its sender.
                        ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.Usps);
                        MessageBus2.GetMessageStream().Send(new ShipmentTypeChangedMessage(this, ShipmentTypeCode.Usps));
                        return true;
                    }
                }
            }

            // cancelled is always false, so every path that doesn't finish USPS setup returns
            // false.
            return cancelled;
        }

        /// <summary>
        /// Set up ups and get a carrier shipment adapter
        /// </summary>
        public ICarrierShipmentAdapter CreateSwitchAdapter(IWin32Window owner, Services.ShipmentService shipmentService)
        {
            // Reported on every call, before any setup runs, so clicks are counted even when the
            // switch later fails.
            TelemetryClient.ReportSwitchAndSave(TelemetryEventType.SwitchAndSaveClick, shipment, this);

            // Get the service
            UpsServiceType? service = UpsServiceCatalog.ParseServiceType(serviceMapping.MappedServiceCode);
            // The order matters because of short-circuiting. A mapped code that doesn't parse
            // skips both setups, and UPS setup is only tried after USPS setup succeeds.
            if (service != null && SetupUsps(owner) && SetupUps(owner))
            {
                // Setup the shipment
                ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
                // UPS is removed from the excluded shipment types so the shipment can use it.
                // Settings are saved only when that list actually changes.
                if (settings.ExcludedTypes.Contains(ShipmentTypeCode.UpsOnLineTools))
                {
                    settings.ExcludedTypes = settings.ExcludedTypes.Where(x => x != ShipmentTypeCode.UpsOnLineTools).ToArray();
                    ShippingSettingsManager.Save(settings);
                }

                // Tracking and carrier data are cleared through the shipment's current type. The
                // shipment is then refreshed, its state updated and the UPS profile applied.
                ShipmentType2 shipmentType = carrierShipmentAdapterFactory.GetShipmentTypeDetails(shipment);
                shipmentType.ResetTracking(shipment);
                shipmentType.ClearData(shipment);
                shipmentService.RefreshShipment(shipment);
                shipmentService.UpdateShipmentState(shipment);
                ICarrierShipmentAdapter carrierShipmentAdapter = shipmentService.ApplyProfileAndCreateAdapter(ShipmentTypeCode.UpsOnLineTools, shipment);

                // The mapped service is set after the profile is applied, so it replaces any
                // service the profile chose. The shipment is then refreshed again.
                shipment.Ups.Service = (int) service.Value;
                shipmentService.RefreshShipment(shipment);
                return carrierShipmentAdapter;
            }

            // Reached when the mapped code doesn't parse or either setup isn't completed, and
            // callers then get null.
            TelemetryClient.ReportShipment(TelemetryEventType.SwitchAndSaveFailed, shipment);

            return null;
        }
    }
}

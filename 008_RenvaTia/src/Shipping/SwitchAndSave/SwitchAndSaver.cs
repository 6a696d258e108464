/*
 * Fetches alternative UPS rates for a shipment in a cancellable deferred operation and turns them
 * into switch and save quotes. SwitchAndSaveRateProvider builds a TimedOperation whose work
 * requests rates with the default UPS rate finding account's carrier id and wraps the response in
 * a SwitchAndSaveQuoteFactory. CreateQuote then maps a current service code to a UPS rate and
 * returns a quote only when that rate beats the best rate or no best rate is given. Failures at
 * either stage are logged and yield an empty factory or a null quote instead of an exception.
 */
using System;
using System.Linq;
using System.Threading;
using Common.Logging;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.HubTelemetry;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Rate finder that can find a switch and save rate for a given rate response
    /// </summary>
    public class SwitchAndSaveQuoteFactory
    {
        /// <summary>
        /// May be null, and then CreateQuote always returns null.
        /// </summary>
        private readonly RateShipmentResponse rateShipmentResponse;
        private static readonly ILog log = LogManager.GetLogger(typeof(SwitchAndSaveRateProvider));
        private readonly ShipmentAdapterFactory carrierShipmentAdapterFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwitchAndSaveQuoteFactory(RateShipmentResponse response, ShipmentAdapterFactory carrierShipmentAdapterFactory)
        {
            this.rateShipmentResponse = response;
            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
        }

        /// <summary>
        /// Find the switched rate
        /// </summary>
        public SwitchAndSaveQuote CreateQuote(string serviceType, decimal? bestRate, ShipmentEntity shipment)
        {
            if (rateShipmentResponse == null)
            {
                return null;
            }

            try
            {
                // Only the first mapping whose original code equals serviceType is used. When none
                // matches, the method returns null.
                var mapping = rateShipmentResponse.ServiceMapping.FirstOrDefault(x => x.OriginalServiceCode == serviceType);

                if (mapping != null)
                {
                    // Looks up the response's rate for the mapped UPS code. A mapping without a
                    // matching rate gives null.
                    Rate rate = rateShipmentResponse.RateResponse.Rates
                        .FirstOrDefault(x => x.ServiceCode == mapping.MappedServiceCode);

                    if (rate == null)
                    {
                        return null;
                    }

                    SwitchAndSaveQuote switchAndSave = new SwitchAndSaveQuote(rate, bestRate, shipment, mapping, carrierShipmentAdapterFactory);

                    // With no best rate the quote is returned as it is. Otherwise savings must be
                    // positive, and null savings compare false: a best rate of 9.00 against a
                    // total of 10.00 gives -1.00 and no quote.
                    if (bestRate == null || switchAndSave.GetSavings() > decimal.Zero)
                    {
                        return switchAndSave;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as one from a null mapping or rates list, is logged as a
                // warning and treated as no quote.
                log.Warn("Error finding switch and save rate", ex);
            }

            return null;
        }
    }

    /// <summary>
    /// Provider for retrieving switch and save rates
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class SwitchAndSaveRateProvider
    {
        private readonly ShipmentAdapterFactory carrierShipmentAdapterFactory;
        private readonly IRateRetriever rateRetriever;
        private static readonly ILog log = LogManager.GetLogger(typeof(SwitchAndSaveRateProvider));

        /// <summary>
        /// Constructor
        /// </summary>
        public SwitchAndSaveRateProvider(IRateRetriever rateRetriever, ShipmentAdapterFactory carrierShipmentAdapterFactory)
        {
            this.rateRetriever = rateRetriever;
            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
        }

        /// <summary>
        /// Create switch and save rates
        /// </summary>
        public TimedOperation CreateRateRequest(ShipmentEntity shipment, RateShipmentRequest request)
        {
            // A shipment with any nonzero BestRateEvents gets an operation that carries no work.
            if (shipment.BestRateEvents != 0)
            {
                return new TimedOperation(null);
            }

            // The rate request is deferred into a lambda that receives a cancellation token.
            return new TimedOperation(token => GetSwitchRates(shipment, request, token));
        }

        /// <summary>
        /// Get switch and save rates
        /// </summary>
        private SwitchAndSaveQuoteFactory GetSwitchRates(ShipmentEntity shipment, RateShipmentRequest request, CancellationToken token)
        {
            try
            {
                // Rates are requested only when the AccountNumber context value is empty or
                // whitespace. Otherwise the empty factory is returned.
                if (string.IsNullOrWhiteSpace(AppContextAccessor.Current.GetValue("AccountNumber", string.Empty)))
                {
                    // Cancellation is checked before the account lookup and again before the
                    // request. A cancellation exception lands in the catch and is reported as a
                    // failure.
                    token.ThrowIfCancellationRequested();
                    if (TryGetDalvaVelCarrierId(out string carrierId))
                    {
                        token.ThrowIfCancellationRequested();
                        // .Result blocks this thread until the rates arrive, and a failed request
                        // surfaces as an exception handled below. carrierId can still be null here
                        // when no UPS account has a carrier id.
                        RateShipmentResponse response = rateRetriever.GetRatesAsync(carrierId, request, ApiLogSource.RenvaTiaWarehouse, token).Result;
                        TelemetryClient.ReportShipment(TelemetryEventType.GetRatesSwitchAndSave, shipment);
                        return new SwitchAndSaveQuoteFactory(response, carrierShipmentAdapterFactory);
                    }
                }
            }
            catch (Exception ex)
            {
                TelemetryClient.ReportShipment(TelemetryEventType.GetRatesSwitchAndSaveFailed, shipment);
                log.Error("Failed getting switch and save rates", ex);
            }

            // The empty factory returns null from every CreateQuote call, so callers can use it
            // without a null check.
            return new SwitchAndSaveQuoteFactory(null, null);
        }
        /// <summary>
        /// Gets the carrier id of the default UPS rate finding account if the user has it. Returns false when the user
        /// only has other UPS accounts with a carrier id, and true without a carrier id when none has one.
        /// </summary>
        public static bool TryGetDalvaVelCarrierId(out string carrierId)
        {
            carrierId = null;

            IUpsAccountEntity defaultAccount = UpsAccountFilters.AccountsReadOnly.FirstOrDefault(UpsAccountFilters.IsDefaultRateFindingAccount);

            // The default rate finding account is used even if its carrier id is null.
            if (defaultAccount != null)
            {
                carrierId = defaultAccount.DalvaVelCarrierId;
                return true;
            }
            else if (UpsAccountFilters.AccountsReadOnly.Any(UpsAccountFilters.HasDalvaVelCarrierId))
            {
                // Other accounts have carrier ids but none is the default rate finding account, so
                // no rates are requested.
                return false;
            }
            else
            {
                // No account has a carrier id, so the method returns true with carrierId still
                // null.
                return true;
            }
        }
    }
}

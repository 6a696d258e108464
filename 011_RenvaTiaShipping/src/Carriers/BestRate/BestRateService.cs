/*
 * Rates a shipment across several carrier brokers and combines their rates into a single Best Rate
 * result. GetRates first checks the license restriction. It then calls RateShipmentsInParallel,
 * which builds one broker request per entry from the request factory, starts a task for each and
 * waits for all of them. CombineRates then merges every broker's rates and footnotes, runs the
 * filter chain and relabels the group as Best Rate. Broker errors go into a list that is passed to
 * every request; they are deduplicated and attached as a single footnote, and a failed license
 * check comes back as an error result rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Best Rate rating service
    /// </summary>
    public class BestRateService : CarrierRatingBase, IBestRateBroker
    {
        private readonly IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypeIndexCreator;
        private readonly IRateRequestFactory brokerRequestFactory;
        private readonly IRateGroupFilteringService filteringService;
        /// <summary>
        /// Read only by DetermineBestRateFeatureEnabled, which gates every rating call on the Best
        /// Rate edition restriction.
        /// </summary>
        private readonly LicenseManager licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateService(IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypeIndexCreator,
            IRateRequestFactory brokerRequestFactory,
            IRateGroupFilteringService filteringService,
            LicenseManager licenseService)
        {
            this.shipmentTypeIndexCreator = shipmentTypeIndexCreator;
            this.brokerRequestFactory = brokerRequestFactory;
            this.filteringService = filteringService;
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Gets the rates
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                // Throws BestRateException when the restriction fails; the catch below turns that
                // into a result that carries the error.
                DetermineBestRateFeatureEnabled();

                BestRateRequestLogger.Log(shipment, BestRateEventTypes.GetRatesBest);
                List<BrokerException> brokerExceptions = new List<BrokerException>();
                // The same list is handed to every broker request so each one can report its
                // failures. It is read only after all broker tasks have been waited on.
                IEnumerable<RateResult> brokerRateGroups = RateShipmentsInParallel(shipment, brokerExceptions);

                RateResult bestRateGroup = CombineRates(shipment, brokerRateGroups);

                // Nulls are dropped and the rest sorted by severity with the custom comparer.
                // Errors are then grouped on Message plus Detail, keeping the first of each group
                // in sorted order. For example, two brokers that report the same message and
                // detail produce one entry.
                IEnumerable<BrokerException> filteredBrokerExceptions = brokerExceptions
                    .Where(x => x != null)
                    .OrderBy(x => x.SeverityLevel(), new BestRateExceptionLevelComparer())
                    .GroupBy(x => x.Message + x.Detail)
                    .Select(x => x.First()).ToList();

                // The footnote is only added when at least one distinct error remains after
                // filtering.
                if (filteredBrokerExceptions.Any())
                {
                    bestRateGroup.AddFootnoteFactory(new BrokerExceptionFootnote(ShipmentTypeCode.BestRate, filteredBrokerExceptions));
                }

                return bestRateGroup;
            }
            catch (BestRateException ex)
            {
                // A license failure becomes a Best Rate rate collection holding the exception, so
                // callers still receive a RateResult.
                return new RateCollection(ShipmentTypeCode.BestRate, ex);
            }
        }

        /// <summary>
        /// Gets the individual rates from each broker.
        /// </summary>
        public IEnumerable<RateResult> RateShipmentsInParallel(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
        {
            // The check is repeated here so callers that invoke this method directly face the same
            // restriction.
            DetermineBestRateFeatureEnabled();

            List<BrokerRequest> requests = brokerRequestFactory.Generate(shipment).ToList();

            // With no requests, a single rate-unavailable result is returned so CombineRates still
            // has a group to merge.
            if (!requests.Any())
            {
                return new List<RateResult>
                {
                    RateResult.RateUnavailable(ShipmentTypeCode.BestRate)
                };
            }

            // ToList starts every broker task at once, before any waiting happens, so the brokers
            // are rated concurrently.
            List<Task<RateResult>> brokerTasks = requests.Select(x => RequestRatesFromBroker(x, shipment, brokerExceptions)).ToList();

            // Blocks until every broker has finished; if a task faulted, Wait throws an
            // AggregateException out of this method.
            brokerTasks.ForEach(x => x.Wait());

            // Select is lazy, but every task has already completed, so reading Result does not
            // block.
            return brokerTasks.Select(x => x.Result);
        }

        /// <summary>
        /// Request rates from the given broker.
        /// </summary>
        private static Task<RateResult> RequestRatesFromBroker(BrokerRequest request,
            ShipmentEntity shipment, List<BrokerException> brokerExceptions) =>
            Task<RateResult>.Factory.StartNew(() => request.GetBrokerRateGroup(shipment, brokerExceptions));

        /// <summary>
        /// Not used for BestRate - if the wizard is showing the carrier is chosen and this is not invoked
        /// </summary>
        public bool CanRateShipment(RateItem selector, ICarrierShipmentAdapter accessor) => throw new NotImplementedException();

        /// <summary>
        /// Combine the rates of each broker into a single filtered set of rates
        /// </summary>
        public RateResult CombineRates(ShipmentEntity shipment, IEnumerable<RateResult> brokerRateGroups)
        {
            // Flattens all brokers' rates into one group; for example, brokers returning 3 and 4
            // rates give a group of 7.
            RateResult cheapestBrokerRateGroup = new RateResult(brokerRateGroups.SelectMany(x => x.Rates));
            // Footnotes from every broker are carried over, so per-broker notes survive the merge.
            brokerRateGroups.SelectMany(x => x.FootnoteFactories).ToList().ForEach(x => cheapestBrokerRateGroup.AddFootnoteFactory(x));

            // The filters run in the order the service returns them, and each one receives the
            // previous filter's output.
            cheapestBrokerRateGroup = filteringService.Filter(shipment).Aggregate(cheapestBrokerRateGroup,
               (i, filter) => filter.Filter(i));

            // Each surviving rate is passed the full list of surviving rates, after filtering, so
            // footnotes reflect only what remains.
            cheapestBrokerRateGroup.Rates.ForEach(x => x.AddFootnoteFactories(cheapestBrokerRateGroup.Rates));
            cheapestBrokerRateGroup.Clear(ShipmentTypeCode.BestRate);
            return cheapestBrokerRateGroup;
        }

        /// <summary>
        /// Determines the best rate feature enabled.
        /// </summary>
        private void DetermineBestRateFeatureEnabled()
        {
            // check the license to be sure we can use it
            Selteza.Shared.Utility.GenericResult<EditionStatus> result = licenseService.CheckRestriction(EditionFeature.Stamps, ShipmentTypeCode.BestRate);
            // Any status other than None blocks Best Rate.
            if (result.Value != EditionStatus.None)
            {
                // The license's own message is used when present; otherwise a fixed message is
                // used.
                throw new BestRateException(string.IsNullOrWhiteSpace(result.Message)
                    ? "Best Rate requires an active Stamps.com account."
                    : result.Message);
            }
        }
    }
}

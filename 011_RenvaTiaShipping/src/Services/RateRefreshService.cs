/*
 * Watches messenger traffic for shipment adapters, turns each unprocessed one into a rating hash
 * and then a set of rates, and publishes the results as messages. Three sources feed one Rx
 * pipeline built in Begin: rating requests, auto-created order shipments, and shipment adapter
 * messages. Hashes go out at once for every item, while rate fetching waits for a quiet period,
 * runs on the task pool, and reports back on the dispatcher. Begin and Commit must be paired:
 * Begin starts both subscriptions, and Commit or Dispose tears them down.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Autofac.Features.Indexed;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.Core.Messaging;
using RenvaTia.Core.Messaging.Messages.Shipping;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Shipping;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Service for refreshing rates and rate hashes when shipments change
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class RateRefreshService : IShipmentSession, IDisposable
    {
        /// <summary>
        /// Quiet period in milliseconds that Throttle waits after the last change before rating.
        /// For example, three edits 100 ms apart produce three hash messages but only one rate
        /// request, 250 ms after the third edit.
        /// </summary>
        private const double ShipmentRatingIdleTime = 250;

        private readonly Messenger messageHelper;
        private readonly RateServiceBase ratingService;
        /// <summary>
        /// Looked up by each shipment's ShipmentTypeCode to get the ShipmentType that hashes the
        /// shipment and decides whether a new hash is needed.
        /// </summary>
        private readonly IIndex<ShipmentTypeCode, ShipmentType> ratingApis;
        private readonly SchedulerProvider scheduler;
        private readonly ILog log;
        /// <summary>
        /// Subscription to the rating pipeline; disposed by Commit.
        /// </summary>
        private IDisposable processingRateCriteriaSubject;
        /// <summary>
        /// Subscription that announces rating has started for single-shipment adapter messages;
        /// disposed by Commit.
        /// </summary>
        private IDisposable processingSubscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateRefreshService(Messenger messageHelper,
            RateServiceBase ratingService,
            IIndex<ShipmentTypeCode, ShipmentType> ratingApis,
            SchedulerProvider scheduler,
            Func<Type, ILog> logFactory)
        {
            this.messageHelper = messageHelper;
            this.ratingService = ratingService;
            this.ratingApis = ratingApis;
            this.scheduler = scheduler;
            log = logFactory(typeof(RateRefreshService));
        }

        /// <summary>
        /// Start monitoring shipment entities and updating their hashes and rates
        /// </summary>
        public void Begin()
        {
            // Local alias of the class idle time, used only as the Throttle interval below.
            const double CloneAfterIdleTime = ShipmentRatingIdleTime;

            // Stop any monitoring that is already running
            Commit();

            // Let listeners know that rating has started when a single shipment is selected
            processingSubscription = messageHelper.OfType<ShipmentAdapterMessage>()
                .Where(x => x.GetShipmentIds().IsCountEqualTo(1))
                .Do(_ => messageHelper.Send(new RatingStartedMessage(this, ShippingStrings.Resolve2("", 13)), ShippingStrings.Resolve2("", 13)))
                .Subscribe();

            // Captured by the pipeline lambdas. It holds the original shipment of the most recent
            // item that passed the Processed filter, so best-rate events found on the rated clone
            // can be copied back onto it.
            ShipmentEntity processedShipment = null;

            // Register for finding rates from user modifications
            processingRateCriteriaSubject = RatingRequests()
                .Merge(CreatedShipments())
                .Merge(AdapterMessages())
                .Where(x => x.Adapter?.Shipment?.Processed == false)
                .Do(x => { processedShipment = x.Adapter.Shipment; })
                .Select(x => new
                {
                    ShipmentAdapter = CloneAndApplyCriteria(x.Adapter, x.ApplyRateCriteria),
                    RatingHash = x.ShipmentType.GetShipmentHash(x.Adapter.Shipment)
                })
                .Do(x => messageHelper.Send(new RatingHashChangedMessage(this, x.RatingHash), ShippingStrings.Resolve2("", 11)))
                .Throttle(TimeSpan.FromMilliseconds(CloneAfterIdleTime), scheduler.Default())
                .ObserveOn(scheduler.TaskPool())
                .Select(x => new
                {
                    x.ShipmentAdapter,
                    x.RatingHash,
                    Rates = ratingService.GetRates(x.ShipmentAdapter.Shipment)
                })
                .Do(x => { processedShipment.BestRateEvents |= x.ShipmentAdapter.Shipment.BestRateEvents; })
                .ObserveOn(scheduler.Dispatcher())
                .Do(x => messageHelper.Send(new RatesUpdatedMessage(this, x.RatingHash, x.Rates, x.ShipmentAdapter), ShippingStrings.Resolve2("", 7)))
                .CatchAndContinue((Exception ex) => log.Error(ShippingStrings.Resolve2("", 19), ex))
                .Subscribe();

            // Send out an initial rating started message even if we don't have a shipment selected yet
            messageHelper.Send(new RatingStartedMessage(this, string.Empty), ShippingStrings.Resolve2("", 2));
        }

        /// <summary>
        /// Shipment adapters from shipment adapter messages
        /// </summary>
        private IObservable<(ShipmentType ShipmentType, ICarrierShipmentAdapter Adapter, Action<ICarrierShipmentAdapter> ApplyRateCriteria)> AdapterMessages()
        {
            // Adapter messages carry no rate criteria, so the third tuple item is null and the
            // adapter is rated unchanged.
            return messageHelper.OfType<ShipmentAdapterMessage>()
                .Where(x => x.GetShipmentAdapter() != null)
                .Select(x => (ratingApis[x.GetShipmentAdapter().ShipmentTypeCode], x.GetShipmentAdapter(), (Action<ICarrierShipmentAdapter>) null));
        }

        /// <summary>
        /// Shipment adapters from rating requests that need a new hash
        /// </summary>
        private IObservable<(ShipmentType ShipmentType, ICarrierShipmentAdapter Adapter, Action<ICarrierShipmentAdapter> ApplyRateCriteria)> RatingRequests()
        {
            // Requests from the grid provider display type are dropped. The rest pass only when
            // they carry no hash or the shipment type asks for a new one.
            return messageHelper.OfType<RatingRequestMessage>()
                .Where(x => x.GetShipmentAdapter() != null && !(x.GetDisplayType() is GridProviderDisplayType))
                .Select(x => new
                {
                    Message = x,
                    HashingService = ratingApis[x.GetShipmentAdapter().ShipmentTypeCode]
                })
                .Where(x => string.IsNullOrEmpty(x.Message.GetRatingHash()) || x.HashingService.ShouldGenerateRateHash(x.Message.GetRatingHash()))
                .Select(x => (x.HashingService, x.Message.GetShipmentAdapter(), x.Message.GetRateCriteria()));
        }

        /// <summary>
        /// Shipment adapters from shipments that were created automatically
        /// </summary>
        private IObservable<(ShipmentType ShipmentType, ICarrierShipmentAdapter Adapter, Action<ICarrierShipmentAdapter> ApplyRateCriteria)> CreatedShipments()
        {
            // Only the first adapter of each created-orders result is rated; results that are not
            // OrderShipmentsCreated, or that have no adapters, are skipped.
            return messageHelper.OfType<AutoCreateCompletedMessage>()
                .SelectMany(x => x.GetResults())
                .OfType<OrderShipmentsCreated>()
                .Select(x => x.GetShipmentAdapters().FirstOrDefault())
                .Where(x => x != null)
                .Select(x => (ratingApis[x.ShipmentTypeCode], x, (Action<ICarrierShipmentAdapter>) null));
        }

        /// <summary>
        /// Clone the given shipment before applying the action if it is not null
        /// </summary>
        private ICarrierShipmentAdapter CloneAndApplyCriteria(ICarrierShipmentAdapter adapter, Action<ICarrierShipmentAdapter> applyRateCriteria)
        {
            // copy and pass the shipment adapter on to the rate group
            ICarrierShipmentAdapter shipmentForRating = adapter.Clone();

            // Criteria are optional; a null action leaves the cloned adapter as cloned.
            if (applyRateCriteria != null)
            {
                // The criteria act on the object returned by Clone, not on the adapter that was
                // passed in.
                applyRateCriteria(shipmentForRating);
            }

            // Runs after the criteria so the total weight reflects any changes they made.
            shipmentForRating.UpdateTotalWeight();

            return shipmentForRating;
        }

        /// <summary>
        /// Stop monitoring changes
        /// </summary>
        public void Commit()
        {
            // The null-conditional lets Commit run before Begin has ever been called.
            processingRateCriteriaSubject?.Dispose();
            processingSubscription?.Dispose();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Disposing only stops monitoring; the injected services are not disposed here.
            Commit();
        }
    }
}

/*
 * Ships a batch of shipments one at a time and folds their outcomes into a single WorkflowResult
 * for the chosen rate. It first counts the shipments, with returns counted too, and has the
 * carrier account resolver process the batch with auditing turned off. Each shipment then becomes
 * a request that either carries the exception it raised or carries the rate group. On a background
 * task, each request is prepared, its labels are retrieved, persisted and logged, and the loop
 * stops between shipments once cancellation is requested. Timings for every step are written into
 * one shared metrics scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Users.Audit;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Selteza.Shared.Metrics;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Defines the process shipments workflow
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentProcessor), WorkflowMode.Serial)]
    public class ShipmentBatchWorkflow : IShipmentProcessor
    {
        readonly PreProcessStep preProcessStep;
        readonly IShipmentStepRunner labelRetriever;
        readonly ShipmentProcessorSteps.ShipmentProcessor postProcessor;
        readonly ShipmentProcessingService shippingResultDisplay;
        readonly CarrierAccountResolver shippingManager;
        /// <summary>
        /// Builds a named timer scope; ProcessShipmentsAsync calls it once per run and disposes the
        /// scope after the whole batch finishes.
        /// </summary>
        readonly Func<string, ITimerScope> metricsFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public ShipmentBatchWorkflow(PreProcessStep preProcessStep, IShipmentStepRunner labelRetriever,
            ShipmentProcessorSteps.ShipmentProcessor postProcessor, ShipmentProcessingService shippingResultDisplay,
            CarrierAccountResolver shippingManager, Func<string, ITimerScope> metricsFactory)
        {
            this.shippingManager = shippingManager;
            this.shippingResultDisplay = shippingResultDisplay;
            this.postProcessor = postProcessor;
            this.labelRetriever = labelRetriever;
            this.preProcessStep = preProcessStep;
            this.metricsFactory = metricsFactory;
        }

        /// <summary>
        /// Gets the name of the workflow
        /// </summary>
        public string Name => typeof(ShipmentBatchWorkflow).Name;

        /// <summary>
        /// Gets the execution order
        /// </summary>
        public int ExecutionOrder => 1;

        /// <summary>
        /// Ship the given shipments.
        /// </summary>
        public async Task<WorkflowResult> ProcessShipmentsAsync(IEnumerable<ShipmentEntity> shipments,
            RateItem rateGroup, ILockHandle progressProvider,
            CancellationTokenSource cancellationTokenSource, Action labelRetriverConfigured)
        {
            using (ITimerScope metricsSource = metricsFactory("ProcessShipmentsWorkflow"))
            {
                // The input is enumerated here, again by the resolver and again by the request
                // Select, so it must yield the same entities each time for the exception lookup to
                // match. Example: three shipments, one of them with IncludeReturn, gives 5, which
                // becomes the total in the status messages.
                int shipmentCount = GetShipmentCount(shipments);
                metricsSource.RecordValue("Shipments.Count", shipmentCount);
                metricsSource.RecordText("Workflow", Name);

                progressProvider.SetEnabled(false);
                progressProvider.Start();

                // The callback is handed over before any shipment is prepared, so it is in place
                // for the first PrepareShipment call.
                preProcessStep.SetConfiguredCallback(labelRetriverConfigured);

                // The returned sequence is a deferred Select, so SetCarrierOptions and request
                // construction run inside the loop below as each request is pulled.
                IEnumerable<ShipmentRequest> processorSteps = await RetrieveProcessorSteps(shipments, rateGroup,
                    cancellationTokenSource).ConfigureAwait(false);

                WorkflowResult result = await Task.Run(async () =>
                {
                    var list = new List<FinalShipment>();
                    foreach (ShipmentRequest full in processorSteps)
                    {
                        // Cancellation is only checked between shipments; a shipment already being
                        // processed finishes, and the results gathered so far are still aggregated
                        // and returned.
                        if (cancellationTokenSource.IsCancellationRequested)
                        {
                            break;
                        }

                        // When cancellation comes after preparation, ProcessShipment returns a
                        // list holding one null; those entries are filtered out before
                        // aggregation.
                        list.AddRange(await ProcessShipment(full, progressProvider, shipmentCount, metricsSource).ConfigureAwait(false));
                    }
                    // The seed is a fresh result bound to the rate group, and AggregateResults
                    // changes that same instance and hands it back for each shipment result.
                    var workflowResult =
                        list.Where(r => r != null).Aggregate(new WorkflowResult(rateGroup),
                            AggregateResults);

                    progressProvider.Complete();
                    return workflowResult;
                }).ConfigureAwait(false);
                return result;
            }
        }

        /// <summary>
        /// Count the shipments to be processed, including their returns
        /// </summary>
        private int GetShipmentCount(IEnumerable<ShipmentEntity> shipments)
        {
            int count = 0;
            foreach (ShipmentEntity shipment in shipments)
            {
                count++;
                if (shipment.IncludeReturn)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Aggregate shipments process results to workflow result
        /// </summary>
        private WorkflowResult AggregateResults(WorkflowResult workflowResult, FinalShipment shipmentProcessorResult)
        {
            // Errors are prefixed with the order number, so a failure on order 1001 reads "Order
            // 1001: " followed by the message.
            if (!string.IsNullOrEmpty(shipmentProcessorResult.ErrorMessage))
            {
                workflowResult.NewErrors.Add("Order " + shipmentProcessorResult.OriginalShipment.Order.OrderNumberComplete + ": " + shipmentProcessorResult.ErrorMessage);
            }

            // Across the batch only the first non-null exception of each kind is kept; later ones
            // are dropped.
            workflowResult.OutOfFundsException = workflowResult.OutOfFundsException ?? shipmentProcessorResult.OutOfFundsException;
            workflowResult.TermsAndConditionsException = workflowResult.TermsAndConditionsException ?? shipmentProcessorResult.TermsAndConditionsException;
            // Becomes true once any shipment reports a WorldShip export and stays true.
            workflowResult.WorldshipExported |= shipmentProcessorResult.WorldshipExported;

            if (shipmentProcessorResult.Success)
            {
                // Only successful shipments contribute their order hash, while every result's
                // original shipment is added to Shipments below.
                workflowResult.OrderHashes.Add(shipmentProcessorResult.OriginalShipment.Order.ShipSenseHashKey);
            }

            workflowResult.Shipments.Add(shipmentProcessorResult.OriginalShipment);
            return workflowResult;
        }

        /// <summary>
        /// Get the shipment processor steps for the given shipments to be processed
        /// </summary>
        private async Task<IEnumerable<ShipmentRequest>> RetrieveProcessorSteps(IEnumerable<ShipmentEntity> shipments, RateItem rateGroup,
            CancellationTokenSource progressProviderCancellationSource)
        {
            // The resolver runs on the thread pool inside a disabled audit scope and returns a map
            // from each failing shipment to its exception.
            IDictionary<ShipmentEntity, Exception> shipmentsWithExceptions = await Task.Run(() =>
            {
                using (new AuditScope(AuditState.Disabled))
                {
                    return shippingManager.ProcessShipments(shipments, true);
                }
            }).ConfigureAwait(false);

            // One empty dictionary is shared by every request that has no resolver exception.
            Dictionary<long, Exception> coreExceptions = new Dictionary<long, Exception>();

            // The index is the zero-based position in the input enumeration and drives the "n of
            // total" status text.
            return shipments.Select((shipment, index) =>
            {
                SetCarrierOptions(shipment, rateGroup);

                // Shipments found in the map get the constructor that takes their exception and no
                // rate group; the others get the shared dictionary and the rate group.
                return shipmentsWithExceptions.ContainsKey(shipment) ?
                    new ShipmentRequest(index, shipment, shipmentsWithExceptions[shipment], progressProviderCancellationSource) :
                    new ShipmentRequest(index, shipment, coreExceptions, rateGroup, progressProviderCancellationSource);
            });
        }

        /// <summary>
        /// Set the carrier account description on the shipment
        /// </summary>
        private void SetCarrierOptions(ShipmentEntity shipment, RateItem rateGroup)
        {
            // For best-rate shipments the account comes from the rate group's Tag. A null rate
            // group, or a Tag that is not a BestRateState, sets CarrierAccount to null. Shipments
            // of type Other are left unchanged.
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.BestRate)
            {
                BestRateState bestRateRate = rateGroup?.Tag as BestRateState;

                shipment.CarrierAccount = bestRateRate?.AccountDescription;
            }
            else if (shipment.ShipmentTypeCode != ShipmentTypeCode.Other)
            {
                shipment.CarrierAccount = shippingManager.GetCarrierAccount(shipment)?.ShortAccountDescription;
            }
        }

        /// <summary>
        /// Process the given shipment. Returns defined Results
        /// </summary>
        private async Task<IEnumerable<FinalShipment>> ProcessShipment(ShipmentRequest processorStepState,
            ILockHandle progressProvider, int totalCount, ITimerScope metricsSource)
        {
            // The index is zero-based, so the first request shows as 1, for example "Processing
            // shipment 1 of 5...".
            progressProvider.SetStatusMessage(string.Format("Processing shipment {0} of {1}...", processorStepState.Index + 1, totalCount));

            // Collects the step timings for this shipment; the finally block logs them even when
            // preparation throws or the shipment is cancelled.
            var processorStepResults = new ServiceResult<FinalShipment>("success");
            IShipmentBatchContext batchContext = null;
            try
            {
                batchContext = await processorStepResults.RunTimedEvent("PrepareShipment",
                    async () => await preProcessStep.PrepareShipment(processorStepState));

                // This tests the request's own cancellation source, which is the token source
                // passed into the workflow, after preparation has finished.
                if (processorStepState.CancellationSource.IsCancellationRequested)
                {
                    return new List<FinalShipment> { null };
                }

                return await ExecuteSteps(processorStepResults, batchContext).ConfigureAwait(false);
            }
            finally
            {
                processorStepResults.LogMetrics(metricsSource);
                // The context's scope is disposed after the steps complete or fail; the context is
                // still null if PrepareShipment threw.
                batchContext?.Scope?.Dispose();
            }
        }

        /// <summary>
        /// Run the label steps for the prepared shipment
        /// </summary>
        private async Task<IEnumerable<FinalShipment>> ExecuteSteps(ServiceResult<FinalShipment> processorStepResults,
            IShipmentBatchContext batchContext)
        {
            IEnumerable<IShipmentStepContext> retrievedLabels;
            using (processorStepResults.StartTimedEvent("LabelRetrieval"))
            {
                // Each stage's output feeds the next: retrieved label contexts go to persistence,
                // and persisted states go to the result log.
                retrievedLabels = await labelRetriever.RunSteps(batchContext).ConfigureAwait(false);
            }

            IEnumerable<IShipmentStepState> processedLabels;
            using (processorStepResults.StartTimedEvent("LabelPersistence"))
            {
                processedLabels = postProcessor.ProcessShipments(retrievedLabels);
            }

            using (processorStepResults.StartTimedEvent("LabelResultLog"))
            {
                // The result-log stage produces the FinalShipment collection that ProcessShipment
                // returns to the batch loop.
                return shippingResultDisplay.ProcessShipments(processedLabels);
            }
        }
    }
}

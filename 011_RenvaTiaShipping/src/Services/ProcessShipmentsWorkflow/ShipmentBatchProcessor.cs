/*
 * Runs a batch of shipments through a four-stage TPL Dataflow pipeline: preparation, step running,
 * shipment processing and post-processing. The step-running and post-processing stages run in
 * parallel, up to a concurrency read from the registry. ProcessShipmentsAsync counts the shipments
 * and sets each one's carrier account. It then starts a consumer task that drains the pipeline
 * output, feeds in the requests built by CreateWorkItems, completes the input and awaits the
 * consumer. The consumer folds every non-null final shipment into one WorkflowResult and reports
 * progress for each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Win32;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps;
using RenvaTia.Users.Audit;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Process shipments process flow
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentProcessor), WorkflowMode.Parallel)]
    public class ShipmentBatchProcessor : IShipmentProcessor
    {
        /// <summary>
        /// The registry key from which the label processing concurrency option is read
        /// </summary>
        public const string ConcurrencyOptionPath = @"Software\Selteza\RenvaTia\Options\LabelProcessingConcurrency";

        private readonly PreProcessStep preProcessStep;
        private readonly IShipmentStepRunner stepRunner;
        private readonly ShipmentProcessorSteps.ShipmentProcessor shipmentProcessingStep;
        private readonly ShipmentProcessingService postProcessingStep;
        /// <summary>
        /// Used both for the per-shipment carrier account lookup and for the batch profile
        /// processing that decides which shipments enter the pipeline as errors.
        /// </summary>
        private readonly CarrierAccountResolver shippingManager;
        /// <summary>
        /// Null until LabelConcurrency is first read; after that it holds the cached value for the
        /// life of this instance.
        /// </summary>
        private int? degreeOfParallelism;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentBatchProcessor(PreProcessStep preProcessStep,
            IShipmentStepRunner stepRunner,
            ShipmentProcessorSteps.ShipmentProcessor shipmentProcessingStep,
            ShipmentProcessingService postProcessingStep,
            CarrierAccountResolver shippingManager)
        {
            this.shippingManager = shippingManager;
            this.postProcessingStep = postProcessingStep;
            this.shipmentProcessingStep = shipmentProcessingStep;
            this.stepRunner = stepRunner;
            this.preProcessStep = preProcessStep;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get
            {
                // Also used as the registry value name for the concurrency setting.
                return "RenvaTia.Shipping.ProcessingShipments";
            }
        }

        /// <summary>
        /// Degree of parallelism configured or the default value (3).
        /// Values outside 1 to 64 fall back to the default.
        /// </summary>
        public int LabelConcurrency
        {
            get
            {
                // The registry is read only on first access, so a setting changed later is not
                // seen by this instance.
                if (degreeOfParallelism == null)
                {
                    // Default 3, maximum 64: a stored "10" gives 10, while "0", "100" or a
                    // non-numeric value gives 3.
                    degreeOfParallelism = ReadConcurrencySetting(Name, 3, 64);
                }

                return degreeOfParallelism.Value;
            }
        }

        /// <summary>
        /// Process shipments
        /// </summary>
        /// <param name="shipmentEntities"></param>
        /// <param name="rateSelection"></param>
        /// <param name="progress">Progress object to report status to</param>
        /// <param name="cancellationTokenSource"></param>
        /// <param name="onOrderCompleted">Callback handed to the pre-processing step</param>
        /// <returns>The processed shipments, exceptions and whether the user has canceled</returns>
        public async Task<WorkflowResult> ProcessShipmentsAsync(IEnumerable<ShipmentEntity> shipmentEntities,
            RateItem rateSelection,
            ILockHandle progress,
            CancellationTokenSource cancellationTokenSource,
            Action onOrderCompleted)
        {
            // Progress is started before the pipeline is built or any shipment is touched.
            progress.Start();

            // Allow the pre-processing step to do anything before we start
            preProcessStep.SetConfiguredCallback(onOrderCompleted);

            // The pipeline is built before counting, so the concurrency setting is read at this
            // point.
            CombinedDataflowBlock<ShipmentRequest, IEnumerable<FinalShipment>> workItem = BuildWorkItemDataflow(cancellationTokenSource);

            // Count the shipments, including returns, and set the carrier account of each shipment
            int totalShipmentCount = 0;
            // The sequence is enumerated here and again in CreateWorkItems, so it must yield the
            // same entities each time; carrier accounts set here are seen by the later steps.
            foreach (ShipmentEntity shipmentEntity in shipmentEntities)
            {
                totalShipmentCount++;
                // A shipment with a return counts as two: three shipments, one of which includes a
                // return, give a total of 4.
                if (shipmentEntity.IncludeReturn)
                {
                    totalShipmentCount++;
                }

                SetCarrierAccount(shipmentEntity, rateSelection);
            }

            progress.SetStatusMessage(string.Format("Processing {0} shipment(s)...", totalShipmentCount));
            // The consumer is started before any item is sent. The blocks are bounded, so if
            // nothing drained the output, the pipeline would fill and SendAsync would keep
            // waiting.
            Task<WorkflowResult> task = ProcessShipmentTask(progreesPercentage: processedCount =>
                {
                    // Integer division truncates: 1 of 3 reports 33, and 2 of 4 reports 50. It
                    // runs only per received non-null result, so an empty batch never reaches it.
                    progress.SetPercentComplete(100 * processedCount / totalShipmentCount);
                    progress.SetStatusMessage(string.Format("Processed {0} of {1}", processedCount, totalShipmentCount));
                },
                retStatus: new WorkflowResult(rateSelection),
                output: workItem);

            // Give each shipment to the pipeline to be processed
            IEnumerable<ShipmentRequest> steps = await CreateWorkItems(shipmentEntities, rateSelection, cancellationTokenSource);
            // The returned sequence is lazy, so each ShipmentRequest is created as this loop asks
            // for it.
            foreach (ShipmentRequest step in steps)
            {
                // On cancellation the remaining requests are not sent, though items already in the
                // pipeline are not taken back here; the first block also observes the same token.
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // If the pipeline is full, this waits until there is room for the item
                await workItem.SendAsync(step);
            }

            // Tell the dataflow pipeline that no more items will be posted
            workItem.Complete();

            // Wait for our task to complete.
            WorkflowResult result = await task;
            // Marked complete only after the consumer has drained the whole pipeline.
            progress.Complete();

            return result;
        }

        /// <summary>
        /// Sets the carrier account for the shipment
        /// </summary>
        private void SetCarrierAccount(ShipmentEntity shipment, RateItem rateSelection)
        {
            // Best-rate shipments take the account description from the selected rate's tag. A
            // null selection, or a tag that is not a BestRateState, sets the account to null.
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.BestRate)
            {
                shipment.CarrierAccount = (rateSelection?.Tag as BestRateState)?.AccountDescription;
                return;
            }

            // Shipments of type None keep whatever carrier account they already had.
            if (shipment.ShipmentTypeCode != ShipmentTypeCode.None)
            {
                // Set to null when the resolver finds no account.
                shipment.CarrierAccount = shippingManager.GetCarrierAccount(shipment)?.ShortAccountDescription;
            }
        }

        /// <summary>
        /// Build pipeline to process the shipment.
        /// </summary>
        private CombinedDataflowBlock<ShipmentRequest, IEnumerable<FinalShipment>> BuildWorkItemDataflow(CancellationTokenSource cancellationTokenSource)
        {
            // Read once and shared by both parallel stages.
            int maxDegreeOfParallelism = LabelConcurrency;

            // Preparation runs one request at a time with capacity 1, so each SendAsync waits
            // until the previous request has been accepted. Only this block is tied to the
            // cancellation token.
            var dataLoad = new TransformBlock<ShipmentRequest, IShipmentBatchContext>(preProcessStep.PrepareShipment,
                new ExecutionDataflowBlockOptions
                {
                    MaxDegreeOfParallelism = 1,
                    BoundedCapacity = 1,
                    CancellationToken = cancellationTokenSource.Token
                });

            // Runs up to LabelConcurrency batches at once; the bounded capacity of 8 limits how
            // many items wait in this block.
            var stepRunning = new TransformBlock<IShipmentBatchContext, IEnumerable<IShipmentStepContext>>(stepRunner.RunSteps,
                new ExecutionDataflowBlockOptions
                {
                    MaxDegreeOfParallelism = maxDegreeOfParallelism,
                    BoundedCapacity = 8
                });

            // Shipment processing is serialized, so parallel results from step running are
            // funnelled through one worker here.
            var shipmentProcessor = new TransformBlock<IEnumerable<IShipmentStepContext>, IEnumerable<IShipmentStepState>>(shipmentProcessingStep.ProcessShipments,
                new ExecutionDataflowBlockOptions
                {
                    MaxDegreeOfParallelism = 1,
                    BoundedCapacity = 8
                });

            // Post-processing runs in parallel again, up to LabelConcurrency.
            var postProcessor = new TransformBlock<IEnumerable<IShipmentStepState>, IEnumerable<FinalShipment>>(postProcessingStep.ProcessShipments,
                new ExecutionDataflowBlockOptions
                {
                    MaxDegreeOfParallelism = maxDegreeOfParallelism,
                    BoundedCapacity = 8
                });

            // Link everything together
            dataLoad.LinkTo(stepRunning, new DataflowLinkOptions
            {
                PropagateCompletion = true
            });

            // Completion propagates down every link, so completing the first block eventually
            // completes postProcessor and ends the consumer's loop.
            stepRunning.LinkTo(shipmentProcessor, new DataflowLinkOptions
            {
                PropagateCompletion = true
            });

            shipmentProcessor.LinkTo(postProcessor, new DataflowLinkOptions
            {
                PropagateCompletion = true
            });

            // The combined block accepts input at the preparation stage and exposes the
            // post-processing output.
            return CombinedDataflowBlocks.Combine(dataLoad, postProcessor);
        }

        /// <summary>
        /// Create work items for shipments
        /// </summary>
        private async Task<IEnumerable<ShipmentRequest>> CreateWorkItems(IEnumerable<ShipmentEntity> shipmentEntities,
            RateItem rateSelection,
            CancellationTokenSource cancellationTokenSource)
        {
            // One empty dictionary shared by every request that has no profile error.
            IDictionary<long, Exception> forOriginalShipment = new Dictionary<long, Exception>();

            // Profile processing runs on a thread-pool thread inside an audit scope with no
            // details, and returns the shipments that failed, each paired with its exception.
            IDictionary<ShipmentEntity, Exception> forProfileErrors = await Task.Run(() =>
            {
                using (new AuditScope(AuditState.NoDetails))
                {
                    return shippingManager.ProcessShipments(shipmentEntities, true);
                }
            });

            // If a shipment has an error, send that error through instead of the normal work item
            return shipmentEntities.Select(
                (shipment, index) =>
                {
                    // The lookup is keyed by the entity itself, so it matches only the same
                    // instances passed to ProcessShipments; index is the shipment's position in
                    // the sequence.
                    if (!forProfileErrors.ContainsKey(shipment))
                    {
                        return new ShipmentRequest(index, shipment, forOriginalShipment, rateSelection, cancellationTokenSource);
                    }

                    // A failed shipment is sent with its exception and without the rate selection,
                    // so its error flows through the pipeline to the result.
                    return new ShipmentRequest(index, shipment, forProfileErrors[shipment], cancellationTokenSource);
                });
        }

        /// <summary>
        /// Async task that awaits all the the items in the dataflow to be complete.
        /// </summary>
        private static async Task<WorkflowResult> ProcessShipmentTask(Action<int> progreesPercentage,
            WorkflowResult retStatus,
            IReceivableSourceBlock<IEnumerable<FinalShipment>> output)
        {
            var shipmentsLoaded = 0;
            // Returns false once postProcessor has completed and holds no more output, which ends
            // the loop.
            while (await output.OutputAvailableAsync())
            {
                // Each item received is the batch of final shipments produced by one
                // post-processing call.
                if (output.TryReceive(out IEnumerable<FinalShipment> results))
                {
                    foreach (var result in results)
                    {
                        // Null results are skipped entirely and do not advance the progress count.
                        if (result == null)
                        {
                            continue;
                        }

                        progreesPercentage(++shipmentsLoaded);

                        // The first out-of-funds and terms exceptions are kept; later ones are
                        // ignored.
                        retStatus.OutOfFundsException = retStatus.OutOfFundsException ?? result.OutOfFundsException;
                        retStatus.TermsAndConditionsException = retStatus.TermsAndConditionsException ?? result.TermsAndConditionsException;
                        // Becomes true if any result was exported and stays true.
                        retStatus.WorldshipExported |= result.WorldshipExported;

                        if (!string.IsNullOrEmpty(result.ErrorMessage))
                        {
                            retStatus.NewErrors.Add(result.ErrorMessage);
                        }

                        // Only successful shipments add their order hash, but every non-null
                        // result is added to Shipments.
                        if (result.Success)
                        {
                            retStatus.OrderHashes.Add(result.OriginalShipment.Order.ShipSenseHashKey);
                        }

                        retStatus.Shipments.Add(result.OriginalShipment);
                    }
                }
            }

            return retStatus;
        }

        /// <summary>
        /// Reads an integer setting from the registry, falling back to the default when missing or out of range
        /// </summary>
        private static int ReadConcurrencySetting(string valueName, int defaultValue, int maximum)
        {
            // Opens the options key named by ConcurrencyOptionPath.
            RegistryStore registry = new RegistryStore(ConcurrencyOptionPath);

            // A missing value comes back as the default's text, which parses back to the default.
            if (!int.TryParse(registry.GetValue(valueName, defaultValue.ToString()), out int value))
            {
                return defaultValue;
            }

            // The range is inclusive, so 64 is accepted and 65 falls back to the default.
            if (value < 1 || value > maximum)
            {
                return defaultValue;
            }

            return value;
        }
    }
}

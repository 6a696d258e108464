/*
 * Runs a batch of shipments through label processing and reports the outcome to the user and to
 * other components. ProcessShipmentsAsync keeps only shipments that are unprocessed and not
 * best-rate, checks licensing, and runs the processing workflow behind a progress dialog. After
 * the workflow it shows the results, may prompt for WorldShip, updates ShipSense data and runs the
 * finish-batch action. It then lets carrier-specific updaters adjust the shipments and broadcasts
 * the processed shipments. The private helpers are called only from ProcessShipmentsAsync, which
 * sets ownerInstance first because the license and nudge calls use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Actions;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.UI;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Processes shipment labels
    /// </summary>
    [ComponentRegistration(RegistrationScope.Consumer)]
    public class ShipmentBatchProcessor : ShipmentServiceBase2
    {
        readonly ShipmentDataService shippingManager;
        readonly Func<Control> owner;
        readonly ILifetimeScope lifetimeScope;
        readonly LicenseManager licenseService;
        readonly WorkflowFactory processShipmentsWorkflowFactory;
        readonly IAsyncMessageHelper asyncMessageHelper;
        readonly ShippingSettingsManager2 shippingSettings;
        readonly ConnectionManager2 sqlAdapterFactory;
        readonly ActionDispatcher actionManager;
        /// <summary>
        /// Set from owner at the start of each ProcessShipmentsAsync call, so it holds the control
        /// from the most recent run.
        /// </summary>
        Control ownerInstance;
        readonly UpsLocalRatingValidator localRatingValidator;
        readonly Messenger messenger;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public ShipmentBatchProcessor(Func<Control> owner,
            ShipmentDataService shippingManager,
            ILifetimeScope lifetimeScope,
            LicenseManager licenseService,
            IAsyncMessageHelper asyncMessageHelper,
            WorkflowFactory processShipmentsWorkflowFactory,
            ShippingSettingsManager2 shippingSettings,
            ConnectionManager2 sqlAdapterFactory,
            ActionDispatcher actionManager,
            UpsLocalRatingValidator localRatingValidator,
            Messenger messenger)
        {
            this.messenger = messenger;
            this.localRatingValidator = localRatingValidator;
            this.actionManager = actionManager;
            this.sqlAdapterFactory = sqlAdapterFactory;
            this.shippingSettings = shippingSettings;
            this.asyncMessageHelper = asyncMessageHelper;
            this.processShipmentsWorkflowFactory = processShipmentsWorkflowFactory;
            this.shippingManager = shippingManager;
            this.owner = owner;
            this.lifetimeScope = lifetimeScope;
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Processes the shipment
        /// </summary>
        [NDependIgnoreLongMethod]
        public async Task<IEnumerable<ShipmentProcessedMessage>> ProcessShipmentsAsync(IEnumerable<ShipmentEntity> shipments,
            ShipmentBatch sharedData,
            RateItem requestedLabelFormat,
            Action postAction)
        {
            // Captured before any work so the finish-batch action can report when the batch
            // started.
            DateTime startTime = DateTime.UtcNow;

            ownerInstance = owner();

            // Materialized once so later filtering and ShipSense updates do not re-enumerate the
            // caller's sequence; an input that is already a list is used as is.
            IList<ShipmentEntity> shipmentList = shipments as IList<ShipmentEntity> ?? shipments.ToList();

            // Get the set of shipments that we'll be processing
            IEnumerable<ShipmentEntity> unprocessedShipments = shipmentList.Where(s => !s.Processed && s.ShipmentType != (int) ShipmentTypeCode.BestRate);

            // Enforce any license capabilities
            licenseService.GetLicenses().FirstOrDefault()?.EnforceCapabilities(EnforcementContext.CreateLabel, ownerInstance);

            // This list and its count drive the rest of the run, so already-processed and
            // best-rate shipments never reach the workflow, the restriction check or the carrier
            // updaters.
            List<ShipmentEntity> unprocessedShipmentsList = unprocessedShipments.Safe();
            int unprocessedShipmentsCount = unprocessedShipmentsList.Count;
            // The batch data is initialized with the filtered list before either early return
            // below.
            sharedData.Initialize(unprocessedShipmentsList);

            // Check if we have nothing to actually process
            if (!unprocessedShipmentsList.Any())
            {
                // When nothing is left after filtering, the user is told and an empty result is
                // returned without creating a workflow.
                await asyncMessageHelper
                    .ShowMessage($"All of the selected shipments have already been processed.");

                return Enumerable.Empty<ShipmentProcessedMessage>();
            }

            // Check processing counts
            if (unprocessedShipmentsCount > 1 && !licenseService.CheckRestriction(EditionFeature.ProcessingCount, unprocessedShipmentsCount, ownerInstance))
            {
                // The processing-count restriction is checked only for batches of more than one
                // shipment. A single shipment skips the check, and a failed check returns an empty
                // result with nothing processed.
                return Enumerable.Empty<ShipmentProcessedMessage>();
            }

            NudgeForMoreInformation(unprocessedShipmentsList);

            // The workflow is built for this specific list, and its success and failure counts are
            // read later for the finish-batch action.
            ProcessShipmentsWorkflow.IShipmentProcessor workflow = processShipmentsWorkflowFactory.Create(unprocessedShipmentsList);

            WorkflowResult results;

            // The same cancellation source goes to the progress display and to the workflow, and
            // it is disposed as soon as processing returns.
            using (CancellationTokenSource cancellationSource = new CancellationTokenSource())
            {
                // This one reporter is shared by the dialog and the workflow, so workflow progress
                // shows in the dialog.
                ProgressMonitor progressReporter = new ProgressItem("Processing Shipments");

                IProgressDisplay progressDisplay;
                // Background helpers get a single-item display with no cancellation source.
                // Otherwise a ProgressProvider is built on the cancellation source, and the
                // reporter is added to its item collection.
                if (asyncMessageHelper is BackgroundMessageHelper)
                {
                    progressDisplay = new SingleItemProgressDisplay(progressReporter);
                }
                else
                {
                    progressDisplay = new ProgressProvider(cancellationSource);
                    ((ProgressItemCollection<ProgressMonitor>) progressDisplay.ProgressItems).Add(progressReporter);
                }

                IDisposable dialogDisplayer = await asyncMessageHelper
                    .ShowProgressDialog("Processing Shipments", "Processing Shipments...", progressDisplay, TimeSpan.Zero);

                // Disposing the displayer when the workflow finishes closes the progress dialog
                // before any result messages are shown.
                using (dialogDisplayer)
                {
                    // Because of ConfigureAwait(false), the rest of this method may continue off
                    // the calling thread.
                    results = await workflow
                        .Process(unprocessedShipmentsList, requestedLabelFormat, progressReporter, cancellationSource, postAction)
                        .ConfigureAwait(false);
                }
            }

            // Local rating validation runs on the same unprocessed list, and its output overrides
            // shipments held in the workflow result before the results are shown.
            results.OverrideShipments(localRatingValidator.ValidateShipments(unprocessedShipmentsList));
            await ShowProcessingResults(results).ConfigureAwait(false);

            // The WorldShip prompt appears only when the results contain WorldShip shipments and
            // the WorldShip launch setting is on.
            if (results.AnyWorldShipShipments && shippingSettings.LoadSettingsEntity().WorldShipLaunch)
            {
                await WorldShipLauncher.PromptForWorldShipLaunch(asyncMessageHelper);
            }

            // ShipSense is given the full input list, including shipments filtered out earlier,
            // together with the processed ids; the batch data is persisted afterwards.
            UpdateShipSenseData(sharedData, shipmentList, results.ProcessedShipmentIds);
            sharedData.PersistShipSenseData();

            using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
            {
                // The finish-batch task receives the start time, the unprocessed count, the data
                // hash and the workflow's success and failure counts; the adapter is disposed once
                // the task call returns.
                actionManager.RunActionTask(adapter, FinishProcessingBatchTask.CreateExtraData(startTime, unprocessedShipmentsCount, shippingManager.GetDataHash(),
                    workflow.SuccessCount, workflow.FailedCount));
            }

            // Carrier updaters run on every unprocessed shipment, not only those the workflow
            // reported as processed.
            UpdateShipmentsForCarriers(unprocessedShipmentsList);

            // Return the now processed shipments
            List<ShipmentProcessedMessage> processedMessages = results.ProcessedShipments
                .Select(Convert)
                .ToList();

            // Subscribers receive the same list that is returned to the caller.
            messenger.Send(new ShipmentsProcessedMessage(this, processedMessages));

            return processedMessages;
        }

        /// <summary>
        /// Let any carrier specific updaters update the given shipments
        /// </summary>
        private void UpdateShipmentsForCarriers(IEnumerable<ShipmentEntity> shipments)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipments, nameof(shipments));

            foreach (ShipmentTypeCode shipmentType in shipments.Select(s => s.ShipmentTypeCode))
            {
                // Shipment types with no keyed IShipmentBatchUpdater registration are skipped, and
                // a registered updater receives only the shipments of its own type.
                if (lifetimeScope.IsRegisteredWithKey<IShipmentBatchUpdater>(shipmentType))
                {
                    lifetimeScope.ResolveKeyed<IShipmentBatchUpdater>(shipmentType)
                        .UpdateShipments(shipments.Where(s => s.ShipmentTypeCode == shipmentType));
                }
            }
        }

        /// <summary>
        /// Update ShipSense meta data for the processed shipments
        /// </summary>
        private void UpdateShipSenseData(ShipmentBatch shared, IEnumerable<ShipmentEntity> allShipments, IEnumerable<string> processedShipmentIds)
        {
            // If ShipSense isn't enabled then we don't need to worry about it
            if (!shippingSettings.LoadSettingsEntity().ShipSenseEnabled)
            {
                // With ShipSense disabled, no metadata is touched, and the later persist call is
                // made anyway.
                return;
            }

            // OriginalSelectedShipments is an optional delegate; when it is null, no copied ids
            // are added.
            IEnumerable<long> allCopiedIds = shared.OriginalSelectedShipments?.Invoke().Select(s => s.ShipmentID) ?? Enumerable.Empty<long>();
            // Union removes duplicates. For example, original ids 1,2 and batch ids 2,3 give
            // 1,2,3.
            List<long> allShipmentIds = allCopiedIds.Union(allShipments.Select(s => s.ShipmentID)).ToList();
            // Distinct ensures each processed id updates its metadata once, against the same
            // combined id list.
            foreach (string processedShipmentId in processedShipmentIds.Distinct())
            {
                ShipSenseLearner.UpdateMetaData(processedShipmentId, allShipmentIds);
            }
        }

        /// <summary>
        /// Convert the shipment to a shipment processed message
        /// </summary>
        ShipmentProcessedMessage Convert(ShipmentEntity x) => new ShipmentProcessedMessage(x, shippingManager.GetShipment(x.ShipmentID));

        /// <summary>
        /// Show the outcome of processing to the user
        /// </summary>
        private async Task ShowProcessingResults(WorkflowResult resultList)
        {
            // The result handler is applied before any message is chosen, so the shown messages
            // reflect the handled result.
            resultList.ResultHandler.Apply(resultList);

            // Only one outcome is shown, in this priority: insufficient funds, then a pending
            // action, then general errors.
            if (resultList.InsufficientFunds != null)
            {
                await PromptToBuyPostage(resultList);
            }
            else if (resultList.PendingAction != null)
            {
                // The first error is shown before the pending action's handler runs; it is null if
                // there are no error messages.
                await asyncMessageHelper.ShowError(resultList.ErrorMessages.FirstOrDefault());
                resultList.PendingAction.Handler.Execute();
            }
            else if (resultList.ErrorMessages.Any())
            {
                // The first three error messages at most are appended to the fixed seed text, each
                // after a newline.
                string message = resultList.ErrorMessages.Take(3)
                    .Aggregate($"-{Environment.NewLine}-{Environment.NewLine}-", (x, y) => x + Environment.NewLine + y);

                // With more than three errors a trailing marker is added. For example, five errors
                // show the first three plus the marker.
                if (resultList.ErrorMessages.Count > 3)
                {
                    message += "-";
                }

                await asyncMessageHelper.ShowError(message);
            }
        }

        /// <summary>
        /// Nudge for upsell opportunities
        /// </summary>
        private void NudgeForMoreInformation(IEnumerable<ShipmentEntity> shipmentList)
        {
            // One nudge is shown when at least one shipment is Tango, however many Tango shipments
            // there are.
            if (shipmentList.Any(s => s.ShipmentTypeCode == ShipmentTypeCode.Tango))
            {
                NudgeManager.ShowNudge(ownerInstance, NudgeManager.GetNudge(NudgeKind.AllShipTango));
            }
        }

        /// <summary>
        /// Prompt the user to buy more postage when the funds are insufficient
        /// </summary>
        private async Task PromptToBuyPostage(WorkflowResult resultList)
        {
            // The prompt names the provider and account taken from the insufficient-funds result.
            DialogResult buyPostageResult = await asyncMessageHelper
                .ShowMessageCancelDialog("You do not have enough funds in your " + resultList.InsufficientFunds.ProviderName +
                    " account " + resultList.InsufficientFunds.AccountIdentifier +
                    " to create the selected labels. Would you like to buy more postage?");

            // The buy-postage form opens only on OK; cancelling ends without further action.
            if (buyPostageResult == DialogResult.OK)
            {
                await asyncMessageHelper
                    .ShowFormDialog(() => resultList.InsufficientFunds.CreateBuyPostageForm(lifetimeScope));
            }
        }
    }
}

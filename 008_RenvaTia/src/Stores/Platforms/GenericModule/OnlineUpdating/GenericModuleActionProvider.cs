/*
 * Builds the online-update commands offered for generic-module stores and runs them against the
 * selected shipments. GetInteractionsForStore reads the store's status-support setting and
 * shipment-details flag, then creates InteractionCommand objects. Each status command carries a
 * status code in Tag, or null for a custom status, and calls RunActionAsync; the tracking command
 * calls ProcessShipmentDetailsAsync. When a command runs, the selected shipment keys are passed
 * one at a time through ForEachAsync with the message helper. Each GenericStoreException is logged
 * and becomes a failed result, and failures are reported to the context as Declined. The store
 * type is looked up through storeTypeManager on each use and cast to GenericStoreModule to create
 * status processors and online updaters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.GenericModule.OnlineUpdating
{
    /// <summary>
    /// Get the online actions for Generic Module stores
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Generic)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ProStores)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Infopia)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ChannelAdvisor)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Yahoo)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Miva)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.VolusionREST)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Volusion)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Utilities)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Shopify)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Amazon)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Odbc)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.BigCommerce)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ChannelAdvisorREST)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Spark)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.NetworkSolutions)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Orders2Go)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Etsy)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Weblinx)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.AmeriCommerce)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Yahoo2)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ThreeDCart)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Magento)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Shopper)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Walmart)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.SearsMarketplaceApi)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.GrubMarket)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Newegg)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Rakuten)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Sparkpay)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Brightpearl)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.OrderMotion)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ChannelAdvisorLegacy)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.BuyDotCom)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Jane)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.PayPal)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.MarketplaceAdvisor)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ShipStation)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Ocean)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Sears)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.CommerceHub)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ZenCart)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.OsCommerce)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.XCart)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.VirtueMart)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.ClickCartPro)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.CreLoaded)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.CommerceInterface)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.Zenventory)]
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.SureDone)]
    public class GenericModuleActionProvider : IInteractionProvider
    {
        // Passed to every ForEachAsync call that walks the selected shipments.
        private readonly IMessageHelper messageHelper;
        private readonly ILog log;
        // Resolves the store type for a store entity; every use casts the result to
        // GenericStoreModule.
        private readonly ShipmentLoaderService storeTypeManager;
        // Loads a ShipmentEntity by key before its details are uploaded.
        private readonly ContentLoader contentLoader;

        /// <summary>
        /// Constructor
        /// </summary>
        public GenericModuleActionProvider(ContentLoader contentLoader, IMessageHelper messageHelper, Func<Type, ILog> logger, ShipmentLoaderService storeTypeManager)
        {
            this.contentLoader = contentLoader;
            this.messageHelper = messageHelper;
            // The factory is called with the runtime type, so log entries are named after the
            // actual class instance.
            this.log = logger(GetType());
            this.storeTypeManager = storeTypeManager;
        }

        /// <summary>
        /// Get applicable actions that do not require a shipment to be loaded
        /// </summary>
        public IEnumerable<ICommand2> GetInteractions()
        {
            // No commands are offered without a store, so this sequence is always empty.
            return Enumerable.Empty<ICommand2>();
        }

        /// <summary>
        /// Get the online actions for a generic module store
        /// </summary>
        public IEnumerable<ICommand2> GetInteractionsForStore(StoreEntity store)
        {
            // The cast requires a GenericModuleStoreEntity; any other StoreEntity subtype raises
            // InvalidCastException here.
            GenericModuleStoreEntity genericStore = (GenericModuleStoreEntity) store;
            // The stored numeric setting is read as a DuplicateStrategy value, and the switch
            // below picks the status commands from it.
            DuplicateStrategy genericStoreModuleOnlineStatusSupport = (DuplicateStrategy) genericStore.ModuleOnlineStatusSupport;
            List<ICommand2> availableOnlineActions = new List<ICommand2>();

            switch (genericStoreModuleOnlineStatusSupport)
            {
                // Csv and Json add no status commands, so the list can hold at most the
                // shipment-details command.
                case DuplicateStrategy.Csv:
                case DuplicateStrategy.Json:
                    break;

                default:
                    // Every other value, including Xml, builds one command per status code from a
                    // newly created status processor.
                    IStatusActionProcessor statusActionProcessor = ((GenericStoreModule) storeTypeManager.GetStoreType(store)).CreateStatusActionProcessor();
                    foreach (object statusCode in statusActionProcessor.GetStatusCodes())
                    {
                        string statusName = statusActionProcessor.GetCodeName(statusCode);

                        // The raw status code goes into Tag, and RunActionAsync reads it back as
                        // the status to send; the lambda captures genericStore so the command acts
                        // on this store.
                        ICommand2 statusAction = new InteractionCommand(statusName, k => RunActionAsync(k, genericStore))
                        {
                            Tag = statusCode
                        };
                        availableOnlineActions.Add(statusAction);
                    }

                    // The custom-status command is added only for Xml and only when at least one
                    // status code exists; GetStatusCodes is called a second time for this check.
                    if (genericStoreModuleOnlineStatusSupport == DuplicateStrategy.Xml &&
                        statusActionProcessor.GetStatusCodes().Count > 0)
                    {
                        // A null Tag is the signal RunActionAsync uses to open the status dialog,
                        // and BreakBefore sets this entry apart from the fixed statuses.
                        ICommand2 updateToCustom = new InteractionCommand(EnumDescriptions.GetDescription(OnlineUpdateCommand.CustomStatus), k => RunActionAsync(k, genericStore))
                        {
                            Tag = null,
                            BreakBefore = true
                        };
                        availableOnlineActions.Add(updateToCustom);
                    }

                    break;
            }

            // Check to see if we should include the shipment details action
            if (genericStore.ModuleOnlineShipmentDetails)
            {
                // A separator is requested only when earlier commands exist. Example: a Csv store
                // with shipment details enabled gets one command, with BreakBefore false.
                ICommand2 statusAction = new InteractionCommand(EnumDescriptions.GetDescription(OnlineUpdateCommand.TrackingNumber), k => ProcessShipmentDetailsAsync(k, genericStore))
                {
                    BreakBefore = availableOnlineActions.Any()
                };

                availableOnlineActions.Add(statusAction);
            }

            return availableOnlineActions;
        }

        /// <summary>
        /// Uploads the shipment details of the selected shipments
        /// </summary>
        public async Task ProcessShipmentDetailsAsync(ICommandContext context, GenericModuleStoreEntity store)
        {
            // ConfigureAwait(true) resumes on the captured context before ReportErrors runs. The
            // query is lazy, and only failed results that carry a non-null exception pass through.
            IEnumerable<Exception> errors = (await ProcessShipmentsAsync(context.SelectedKeys(), store).ConfigureAwait(true))
                .Where(x => x.Failure)
                .Select(x => x.Exception)
                .Where(x => x != null);

            // Errors are reported with InteractionResult.Declined, as in RunActionAsync.
            context.ReportErrors(errors, InteractionResult.Declined);
        }

        /// <summary>
        /// Uploads the shipment details for the given shipments
        /// </summary>
        private async Task<IEnumerable<OperationResult>> ProcessShipmentsAsync(IEnumerable<long> shipmentKeys, GenericModuleStoreEntity store)
        {
            // Binds the store so that ForEachAsync only needs to supply each shipment key.
            Func<long, Task<OperationResult>> update = x => ProcessShipmentAsync(x, store);
            // Returns one OperationResult per key processed through ProcessShipmentAsync.
            return await shipmentKeys.ForEachAsync(messageHelper, "", "", "", update).ConfigureAwait(false);
        }

        /// <summary>
        /// Uploads the shipment details of an individual shipment
        /// </summary>
        private async Task<OperationResult> ProcessShipmentAsync(long shipmentKey, GenericModuleStoreEntity store)
        {
            // The shipment is reloaded by key so the updater works on a full entity rather than
            // just the key.
            ShipmentEntity shipment = await contentLoader.GetShipmentAsync(shipmentKey, false).ConfigureAwait(false);

            // A shipment that can't be found is logged at info level and counted as success, so it
            // never shows up in the reported errors.
            if (shipment == null)
            {
                log.InfoFormat("ExecuteGridContextCommand for Generic shipment {0}. Did not find the shipment", shipmentKey);
                return OperationResult.FromSuccess();
            }

            // Only GenericStoreException is turned into a failed result; any other exception
            // propagates out of the ForEachAsync call.
            try
            {
                // A new online updater is created from the store type for each shipment.
                await ((GenericStoreModule) storeTypeManager.GetStoreType(store)).CreateOnlineUpdater()
                    .ProcessShipmentAsync(shipment).ConfigureAwait(false);
                return OperationResult.FromSuccess();
            }
            catch (GenericStoreException ex)
            {
                // The key is logged with the message, because the returned OperationResult holds
                // only the exception.
                log.ErrorFormat("ExecuteGridContextCommand for Generic shipment {0}. {1}", shipmentKey, ex.Message);
                return OperationResult.FromError(ex);
            }
        }

        /// <summary>
        /// Updates the online status of the selected shipments
        /// </summary>
        public async Task RunActionAsync(ICommandContext context, GenericModuleStoreEntity store)
        {
            // The invoked command's Tag tells a fixed status apart from the custom-status entry.
            ICommand2 command = context.Command();
            object status = null;
            // Notes stay empty for fixed-status commands; only the dialog path fills them.
            string notes = "";

            // A null Tag comes from the custom-status command, so the user picks the code and
            // comments in a dialog built on a fresh status processor.
            if (command.Tag == null)
            {
                using (UpdateStatusDialog dlg = new UpdateStatusDialog(((GenericStoreModule) storeTypeManager.GetStoreType(store)).CreateStatusActionProcessor()))
                {
                    // Anything other than OK refreshes the context and returns without updating
                    // any shipment.
                    if (dlg.ShowDialog(context.Owner()) != DialogResult.OK)
                    {
                        context.Refresh();
                        return;
                    }

                    status = dlg.Code;
                    notes = dlg.GetComments();
                }
            }
            else
            {
                // For fixed-status commands the code stored when the menu was built is sent
                // unchanged.
                status = command.Tag;
            }

            // Same filtering as the shipment-details path, but through the Result2 helpers: only
            // failed results with a non-null exception are kept.
            IEnumerable<Exception> errors = (await UpdateOnlineStatusAsync(context, status, notes, store).ConfigureAwait(true))
                .Where(x => x.IsFailure())
                .Select(x => x.GetException())
                .Where(x => x != null);

            context.ReportErrors(errors, InteractionResult.Declined);
        }

        /// <summary>
        /// Update the online status for the selected shipments
        /// </summary>
        private async Task<IEnumerable<Result2<long>>> UpdateOnlineStatusAsync(ICommandContext context, object status, string notes, GenericModuleStoreEntity store)
        {
            // Captures status, notes and store so every selected shipment receives the same
            // update.
            Func<long, Task<Result2<long>>> updateStatus = x => UpdateOnlineShipmentStatusAsync(x, status, notes, store);
            // Keys come straight from the context selection; no shipment is loaded here, because
            // the updater receives only the key.
            return await context.SelectedKeys().ForEachAsync(messageHelper, "", "", "", updateStatus).ConfigureAwait(false);
        }

        /// <summary>
        /// Update the online status of an individual shipment
        /// </summary>
        private async Task<Result2<long>> UpdateOnlineShipmentStatusAsync(long shipmentKey, object status, string notes, GenericModuleStoreEntity store)
        {
            // As with shipment details, only GenericStoreException is converted; other exceptions
            // escape to the caller.
            try
            {
                await ((GenericStoreModule) storeTypeManager.GetStoreType(store)).CreateOnlineUpdater()
                    .UpdateOnlineStatusAsync(shipmentKey, status, notes).ConfigureAwait(false);

                // The result carries the shipment key, so each success or failure can be traced
                // back to its shipment.
                return ResultFactory.FromSuccess(shipmentKey);
            }
            catch (GenericStoreException ex)
            {
                log.ErrorFormat("ExecuteGridContextCommand for Generic shipment {0}. {1}", shipmentKey, ex.Message);
                // The error result keeps both the exception and the key, so GetException in
                // RunActionAsync can report it.
                return ResultFactory.FromError(ex, shipmentKey);
            }
        }
    }
}

/*
 * Supplies the AmeriCommerce store's menu commands and runs them over the selected orders.
 * GetInteractionsForStore builds one status command per order path, tagged with the status taken
 * from that path, plus a final shipment upload command. Running a command sends each selected
 * order key through CollectionCopier with a per-order worker that calls the shared
 * AmeriCommerceWebClient. Workers turn an AmeriCommerceException into an error result instead of
 * throwing, and the collected errors are reported to the command context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.OnlineUpdating
{
    /// <summary>
    /// Creates actions and provides functionality for uploading shipment information to AmeriCommerce
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IInteractionProvider), StoreTypeCode.AmeriCommerce)]
    public class AmeriCommerceOnlineUpdater : IInteractionProvider
    {
        private readonly IMessageHelper messageHelper;
        /// <summary>
        /// Web client that both per-order workers call for every upload.
        /// </summary>
        private readonly AmeriCommerceWebClient ameriCommerceTaskFactory;
        private readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceOnlineUpdater));

        /// <summary>
        /// constructor
        /// </summary>
        public AmeriCommerceOnlineUpdater(IMessageHelper messageHelper, AmeriCommerceWebClient ameriCommerceTaskFactory)
        {
            this.messageHelper = messageHelper;
            this.ameriCommerceTaskFactory = ameriCommerceTaskFactory;
        }

        /// <summary>
        /// Get the main context actions
        /// </summary>
        public IEnumerable<ICommand2> GetInteractions()
        {
            // Currently no context actions for ameri commerce
            return Enumerable.Empty<ICommand2>();
        }

        /// <summary>
        /// Get the actions associated with the given store
        /// </summary>
        public IEnumerable<ICommand2> GetInteractionsForStore(StoreEntity store)
        {
            // The cast throws if a store of another type is passed.
            AmeriCommerceStoreEntity ameriCommerceStore = (AmeriCommerceStoreEntity) store;
            AmeriCommerceKeySource keySource = new AmeriCommerceKeySource(ameriCommerceStore);
            // Builds one command per order path, and each Tag holds the status value that
            // ProcessPagesAsync later reads back when the command runs.
            List<ICommand2> onlineActions = keySource
                .GetOrderPaths()
                .Select(path => new MenuCommand(path, ctx => ProcessPagesAsync(ctx, ameriCommerceStore))
                        {
                            Tag = keySource.GetOnlineStatusFromPath(path)
                        })
                .OfType<ICommand2>()
                .ToList();

            // The upload command is always added last, with a separator only when status commands
            // come before it. With no order paths, it is the only command.
            onlineActions.Add(new MenuCommand("Upload Shipment Details", ctx => ProcessOnlineUpdateAsync(ctx, ameriCommerceStore))
            {
                BreakBefore = onlineActions.Any()
            });

            return onlineActions;
        }

        public async Task ProcessOnlineUpdateAsync(ICommandContext context, AmeriCommerceStoreEntity store)
        {
            // Each selected key is passed to GetUploadTask. ConfigureAwait(true) resumes on the
            // captured context before errors are reported to the context.
            IEnumerable<StoreUpdateTask> completedResults = await CollectionCopier
                .ProcessWithMaxAsync(context.SelectedKeys(), messageHelper, "", "", "", orderId => GetUploadTask(orderId, store))
                .ConfigureAwait(true);
            // Only failed results that carry an exception are kept. This query is lazy, so it runs
            // when ReportErrors enumerates it.
            IEnumerable<Exception> exceptions = completedResults
                .Where(r => r.Failure())
                .Select(r => r.Exception())
                .Where(e => e != null);
            context.ReportErrors(exceptions, InteractionResult.Declined);
        }

        private async Task<StoreUpdateTask> GetUploadTask(long order, AmeriCommerceStoreEntity store)
        {
            try
            {
                // The single order is wrapped in a one-element array for the batch upload call.
                await ameriCommerceTaskFactory.UploadOrders(store, new[] { order }).ConfigureAwait(false);
                return InsureShipRateResult.FromSuccess();
            }
            catch (AmeriCommerceException ex)
            {
                log.ErrorFormat("Failed to update order status for online order: '{0}'", ex.Message);
                // Only AmeriCommerceException is caught and turned into an error result. Any other
                // exception escapes the worker.
                return InsureShipRateResult.FromError(ex);
            }
        }

        public async Task ProcessPagesAsync(ICommandContext context, AmeriCommerceStoreEntity ameriCommerceStore)
        {
            // Unboxes the Tag set in GetInteractionsForStore. The unboxing cast throws if the Tag
            // is null or does not hold an int.
            int statusCode = (int) context.Command().Tag;
            IEnumerable<StoreUpdateTask> completedResults = await CollectionCopier
                .ProcessWithMaxAsync(context.SelectedKeys(), messageHelper, "", "", "", orderId => GetAsyncFunc(orderId, statusCode, ameriCommerceStore))
                .ConfigureAwait(true);
            IEnumerable<Exception> exceptions = completedResults
                .Where(r => r.Failure())
                .Select(r => r.Exception())
                .Where(e => e != null);
            context.ReportErrors(exceptions, InteractionResult.Declined);
        }

        private async Task<StoreUpdateTask> GetAsyncFunc(long order, int statusCode, AmeriCommerceStoreEntity store)
        {
            try
            {
                // Sends the selected status code for this one order. The order id is also written
                // to the failure log.
                await ameriCommerceTaskFactory.UploadOrder(store, order, statusCode).ConfigureAwait(false);
                return InsureShipRateResult.FromSuccess();
            }
            catch (AmeriCommerceException ex)
            {
                log.ErrorFormat("Failed to create shipment for AmeriCommerce order {0}: {1}", order, ex.Message);
                return InsureShipRateResult.FromError(ex);
            }
        }
    }
}

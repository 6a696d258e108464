/*
 * Runs a background loop that pushes tracking requests for pending shipments to a hub and then
 * pulls the hub's tracking notifications back in. Begin starts one loop per instance, cancelling
 * any earlier one through the shared CancellationTokenSource. Each pass runs UpdateAsync before
 * ReconcileAsync, then waits one period. Both methods read the warehouse id from the settings
 * configuration on each call and hand shipments and notifications to the tracking workflow, which
 * holds the pending list and the last check time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RestSharp;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking.DTO;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// Synchronizes tracking information with the hub
    /// </summary>
    // An IRunnable: the main window begins it after logon, as it begins the hub's
    // shipment sync (TangoLogShipmentProcessor), and it updates and reconciles each minute as that sync does
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class TrackingSynchronizer : ITrackingUpdater, IRunnable
    {
        /// <summary>
        /// Delay between passes in milliseconds: 60000 ms is one minute.
        /// </summary>
        private const int period = 60000;
        private readonly ITrackingWorkflow trackingWorkflow;
        private readonly ITrackingApiClient trackingApiClient;
        private readonly SettingsProvider storeManager; // its configuration holds the warehouse id
        private readonly ShipmentAdapterFactory shipmentTypeManager;
        private readonly ILog log;
        /// <summary>
        /// Replaced on every Begin, and End cancels through it, so it decides which loop is live.
        /// </summary>
        private CancellationTokenSource cancellation;

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackingSynchronizer(ITrackingWorkflow trackingWorkflow,
            ITrackingApiClient trackingApiClient,
            SettingsProvider storeManager,
            ShipmentAdapterFactory shipmentTypeManager,
            Func<Type, ILog> createLogger)
        {
            this.trackingWorkflow = trackingWorkflow;
            this.trackingApiClient = trackingApiClient;
            this.storeManager = storeManager;
            this.shipmentTypeManager = shipmentTypeManager;
            // The logger is created for the runtime type, so a subclass logs under its own name.
            log = createLogger(GetType());
        }

        /// <summary>
        /// Start updating and reconciling the tracking with the hub, each period until ended
        /// </summary>
        public void Begin()
        {
            // Cancels any loop already running so that calling Begin twice does not leave two
            // loops polling the hub.
            End();
            cancellation = new CancellationTokenSource();
            CancellationToken token = cancellation.Token;

            Task.Run(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        // Update runs before Reconcile, so requests sent in this pass come before
                        // notifications are fetched.
                        await UpdateAsync(token).ConfigureAwait(false);
                        await ReconcileAsync(token).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        // The error is only logged and the loop goes on, so one failed pass does
                        // not stop later passes.
                        log.Error("An error occurred while updating tracking with the hub.", ex);
                    }

                    // The empty continuation swallows the TaskCanceledException that Delay throws
                    // on cancel, so End wakes the loop and the while test then exits it.
                    await Task.Delay(period, token).ContinueWith(t => { }).ConfigureAwait(false);
                }
            });
        }

        /// <summary>
        /// Stop updating the tracking
        /// </summary>
        public void End() => cancellation?.Cancel();

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() => End();

        /// <summary>
        /// Sends tracking requests to the hub for pending shipments
        /// </summary>
        public async Task UpdateAsync(CancellationToken cancellationToken)
        {
            string warehouseId = storeManager.GetConfiguration().WarehouseID;

            var pendingShipments = await trackingWorkflow.GetPendingShipmentsAsync().ConfigureAwait(false);

            // The list is taken once here, so the pass works on a fixed set of shipments.
            List<ShipmentEntity> oldShipments = pendingShipments.ToList();

            while (oldShipments.Any() && !cancellationToken.IsCancellationRequested)
            {
                List<ShipmentEntity> newShipments = new List<ShipmentEntity>();

                // Set when any request in the pass succeeds. If none succeed, newShipments stays
                // empty and the outer loop ends rather than retrying the same failures.
                var continueWithSchemaUpdate = false;

                foreach (var shipment in oldShipments)
                {
                    Result2<IRestResponse> trackingInfoResult = await trackingApiClient.SendTrackingRequestAsync(shipment.TrackingNumber,
                        GetShippingApiCarrierName(shipment.ShipmentTypeCode),
                        warehouseId)
                        .ConfigureAwait(false);

                    if (trackingInfoResult.Success)
                    {
                        // Only shipments the hub accepted are processed. A failed one stays
                        // pending and is retried in a later period.
                        await trackingWorkflow.ProcessShipmentAsync(shipment).ConfigureAwait(false);

                        continueWithSchemaUpdate = true;
                    }

                    // Checked after each shipment, so End stops a long pass without waiting for
                    // the rest of the list.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return;
                    }
                }

                if (continueWithSchemaUpdate)
                {
                    // The pending list is fetched again because processing may have removed
                    // shipments and new ones may have arrived. The loop repeats until a pass
                    // yields nothing.
                    var trackingInformation = await trackingWorkflow.GetPendingShipmentsAsync().ConfigureAwait(false);
                    newShipments = trackingInformation.ToList();
                }

                oldShipments = newShipments;
            }
        }

        /// <summary>
        /// Converts the ShipmentTypeCode to the code profile expected by the Hub
        /// </summary>
        private string GetShippingApiCarrierName(ShipmentTypeCode shipmentTypeCode)
        {
            // UPS is tested first, then FedEx, then USPS and OnTrac by exact code. The first match
            // decides the name.
            bool isUps = ShipmentTypeManager.IsUpsType(shipmentTypeCode);
            if (isUps)
            {
                return "UPS";
            }

            bool isFedEx = ShipmentTypeManager.IsFedEx(shipmentTypeCode);
            if (isFedEx)
            {
                return "FedEx";
            }

            if (shipmentTypeCode == ShipmentTypeCode.Usps)
            {
                return "USPS";
            }

            if (shipmentTypeCode == ShipmentTypeCode.Ontrac)
            {
                return "OnTrac";
            }

            log.Warn(string.Format("Hub does not support {0} at this time.", shipmentTypeCode));
            // Unknown carriers still get a request, under the lowercased description of their
            // code, after a warning.
            return EnumDescriptions.GetDescription(shipmentTypeCode).ToLower();
        }

        /// <summary>
        /// Gets tracking notifications from the hub and handles them
        /// </summary>
        public async Task ReconcileAsync(CancellationToken cancellationToken)
        {
            string warehouseId = storeManager.GetConfiguration().WarehouseID;

            // Reading starts from the workflow's last check time. This method keeps the later
            // offset only in a local variable.
            DateTime offset = await trackingWorkflow.GetLastCheckTimeAsync().ConfigureAwait(false);

            while (!cancellationToken.IsCancellationRequested)
            {
                // Notifications are fetched page by page from the current offset until the hub
                // returns an empty list, which ends the method.
                IEnumerable<TrackingNotification> trackingNotifications = (await trackingApiClient.GetNotificationsAsync(warehouseId, offset).ConfigureAwait(false)).ToList();

                if (!trackingNotifications.Any())
                {
                    return;
                }

                foreach (var notification in trackingNotifications)
                {
                    // Update the offset so the next request only gets newer notifications
                    offset = notification.HubTimestamp;
                    // Each notification is handed over in the order the hub returned it, after the
                    // offset has moved to its timestamp.
                    await trackingWorkflow.HandleNotificationAsync(notification).ConfigureAwait(false);
                }
            }
        }
    }
}

/*
 * Covers rating, voiding a single shipment, resetting, settings, tracking, closing and disposal
 * for the shipment processing form. CalculateRatesWork runs as a BackgroundWorker DoWork body and
 * leaves the rates, the invalid rates or the original shipment in e.Result. PublishRates sends
 * rates for the first context shipment on the message bus, keyed by its rating hash. On closing,
 * the form stops its timers and editors, runs the learning step, saves editor changes into the
 * shipments and processes them before finishing the active host. Dispose and ResetEditors release
 * subscriptions, editors and the editor factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Enums;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Dialog for editing and processing shipments
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        /// <summary>
        /// Publish the given rates for the first shipment in context
        /// </summary>
        private void PublishRates(RateResult rates)
        {
            // A null rates argument throws before anything is sent.
            ArgumentGuard.EnsureArgumentIsNotNull(rates, ResourceLookup.GetString("", 9));

            ShipmentEntity shipment = ContextShipments.FirstOrDefault();

            // With no context shipment, nothing is published.
            if (shipment != null)
            {
                // An empty rate list is sent as an error result that still carries the rates
                // object, so receivers get both the message and the empty rates.
                Result2<RateResult> result = rates.Rates.Any() ?
                    Result2<RateResult>.FromSuccess(rates) :
                    Result2<RateResult>.FromError(ResourceLookup.GetString("", 9), rates);

                // The hash comes from the shipment's own type details, tying the message to the
                // shipment's current rating inputs.
                string ratingHash = shipmentTypeManager.GetShipmentTypeDetailsByCode(shipment.ShipmentTypeCode).GetRatingHash(shipment);

                messageBus.Send(new RatesUpdatedMessage(this, ratingHash, result, shipmentProcessor.CreateAdapter(shipment)), ResourceLookup.GetString("", 9));
            }
        }

        /// <summary>
        /// Get the rates for the shipment passed to the worker
        /// </summary>
        private bool CalculateRatesWork(DoWorkEventArgs e, bool reloadRequested)
        {
            // e.Argument must be a ShipmentEntity. e.Result starts as that shipment, so after a
            // caught ShippingException or ObjectDisposedException, the completion handler gets the
            // shipment instead of rates.
            ShipmentEntity shipment = (ShipmentEntity) e.Argument;
            e.Result = e.Argument;

            // The displayed shipment is the grid's first, and First throws on an empty grid.
            ShipmentEntity displayedShipment = shipmentGrid.GetAllShipments().First();

            try
            {
                // This is set before rating, so the method returns true both on success and after
                // any caught exception. Exceptions not caught here propagate to the worker.
                reloadRequested = true;

                Result2<RateResult> result = Result2<RateResult>.FromSuccess(ShipmentTypeManager2.GetRates(shipment, shipmentTypeManager.GetShipmentTypeDetails(shipment)));
                e.Result = result.Value;

                // |= merges the flags, so best-rate events already on the displayed shipment are
                // kept.
                displayedShipment.BestRateEvents |= shipment.BestRateEvents;

                GetActiveHost()?.ClearError(shipment.ShipmentID);
            }
            catch (ObjectDisposedException ex)
            {
                Log.Error(ResourceLookup.GetString("", 3), ex);
            }
            catch (InvalidRateGroupShippingException ex)
            {
                Log.Error(ResourceLookup.GetString("", 3), ex);
                // For an invalid rate group, the completion handler receives the invalid rates
                // carried by the exception.
                e.Result = ex.InvalidRates;
            }
            catch (ShippingException ex)
            {
                Log.Error(ResourceLookup.GetString("", 3), ex);
            }

            return reloadRequested;
        }

        /// <summary>
        /// Timer to run the learning step once changes have settled
        /// </summary>
        private void OnAutoRefreshTick(object sender, EventArgs e)
        {
            // Stopping first makes each start of the timer produce a single learning run.
            processingTimer.Stop();

            RunShipSenseLearning();
        }

        /// <summary>
        /// Process a single shipment, collecting any error for it
        /// </summary>
        private void ProcessSingleShipment(ShipmentEntity shipment, List<string> errors)
        {
            long shipmentID = shipment.ShipmentID;
            // The void result sets the error first. A failed void keeps its message even if the
            // later state update finds the shipment deleted.
            string error = null;

            // the shipment service voids the label through its type's label service and saves the shipment as voided
            Result2<ICarrierShipmentAdapter> result = shipmentProcessor.VoidShipment(shipmentID, GetActiveHost());

            if (result.Success)
            {
                GetActiveHost().ClearError(shipmentID);
            }
            else
            {
                error = result.Message;
            }

            try
            {
                shipmentProcessor.UpdateShipmentState(shipment);
            }
            catch (ObjectDeletedException ex)
            {
                // A deleted shipment records its own error on the host only when the void
                // succeeded, so each shipment reports at most one error.
                if (error == null)
                {
                    error = ResourceLookup.GetString("", 17);
                    GetActiveHost().SetError(shipmentID, new ShippingException(error, ex));
                }
            }

            if (error != null)
            {
                // Each entry joins resource text, the order's complete number and the error, and
                // is later shown by the void summary.
                errors.Add(ResourceLookup.GetString("", 17) + shipment.Order.OrderNumberComplete + ResourceLookup.GetString("", 17) + error);
            }
        }

        /// <summary>
        /// Start processing without waiting for it
        /// </summary>
        private void OnRunProcessingTask(object sender, EventArgs e)
        {
            // Forget discards the task, so the event handler returns at once while processing
            // continues.
            TaskExtensions.Forget(RunProcessingAsync());
        }

        /// <summary>
        /// Reload the view state on the UI thread
        /// </summary>
        private void InvokeOnUiThread()
        {
            // Invoke blocks the calling worker thread until ReloadViewState has run on the UI
            // thread.
            Invoke(new MethodInvoker(ReloadViewState));
        }

        /// <summary>
        /// Reset all processed shipments back to unprocessed
        /// </summary>
        private void ResetProcessedShipments(object sender, EventArgs e)
        {
            ResetProfileState();

            foreach (ShipmentEntity shipment in shipmentGrid.GetAllShipments())
            {
                if (shipment.Processed)
                {
                    // Each processed shipment gets its own connection. The fields are reset to
                    // unprocessed, unvoided and untracked, with an empty tracking number and zero
                    // cost, and then saved.
                    using (DataConnection2 connection = new DataConnection2())
                    {
                        shipment.Processed = false;
                        shipment.ProcessedDate = null;
                        shipment.Voided = false;
                        shipment.VoidedDate = null;
                        shipment.TrackingNumber = "";
                        shipment.ShipmentCost = decimal.Zero;
                        shipment.TrackingStatus = TrackingStatus.NotTracked;
                        connection.SaveEntity(shipment);
                    }
                }
            }

            // This refresh is not awaited, so it continues after the handler returns.
            RefreshStateAsync(true);
        }

        /// <summary>
        /// Shows the shipping settings dialog
        /// </summary>
        private void ShowSettings(object sender, EventArgs e)
        {
            ResetProfileState();

            // The settings dialog gets a child lifetime scope, which is disposed together with the
            // dialog.
            using (ILifetimeScope childLifetimeScope = lifetimeScope.BeginLifetimeScope())
            using (ShippingSettingsForm dlg = new ShippingSettingsForm(childLifetimeScope))
            {
                dlg.ShowDialog(this);
            }

            // Types and editors are rebuilt from the saved settings, then the state is refreshed
            // without reprocessing.
            LoadShipmentTypes();
            ResetEditors();

            RefreshStateAsync(false);
        }

        /// <summary>
        /// Show the tracking panel for the single loaded shipment
        /// </summary>
        private void ShowTracking(object sender, EventArgs e)
        {
            // Tracking is shown only when exactly one shipment is loaded.
            if (Shipments.Count != 1)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            trackingPanel.ShowShipment(Shipments[0]);

            trackingPanel.Visible = true;
        }

        /// <summary>
        /// The form is closing, so save the pending work
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // isClosing is set and the timers and editors are stopped before saving, so no refresh
            // or editor update runs during the save.
            isClosing = true;

            refreshTimer.Stop();
            GetPrimaryEditor()?.SuspendUpdates();
            GetSecondaryEditor()?.Stop();
            processingTimer.Enabled = false;

            RunShipSenseLearning();

            Cursor.Current = Cursors.WaitCursor;

            GetPrimaryEditor()?.SaveToShipments();
            ResetProfileState();

            // ToArray fixes the set before processing. A false result from ProcessShipments shows
            // an error, but closing still continues.
            IEnumerable<ShipmentEntity> shipmentsToSave = GetShipments().ToArray();
            if (!ProcessShipments(shipmentsToSave, false))
            {
                MessageHelper.ShowError(this, ResourceLookup.GetString("", 19));
            }

            GetActiveHost().Finish();
        }

        /// <summary>
        /// Get the store of the single loaded shipment
        /// </summary>
        private StoreEntity GetSelectedStore()
        {
            if (Shipments.Count != 1)
            {
                return null;
            }

            ShipmentEntity shipment = Shipments[0];
            // The order is loaded by OrderID and its store is looked up. The store is then
            // attached to shipment.Order for later use.
            StoreEntity store = StoreLookup.GetStore((OrderLoader.GetEntity(shipment.OrderID) as OrderEntity).StoreID);
            shipment.Order.Store = store;

            return store;
        }

        /// <summary>
        /// Only show the rates panel while the edit tab is selected
        /// </summary>
        private void UpdateTabPanelVisibility(object sender, TabControlCancelEventArgs e)
        {
            // The rates panel is collapsed for every tab except editTab.
            ratesSplitContainer.Panel2Collapsed = shipmentTabs.SelectedTab != editTab;
        }

        /// <summary>
        /// Dispose of, ya know, stuff.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The active host is cleared first, then components, subscriptions and editors are
                // released.
                SetActiveHost(null);
                components?.Dispose();
                messageSubscription?.Dispose();
                ResetEditors();
                pendingSubscription?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disposes the editors and starts a fresh editor factory.
        /// </summary>
        private void ResetEditors()
        {
            // Editors are disposed and removed before the factory is replaced, so editorsById
            // never holds editors from a disposed factory; a new factory is created even during
            // Dispose.
            foreach (ShipmentEditor2 editor in editorsById.Values)
            {
                editor.Dispose();
            }

            editorsById.Clear();

            editorFactory.Dispose();
            editorFactory = new ShipmentContext(lifetimeScope);
        }
    }
}

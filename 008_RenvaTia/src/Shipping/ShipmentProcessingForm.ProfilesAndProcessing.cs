/*
 * Handles the profile, void and process actions of the shipment processing form and rebuilds the
 * form's state after each one. Every action first calls ResetProfileState and then changes
 * shipments, by applying a profile, voiding through ProcessSingleShipment, or rating through the
 * rating dialog factory. It then reloads the grid with the OnEditorReset handler detached and
 * awaits RefreshStateAsync. RefreshStateAsync runs every grid shipment through a BackgroundJob
 * into two partitions and hands them to LoadShipments. RunProcessingAsync and
 * ProcessSelectedShipments share ProcessShipmentsAsync. The small nested classes hold captured
 * values for predicate and callback delegates, such as an editor item, a profile, an order or the
 * owning form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Stores;

namespace RenvaTia.Shipping
{
    public partial class ShipmentProcessingForm : Form
    {
        /// <summary>
        /// Rebuilds state from the whole grid. It refreshes the list of shipment types the form
        /// offers, then has a background job pass each grid shipment to
        /// ShipmentGroupCollector.AddToPartition. The job's state is a tuple of two empty lists
        /// plus the reprocess and validate flags. The filled lists and the job's cancel status go
        /// to LoadShipments.
        /// </summary>
        private async Task RefreshStateAsync(bool reprocess, bool validate = false)
        {
            ShipmentPartitions partitions = new ShipmentPartitions();
            partitions.form = this;
            // isRefreshing is set before the first await, so a call arriving while the job runs
            // returns at once and does nothing.
            if (this.isRefreshing)
            {
                return;
            }
            this.isRefreshing = true;
            this.availableShipmentTypes = Settings.ShippingSettingsManager.Fetch().ActivatedTypes.ToList();
            // None is appended after the activated types, so it is always in the list, even when
            // no type is activated.
            this.availableShipmentTypes.Add(ShipmentTypeCode.None);
            BackgroundJob<ShipmentEntity> job = new BackgroundJob<ShipmentEntity>(this, ResourceLookup.GetString("\u0864\u0878", 0), ResourceLookup.GetString("\u0864\u0878", 0), ResourceLookup.GetString("\u0864\u0878", 0));
            // The tuple holds references to the two lists, so whatever the collector adds through
            // the job state is what LoadShipments reads from partitions.partitions.
            partitions.partitions = (new List<ShipmentEntity>(), new List<ShipmentEntity>(), reprocess, validate);
            bool flag = false;
            ShipmentGroupCollector collector = new ShipmentGroupCollector();
            collector.state = partitions;
            // The collector's connection lives only for the job and is disposed before
            // LoadShipments runs.
            using (collector.connection = new DataConnection2())
            {
                JobEventArgs<ShipmentEntity> result = await job.ProcessItemsAsync(new ItemCallback<ShipmentEntity>(collector.AddToPartition), this.shipmentGrid.GetAllShipments(), partitions.partitions);
                flag = result.IsCanceled();
            }
            // LoadShipments still runs after a cancel and receives the cancel flag along with
            // whatever the lists hold by then.
            this.LoadShipments(partitions.partitions, flag);
        }

        private async void OnProfileMenuItemClick(object sender, EventArgs e)
        {
            // Each profile menu item must carry its profile in Tag; any other Tag type throws
            // InvalidCastException here.
            IShippingProfileEntity profile = (IShippingProfileEntity) ((ToolStripMenuItem) sender).Tag;
            await this.ApplyProfileAsync(profile);
        }

        private async Task ApplyProfileAsync(IShippingProfileEntity profile)
        {
            // isInitialized stays true while the profile is applied, shipments are processed and
            // the refresh completes, and is cleared only after the awaited refresh.
            this.isInitialized = true;
            this.ResetProfileState();
            foreach (ShipmentEntity shipment in this.Shipments.Where(DelegateCache.Instance.IsPendingShipment))
            {
                // The applier is chosen by the profile's shipment type, not by each shipment's
                // type, so every pending shipment goes through that one applier.
                this.profileApplierFactory.GetApplier(profile.ShipmentType).ApplyProfile(profile, shipment);
            }
            this.TryProcessShipments(Enumerable.Empty<Control>());
            // Passing true reprocesses, so the partitions reflect the settings the profile just
            // applied.
            await this.RefreshStateAsync(true).ConfigureAwait(true);
            this.isInitialized = false;
        }

        /// <summary>
        /// Voids every processed, not yet voided grid shipment, but only after the user confirms in
        /// VoidShipmentsDlg. Cancelling the dialog changes nothing. Tracked ids on the active host
        /// are cleared first, and failures are gathered into one message.
        /// </summary>
        private async void VoidShipments()
        {
            using (VoidShipmentsDlg dialog = new VoidShipmentsDlg())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            this.ResetProfileState();
            List<ShipmentEntity> shipments = this.shipmentGrid.GetAllShipments().Where(DelegateCache.Instance.IsProcessedNotVoided).ToList();
            GetActiveHost().ClearTracked();
            BackgroundJob<ShipmentEntity> job = new BackgroundJob<ShipmentEntity>(this, ResourceLookup.GetString("\u0864\u0878", 1), ResourceLookup.GetString("\u0864\u0878", 1), ResourceLookup.GetString("\u0864\u0878", 1));
            List<string> errors = new List<string>();
            // The lambda captures errors, so ProcessSingleShipment appends to this single list for
            // every item; the job state is null and unused.
            await job.ProcessItemsAsync(new ItemCallback<ShipmentEntity>((shipment, state, context) => this.ProcessSingleShipment(shipment, errors)), shipments, null);
            this.BindShipments(shipments);
            // OnEditorReset is detached around Reload, so the selection changes caused by
            // reloading do not reset the editors; it is attached again afterwards.
            this.shipmentGrid.SelectedShipmentsChanged -= this.OnEditorReset;
            this.shipmentGrid.Reload();
            this.shipmentGrid.SelectedShipmentsChanged += this.OnEditorReset;
            if (errors.Count > 0)
            {
                string text = ResourceLookup.GetString("\u0864\u08A8", 1);
                // At most three errors are listed. With five errors, the first three are appended,
                // and one extra resource string stands for the rest.
                foreach (string error in errors.Take(3))
                {
                    text = text + error + ResourceLookup.GetString("\u0864\u0878", 1);
                }
                if (errors.Count > 3)
                {
                    text += ResourceLookup.GetString("\u0864\u0878", 1);
                }
                MessageHelper.ShowMessage(this, text);
            }
            await this.RefreshStateAsync(true);
        }

        private async Task RunProcessingAsync()
        {
            // With an empty grid, the user gets a message and nothing is rated.
            if (!this.shipmentGrid.GetAllShipments().Any())
            {
                MessageHelper.ShowMessage(this, ResourceLookup.GetString("\u0864\u0878", 9));
                return;
            }
            await this.ProcessShipmentsAsync(this.shipmentGrid.GetAllShipments());
        }

        private async void ProcessSelectedShipments()
        {
            IEnumerable<ShipmentEntity> shipments = this.GetShipments();
            // With more than one shipment, the rate selection is cleared before
            // rateControl.SelectedRate is read below.
            if (shipments.Count() > 1)
            {
                this.rateControl.ClearSelection();
            }
            await this.ProcessShipmentsAsync(shipments).ConfigureAwait(false);
        }

        private async Task ProcessShipmentsAsync(IEnumerable<ShipmentEntity> shipments)
        {
            Cursor.Current = Cursors.WaitCursor;
            // the licence service's handlers enforce with a dialog for the e-commerce (store) licence, the one processing needs
            this.lifetimeScope.Resolve<LicenseService>().GetLicenses().FirstOrDefault()?.EnforceWithDialog(LicenseEnforcementKind.ECommerce, this);
            this.ResetProfileState();
            foreach (ShipmentEntity shipment in shipments.Where(DelegateCache.Instance.IsProcessedOnly))
            {
                GetActiveHost().Track(shipment.ShipmentID);
            }
            // InvokeOnUiThread is handed to the rating dialog as a callback, so the view state can
            // be reloaded on the UI thread while rating runs. Each returned message carries a
            // shipment.
            IEnumerable<ShipmentMessage> results = await this.ratingDialogFactory().GetRatesAsync(shipments, this.shipmentSource, this.rateControl.SelectedRate, new Action(this.InvokeOnUiThread));
            // Messages whose shipment is not among the inputs hold shipments created during the
            // run, and only those are added to the grid. Contains re-enumerates the input sequence
            // for each message.
            List<ShipmentEntity> addedShipments = results
                .Where(message => !shipments.Contains(message.Shipment))
                .Select(DelegateCache.Instance.GetMessageShipment)
                .ToList();
            this.shipmentGrid.AddShipments(addedShipments);
            this.BindShipments(results.Select(DelegateCache.Instance.GetMessageShipmentSource));
            this.shipmentGrid.SelectedShipmentsChanged -= this.OnEditorReset;
            this.shipmentGrid.Reload();
            this.shipmentGrid.SelectedShipmentsChanged += this.OnEditorReset;
            await this.RefreshStateAsync(true);
            // ToList snapshots the engine's Shipments before the loop, so AddShipment can change
            // that collection without breaking the enumeration.
            this.shipSenseEngine.Clear();
            this.shipSenseEngine.Shipments.ToList().ForEach(this.shipSenseEngine.AddShipment);
        }

        /// <summary>
        /// Captures an editor item for a predicate that keeps shipments other than the item's own,
        /// compared by ShipmentID.
        /// </summary>
        private sealed class ShipmentIdFilter
        {
            public EditorItem Context;

            internal bool IsOtherShipment(ShipmentEntity shipment)
            {
                return shipment.ShipmentID != this.Context.Shipment.ShipmentID;
            }
        }

        /// <summary>
        /// Captures a profile for a predicate that drops pairs whose type code equals the
        /// profile's.
        /// </summary>
        private sealed class ProfileTypeFilter
        {
            public ShipmentType2 Profile;

            internal bool IsNotMatchingType(KeyValuePair<string, ShipmentTypeCode> pair)
            {
                return pair.Value != this.Profile.ShipmentTypeCode;
            }
        }

        /// <summary>
        /// Captures a resolver and an order for a predicate that keeps shipments whose availability
        /// for that order is Editable.
        /// </summary>
        private sealed class OrderRateMatcher
        {
            public StoreRateResolver RateResolver;
            public OrderEntity Order;

            internal bool MatchesRate(ShipmentEntity shipment)
            {
                return this.RateResolver.GetShipmentAvailability(this.Order, shipment) == RateMatchResult.Editable;
            }
        }

        private sealed class ShipmentTypeExcluder
        {
            public ShipmentTypeCode ShipmentType;

            internal bool IsDifferentType(ShipmentTypeCode shipmentType)
            {
                return shipmentType != this.ShipmentType;
            }
        }

        /// <summary>
        /// HasShipmentTypeAssigned lets every profile through when ShipmentTypes contains a known
        /// type. Otherwise only profiles with a shipment type set pass. ApplyProfile adds a menu
        /// item to profileMenu; it does not apply the profile.
        /// </summary>
        private sealed class ProfileGroupContext
        {
            public IEnumerable<ShipmentTypeCode> ShipmentTypes;
            public ShipmentProcessingForm Owner;
            public Action<IShippingProfileEntity> OnApply;

            internal bool HasShipmentTypeAssigned(ShippingProfileItem item)
            {
                if (!this.ShipmentTypes.Any(DelegateCache.Instance.IsKnownType))
                {
                    return item.ShippingProfileEntity.ShipmentType.HasValue;
                }
                return true;
            }

            internal bool IsAvailableFor(ShippingProfileItem item)
            {
                return item.AppliesToShipments(this.Owner.ContextShipments);
            }

            internal void ApplyProfile(IShippingProfileEntity profile)
            {
                this.Owner.AddProfileMenuItem(profile, this.Owner.profileMenu);
            }
        }

        /// <summary>
        /// Carries ReloadRequested from a rate worker's DoWork handler to its RunWorkerCompleted
        /// handler. DoWork stores what CalculateRatesWork returns, and completion passes that value
        /// to HandleRateCompleted.
        /// </summary>
        private sealed class RateWorkerContext
        {
            public ShipmentProcessingForm Owner;
            public bool ReloadRequested;

            internal void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                this.Owner.HandleRateCompleted(e, this.ReloadRequested);
            }

            internal void OnDoWork(object sender, DoWorkEventArgs e)
            {
                this.ReloadRequested = this.Owner.CalculateRatesWork(e, this.ReloadRequested);
            }
        }
    }
}

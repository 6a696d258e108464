/*
 * Runs the shipment editing cycle of this window. LoadShipments takes a batch of shipments and
 * rebinds them to grid rows, returning early when the grid no longer holds the same set. Otherwise
 * it decides whether editing and rating are allowed, then picks or reuses a cached editor per
 * shipment type and wires its events to the rate control before showing it. Rate results come back
 * through OnRatesRetrieved and DisplayRates, which fill rate rows only when exactly one shipment
 * is loaded. A restartable timer and the isSelectionLocked flag hold off ShipSense updates until
 * edits pause. ContextShipments, Shipments, editorsById and pendingRateResult are shared across
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Window for viewing, editing and processing the selected shipments
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        /// <summary>
        /// Determines if the loaded shipments still have valid order items
        /// </summary>
        private bool TryProcessShipments(IEnumerable<Control> ignorableControls)
        {
            // Before the first initialization, the profile is applied to the shipments, skipping
            // the given controls, so that processing sees the profile's values.
            if (!isInitialized)
            {
                ApplyProfileToShipments(ignorableControls);
            }

            // Shipments that pass IsAvailableForEditing go through this form's ProcessShipments.
            // The rest go to shipmentProcessor, which returns a per-shipment exception map.
            List<ShipmentEntity> validShipments = Shipments.Where(IsAvailableForEditing).ToList();

            ProcessShipments(validShipments, false);

            // The keys cover only the shipments that failed IsAvailableForEditing; a null value
            // means that shipment raised no exception.
            IDictionary<ShipmentEntity, Exception> exceptions = shipmentProcessor.ProcessShipments(Shipments.Except(validShipments), false);

            // The warning appears only when at least one entry holds a real exception, not merely
            // when the map has entries.
            if (exceptions.Any(s => s.Value != null))
            {
                MessageHelper.ShowWarning(this, "Order-based shipments require a matching order item for processing.\n\n" +
                    "The order has changed, so the selected shipment(s) are now missing associated order items.  You may leave this screen to create new blank shipments.");
            }

            // True only when the map is empty: any entry, even one whose exception is null, makes
            // this false.
            return !exceptions.Any();
        }

        /// <summary>
        /// Load the given shipments into the window
        /// </summary>
        [NDependIgnoreLongMethod]
        private void LoadShipments((List<ShipmentEntity> Shipments, List<ShipmentEntity> RemovedShipments, bool SelectionChanged, bool ForceReload) args, bool afterProcessing)
        {
            // The refreshing flag is cleared at the start of every load, including loads that
            // return early below.
            isRefreshing = false;

            ContextShipments = args.Shipments;
            List<ShipmentEntity> removedShipments = args.RemovedShipments;
            bool selectionChanged = args.SelectionChanged;
            bool forceReload = args.ForceReload;

            // Both current and removed shipments are rebound first, so grid rows hold these entity
            // instances before the grid is compared against the list.
            BindShipments(ContextShipments);
            BindShipments(removedShipments);

            // If the grid's live shipments differ from the loaded list and this is not a
            // post-processing load, an async refresh is started and this load stops, leaving
            // editors and panels as they were.
            if (!afterProcessing && HasShipmentsChanged(ContextShipments))
            {
                RefreshStateAsync(selectionChanged);
                return;
            }

            // Short-circuit order matters: when selectionChanged is already true,
            // ClearEditedRowSelection is not called, so no rows are deselected even after
            // processing. Removed shipments also count as a selection change.
            selectionChanged = selectionChanged || ClearEditedRowSelection(afterProcessing, selectionChanged) || removedShipments.Any();

            // Editing needs every shipment unprocessed and the user's create/edit/process
            // permission for each shipment's order. For an empty list both checks pass, so
            // enableEditing is true.
            bool enableEditing = !ContextShipments.Any(s => s.Processed) &&
                ContextShipments.All(s => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, s.OrderID));
            bool canRate = CanRateShipments(enableEditing);

            // With no shipments there is no type. A null type while shipments are present makes
            // the combo multi-valued and the editor cache use its shared key.
            ShipmentType2 shipmentType = ContextShipments.Any() ? GetShipmentTypeAdapter(ContextShipments) : null;

            UpdateShipmentTypeCombo(shipmentType, enableEditing);
            UpdateSummaryLabel(ContextShipments);

            // Shipments becomes its own list copy, so later changes to the Shipments list do not
            // alter ContextShipments.
            Shipments = ContextShipments.ToList();

            // Only unprocessed shipments get their dynamic data refreshed; processed ones keep
            // what was stored.
            foreach (ShipmentEntity shipment in ContextShipments.Where(s => !s.Processed))
            {
                shipmentTypeManager.GetShipmentTypeDetails(shipment).UpdateDynamicShipmentData(shipment);
            }

            // The editor is loaded and swapped in before the settings panel is rebuilt, because
            // WireEditor clears every control in editorPanel.
            LoadEditor(ContextShipments, shipmentType, enableEditing, canRate);

            UpdateProcessedStatus();
            UpdateInsurance();
            RemoveSettingsPanel();
            // Added after the editor is in place, so the panel survives the Controls.Clear in
            // WireEditor. RemoveSettingsPanel just before keeps at most one panel present.
            AddSettingsPanel(shipmentType);
            UpdateButtonStates();

            shipmentGrid.UpdateStatus();

            if (removedShipments.Any())
            {
                MessageHelper.ShowInformation(this, "");
            }

            // Grid rows are refreshed on a selection change, except on a forced reload, where
            // RefreshFromSelection below takes over.
            if (selectionChanged && !forceReload)
            {
                shipmentGrid.RefreshRows();
            }

            // A rate chosen before this reload is applied only once the new editor and rate
            // control are wired, then dropped so it is applied a single time.
            if (pendingRateResult != null)
            {
                rateControl.SelectRate(pendingRateResult);
                pendingRateResult = null;
            }

            // A forced reload blanks the rate message and reruns the selection refresh.
            if (forceReload)
            {
                SetRatesMessage(string.Empty);
                RefreshFromSelection();
            }

            LoadShipmentTypes();

            // ShipSense gets the final context list last, after the editor and panels reflect it.
            shipSenseEngine.LoadShipments(ContextShipments);
        }

        /// <summary>
        /// Deselect the edited rows without raising selection events
        /// </summary>
        private bool ClearEditedRowSelection(bool afterProcessing, bool selectionChanged)
        {
            // Outside post-processing, no rows are touched and the incoming flag is passed back
            // unchanged.
            if (!afterProcessing)
            {
                return selectionChanged;
            }

            // Only rows accepted by AreAllShipmentsValid are deselected.
            List<EditorItem> rows = shipmentGrid.GetRows().Where(AreAllShipmentsValid).ToList();

            // The handler is detached so clearing Selected on each row does not run OnEditorReset
            // once per row. It is reattached right after the loop.
            shipmentGrid.SelectedShipmentsChanged -= OnEditorReset;

            foreach (EditorItem row in rows)
            {
                ((GridElement) row).Selected = false;
            }

            shipmentGrid.SelectedShipmentsChanged += OnEditorReset;

            // True when at least one row was deselected, which LoadShipments treats as a selection
            // change.
            return rows.Any();
        }

        /// <summary>
        /// Add the carrier settings panel for the given shipment type
        /// </summary>
        private void AddSettingsPanel(ShipmentType2 shipmentType)
        {
            // No settings panel is shown when there is no single shipment type.
            if (shipmentType == null)
            {
                return;
            }

            CarrierSettingsPanel settingsPanel = new CarrierSettingsPanel(shipmentType, OpenedFromSource.Processing);
            // This subscription is removed again in RemoveSettingsPanel before the panel is
            // disposed.
            settingsPanel.SettingsChanged += OnSettingsChanged;

            editorPanel.Controls.Add(settingsPanel);
        }

        /// <summary>
        /// Update the shipment type combo to reflect the given shipment type
        /// </summary>
        private void UpdateShipmentTypeCombo(ShipmentType2 shipmentType, bool enabled)
        {
            // Detached so that the programmatic changes below do not fire OnShipmentTypeChanged.
            // Every path reaches the reattach at the end.
            shipmentTypeSelector.SelectedIndexChanged -= OnShipmentTypeChanged;

            // With no shipments the combo is disabled and shows no selection, whatever the enabled
            // argument says.
            if (ContextShipments.Count == 0)
            {
                shipmentTypeSelector.Enabled = false;
                shipmentTypeSelector.SelectedIndex = -1;
            }
            else
            {
                shipmentTypeSelector.Enabled = enabled;

                if (shipmentType != null)
                {
                    // The combo's DataSource must be a list of name/code pairs, or this cast
                    // throws.
                    List<KeyValuePair<string, ShipmentTypeCode>> shipmentTypes = (List<KeyValuePair<string, ShipmentTypeCode>>) shipmentTypeSelector.DataSource;

                    // When the current type is missing from the list, it is added and the list
                    // sorted. A new list instance is then assigned so the combo binds to the
                    // updated entries.
                    if (shipmentTypes.All(x => x.Value != shipmentType.ShipmentTypeCode))
                    {
                        shipmentTypes.Add(new KeyValuePair<string, ShipmentTypeCode>(shipmentType.ShipmentTypeName, shipmentType.ShipmentTypeCode));
                        SortShipmentTypes(shipmentTypes);

                        shipmentTypeSelector.DataSource = shipmentTypes.ToList();
                    }

                    shipmentTypeSelector.SelectedValue = shipmentType.ShipmentTypeCode;
                }
                else
                {
                    // Shipments present but no single type: the combo shows a multi-valued state
                    // instead of a selection.
                    shipmentTypeSelector.MultiValued = true;
                }
            }

            shipmentTypeSelector.SelectedIndexChanged += OnShipmentTypeChanged;
        }

        /// <summary>
        /// Determines whether the loaded shipments can be rated
        /// </summary>
        private bool CanRateShipments(bool enableEditing)
        {
            // When editing is off, false passes straight through. When there are no shipments, the
            // method returns true if editing is on.
            if (!enableEditing || ContextShipments == null || ContextShipments.Count <= 0)
            {
                return enableEditing;
            }

            // Only the first shipment's order and store are looked up. The final check then pairs
            // that one order with every shipment.
            ShipmentEntity shipment = ContextShipments.FirstOrDefault();
            if (shipment == null)
            {
                // Each broken link in the order, store and store type chain logs a warning and
                // disables rating.
                Log.Warn("");
                return false;
            }

            OrderEntity order = OrderLoader.GetEntity(shipment.OrderID) as OrderEntity;
            if (order == null)
            {
                Log.Warn("");
                return false;
            }

            StoreEntity store = StoreLookup.GetStore(order.StoreID);
            if (store == null)
            {
                Log.Warn("");
                return false;
            }

            var storeType = StoreShipSettingsLookup.GetStoreType(store);
            if (storeType == null)
            {
                Log.Warn("");
                return false;
            }

            // Rating is allowed only if the store type allows editing the shipping address for
            // every loaded shipment.
            return ContextShipments.All(s => storeType.IsShippingAddressEditable(order, s));
        }

        /// <summary>
        /// Bind the given shipments to their grid rows
        /// </summary>
        private void BindShipments(IEnumerable<ShipmentEntity> shipments)
        {
            foreach (ShipmentEntity shipment in shipments)
            {
                BindShipment(shipment);
            }
        }

        /// <summary>
        /// Bind the given shipment to its grid row
        /// </summary>
        private void BindShipment(ShipmentEntity shipment)
        {
            // Shipments with no matching grid row are skipped silently.
            EditorItem row = shipmentGrid.FindRow(shipment.ShipmentID);
            if (row != null)
            {
                row.Shipment = shipment;
            }
        }

        /// <summary>
        /// Determines whether the given shipments differ from the ones in the grid
        /// </summary>
        private bool HasShipmentsChanged(List<ShipmentEntity> shipments)
        {
            // Grid shipments flagged DeletedFromDatabase are left out. ToDictionary needs distinct
            // ShipmentIDs here; a duplicate throws ArgumentException.
            Dictionary<long, bool> gridShipments = shipmentGrid.GetAllShipments()
                .Where(s => !s.DeletedFromDatabase)
                .ToDictionary(s => s.ShipmentID, s => true);

            // Example: three live grid shipments against a list of two gives true at once. Equal
            // counts with one unknown ID give true inside the loop.
            if (gridShipments.Count != shipments.Count)
            {
                return true;
            }

            foreach (ShipmentEntity shipment in shipments)
            {
                if (!gridShipments.ContainsKey(shipment.ShipmentID))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Remove the carrier settings panel, if any
        /// </summary>
        private void RemoveSettingsPanel()
        {
            // SingleOrDefault throws if two settings panels are present, so adds and removes must
            // stay paired. Disposing the control also takes it out of editorPanel.
            CarrierSettingsPanel settingsPanel = editorPanel.Controls.OfType<CarrierSettingsPanel>().SingleOrDefault();
            if (settingsPanel != null)
            {
                settingsPanel.SettingsChanged -= OnSettingsChanged;
                settingsPanel.Dispose();
            }
        }

        /// <summary>
        /// The carrier settings have changed
        /// </summary>
        private void OnSettingsChanged(object sender, EventArgs e)
        {
            // A settings change starts a full async refresh that does not count as a selection
            // change.
            RefreshStateAsync(false);
        }

        /// <summary>
        /// Load the editor for the given shipments
        /// </summary>
        private void LoadEditor(List<ShipmentEntity> shipments, ShipmentType2 shipmentType, bool enableEditing, bool canRate)
        {
            // The editor is null when the shipment list is empty.
            ShipmentEditor2 editor = GetOrCreateEditor(shipments, shipmentType);

            ShowEditor(shipments, shipmentType, enableEditing);
            UpdateSummaryView(shipments, false);

            if (editor != null)
            {
                // Shipments are loaded into the editor before the swap, so it already holds them
                // when wired and shown.
                editor.LoadShipments(shipments, enableEditing, canRate);
            }

            SwapEditor(editor);

            shipmentGrid.Refresh();
        }

        /// <summary>
        /// Replace the active editor with the given one
        /// </summary>
        private void SwapEditor(ShipmentEditor2 editor)
        {
            // When the editor stays the same, its wiring and the panel contents are left as they
            // are.
            if (GetPrimaryEditor() == editor)
            {
                return;
            }

            ShipmentEditor2 oldEditor = GetPrimaryEditor();
            Control placeholder = null;

            // With no previous editor, a fill-docked placeholder occupies the panel until the new
            // editor is wired. The placeholder is then disposed.
            if (oldEditor == null)
            {
                placeholder = new Panel();
                placeholder.Dock = DockStyle.Fill;
                editorPanel.Controls.Add(placeholder);
            }
            else
            {
                // The outgoing editor writes its pending edits into the shipments before it is
                // disabled and unhooked, so switching editors keeps those edits.
                oldEditor.SaveToShipments();
                oldEditor.Enabled = false;
                UnwireEditor(oldEditor);
            }

            // Any settings panel is dropped before the new editor takes over the panel.
            RemoveSettingsPanel();
            WireEditor(editor);

            placeholder?.Dispose();
        }

        /// <summary>
        /// Hook up the events of the given editor and show it
        /// </summary>
        private void WireEditor(ShipmentEditor2 editor)
        {
            // Rate control handlers are cleared first so only the incoming editor's handlers
            // remain.
            rateControl.ClearHandlers();

            // A null editor leaves the panel empty and the rate control without handlers.
            if (editor == null)
            {
                editorPanel.Controls.Clear();
                return;
            }

            // Rate criteria changes and plain field changes both go through the refresh timer
            // handler.
            editor.RateCriteriaChanged += OnRefreshTimerTick;
            editor.ShipmentFieldChanged += OnRefreshTimerTick;
            editor.ShipmentsChanged += OnShipmentsChanged;
            editor.ShipmentsUpdated += OnGridShipmentsUpdated;
            editor.ResetRequested += OnEditorReset;
            editor.ShipSenseFieldChanged += OnShipSenseDelayStarted;
            editor.ServiceChanged += OnShipmentSelected;
            editor.ShipmentTypeSelected += OnShipmentTypeSelected;
            // The editor clears rates through this form's rate message method.
            editor.ClearRatesAction = SetRatesMessage;

            rateControl.RateSelected += editor.OnRateSelected;
            rateControl.RateSelected += OnRateSelectionChanged;
            rateControl.RateButtonClicked += editor.OnRateLinkClicked;
            rateControl.FootnoteClicked += OnProcessShipmentRequested;

            editor.Enabled = true;
            editor.Dock = DockStyle.Fill;

            // Clearing makes the editor the only control in the panel. Anything else, such as the
            // settings panel, must be added afterwards.
            editorPanel.Controls.Clear();
            editorPanel.Controls.Add(editor);
        }

        /// <summary>
        /// The selected rate has changed
        /// </summary>
        private void OnRateSelectionChanged(object sender, RateEventArgs e)
        {
            RefreshEditor();
        }

        /// <summary>
        /// The shipments in the grid have been updated
        /// </summary>
        private void OnGridShipmentsUpdated(object sender, EventArgs e)
        {
            // Grid updates reload the summary view with refresh set, using the form's Shipments
            // list.
            UpdateSummaryView(Shipments, true);
        }

        /// <summary>
        /// Update the single and multiple shipment views
        /// </summary>
        private void UpdateSummaryView(List<ShipmentEntity> shipments, bool refresh)
        {
            // Exactly one shipment shows the dimensions panel and leaves the tabs as they are.
            // Zero shipments take the multi-shipment path.
            if (CollectionCopier.IsCountEqualTo(shipments, 1))
            {
                multiShipmentPanel.Visible = false;
                dimensionsPanel.Visible = true;
                return;
            }

            bool hasReturnShipments = shipments.Any(s => s.ReturnShipment);

            multiShipmentPanel.Visible = true;
            dimensionsPanel.Visible = false;

            // The multi-shipment tab is present only while some loaded shipment is a return
            // shipment. It is reinserted as the second tab.
            if (!hasReturnShipments && shipmentTabs.Contains(multiShipmentTab))
            {
                shipmentTabs.TabPages.Remove(multiShipmentTab);
            }

            if (hasReturnShipments && !shipmentTabs.Contains(multiShipmentTab))
            {
                shipmentTabs.TabPages.Insert(1, multiShipmentTab);
            }

            if (shipmentTabs.Contains(multiShipmentTab))
            {
                // The multi-shipment panel is loaded only while its tab is present.
                multiShipmentPanel.LoadShipments(shipments, refresh);
                multiShipmentPanel.AddChangedHandler(OnShipSenseDelayStarted);
            }
        }

        /// <summary>
        /// Unhook the events of the given editor
        /// </summary>
        private void UnwireEditor(ShipmentEditor2 editor)
        {
            // Every subscription made in WireEditor is removed here. Without this, a cached editor
            // would keep reacting to form and rate events while hidden.
            if (editor == null)
            {
                return;
            }

            editor.RateCriteriaChanged -= OnRefreshTimerTick;
            editor.ShipmentFieldChanged -= OnRefreshTimerTick;
            editor.ShipmentsChanged -= OnShipmentsChanged;
            editor.ResetRequested -= OnEditorReset;
            editor.ShipmentsUpdated -= OnGridShipmentsUpdated;
            editor.ShipSenseFieldChanged -= OnShipSenseDelayStarted;
            editor.ServiceChanged -= OnShipmentSelected;
            editor.ShipmentTypeSelected -= OnShipmentTypeSelected;
            editor.ClearRatesAction = SetRatesMessage;

            // Both the editor's own rate handlers and the form's are taken off the rate control.
            rateControl.RateSelected -= editor.OnRateSelected;
            rateControl.RateSelected -= OnRateSelectionChanged;
            rateControl.RateButtonClicked -= editor.OnRateLinkClicked;
            rateControl.FootnoteClicked -= OnProcessShipmentRequested;
        }

        /// <summary>
        /// Get the cached editor for the shipment type, creating it if needed
        /// </summary>
        private ShipmentEditor2 GetOrCreateEditor(IEnumerable<ShipmentEntity> shipments, ShipmentType2 shipmentType)
        {
            // A null or empty shipment list yields no editor, which WireEditor shows as an empty
            // panel.
            if (CollectionCopier.IsNullOrEmpty(shipments))
            {
                return null;
            }

            // The key is the shipment type code as an int, or -1 when there is no single type, so
            // all such selections share one cached editor.
            int key = shipmentType != null ? (int) shipmentType.ShipmentTypeCode : -1;

            if (editorsById.ContainsKey(key))
            {
                return editorsById[key];
            }

            // The carrier editor is used when the type is null or its CreateEditor returns null.
            ShipmentEditor2 editor = shipmentType?.CreateEditor(rateControl) ?? new CarrierShipmentEditor(rateControl);
            // Each editor is initialized once and cached by key. Later loads reuse it, and nothing
            // here removes it.
            editor.Initialize(lifetimeScope);
            editor.Width = editorPanel.Width;

            editorsById.Add(key, editor);

            return editor;
        }

        /// <summary>
        /// Show the given message in the rate control
        /// </summary>
        private void SetRatesMessage(string message)
        {
            rateControl.ShowEmptyMessage(message);
        }

        /// <summary>
        /// A shipment type has been selected in the editor
        /// </summary>
        private void OnShipmentTypeSelected(object sender, EventArgs e)
        {
            try
            {
                // First throws when the grid holds no shipments, and only SqlForeignKeyException
                // is caught below.
                ShipmentEntity shipment = shipmentGrid.GetAllShipments().First();
                ShipmentTypeCode shipmentTypeCode = shipment.ShipmentTypeCode;

                // If the shipment's type is not among the combo entries, the list is reloaded
                // before the type is selected.
                if (((List<KeyValuePair<string, ShipmentTypeCode>>) shipmentTypeSelector.DataSource).Select(c => c.Value)
                    .All(x => x != shipmentTypeCode))
                {
                    LoadShipmentTypes();
                }

                shipmentTypeSelector.SelectedValue = shipmentTypeCode;

                SetRatesMessage(string.Empty);
                RefreshFromSelection();
            }
            catch (SqlForeignKeyException)
            {
                // A foreign key failure means a shipment row is gone from the database, so the
                // window reloads as a selection change.
                ReloadAfterForeignKeyError();
            }
        }

        /// <summary>
        /// Reload the window after a shipment was removed from the database
        /// </summary>
        private void ReloadAfterForeignKeyError()
        {
            RefreshStateAsync(true);
        }

        /// <summary>
        /// Update the display of the processed shipment details
        /// </summary>
        private void UpdateProcessedStatus()
        {
            // The tracking panel is cleared and hidden on every update; only ShowTracking brings
            // it back.
            trackingPanel.ClearContent();
            trackingPanel.Visible = false;

            if (Shipments.Count == 0)
            {
                addressPanel.Visible = false;
                multipleSelectionPanel.Visible = false;
            }
            else if (Shipments.Count > 1)
            {
                addressPanel.Visible = false;
                multipleSelectionPanel.Visible = true;
                multipleSelectionLabel.Text = "";
            }
            else
            {
                // A single unprocessed shipment uses the same panel as a multiple selection.
                ShipmentEntity shipment = Shipments[0];

                if (!shipment.Processed)
                {
                    addressPanel.Visible = false;
                    multipleSelectionPanel.Visible = true;
                    multipleSelectionLabel.Text = "";
                }
                else
                {
                    addressPanel.Visible = true;
                    multipleSelectionPanel.Visible = false;

                    // ProcessedDate.Value throws if the date is null, so a processed shipment must
                    // have one.
                    processedDateLabel.Text = shipment.ProcessedDate.Value.ToLocalTime().ToString("");
                    originLabel.Text = StringUtility.FormatFriendlyCurrency(shipment.ShipmentCost);

                    List<string> trackingNumbers = shipmentTypeManager.GetShipmentTypeDetails(shipment).GetTrackingNumbers(shipment);

                    // Height grows by 14 per extra tracking number: one number gives 20, three
                    // give 48.
                    referenceTextBox.Height = 20 + (trackingNumbers.Count - 1) * 14;
                    referenceTextBox.Lines = trackingNumbers.ToArray();

                    // The tracking panel sits 5 below the text box and fills the rest of the
                    // address panel, less a 5 margin.
                    trackingPanel.Top = referenceTextBox.Bottom + 5;
                    trackingPanel.Height = addressPanel.Height - 5 - trackingPanel.Top;

                    // Tracking opens on its own only when the window was opened in tracking mode.
                    if (initialMode == DialogMode.Tracking)
                    {
                        ShowTracking(printButton, EventArgs.Empty);
                    }
                }
            }

            // The mode is reset so tracking opens on its own only during the first load.
            initialMode = DialogMode.Normal;
        }

        /// <summary>
        /// Update the insurance display
        /// </summary>
        private void UpdateInsurance()
        {
            insurancePanel.LoadShipments(Shipments);
            // The insurance choices of every package of every loaded shipment are flattened into
            // one sequence.
            insuredValueControl.LoadShipments(Shipments.SelectMany(s => shipmentTypeManager.GetShipmentTypeDetails(s).GetPackageAdapters(s).Select(p => p.InsuranceChoice)));
            initialMode = DialogMode.Normal;
        }

        /// <summary>
        /// Rates have been retrieved
        /// </summary>
        private void OnRatesRetrieved(RateResult result)
        {
            // Results are ignored when no primary editor is active.
            if (GetPrimaryEditor() != null)
            {
                // With anything but one shipment the result is dropped, so DisplayRates shows a
                // message instead of rows.
                if (Shipments.Count != 1)
                {
                    result = null;
                }

                DisplayRates(result);
            }
        }

        /// <summary>
        /// Show the given rates
        /// </summary>
        public void DisplayRates(RateResult result)
        {
            // More than one shipment never shows rate rows.
            if (ContextShipments.Count > 1)
            {
                SetRatesMessage("");
                return;
            }

            if (result == null)
            {
                // A single processed shipment gets its own message. Otherwise a null result,
                // including with zero shipments, shows an empty message.
                if (ContextShipments.Count == 1 && ContextShipments[0].Processed)
                {
                    SetRatesMessage("");
                    return;
                }

                SetRatesMessage(string.Empty);
                return;
            }

            if (result.Rates.Count == 0)
            {
                // With no rates, the message depends on whether footnote factories exist. The
                // result is still passed on for its footnotes.
                rateControl.DisplayResult(result.FootnoteFactories.Count() == 0 ? "" : "", result);
                return;
            }

            // Only the first license, if there is one, applies its rule for the first shipment's
            // type to the rate control.
            lifetimeScope.Resolve<LicenseService>().GetLicenses().FirstOrDefault()?
                .ApplyShipmentRule(ContextShipments.First().ShipmentTypeCode, rateControl);

            // Rate selection on the editor is suspended around PopulateRows and resumed before the
            // editor is refreshed.
            GetPrimaryEditor().SuspendRateSelection();
            rateControl.PopulateRows(result);
            GetPrimaryEditor().ResumeRateSelection();

            RefreshEditor();
        }

        /// <summary>
        /// The editor requested a reset
        /// </summary>
        private void OnEditorReset(object sender, EventArgs e)
        {
            // The profile state is reset and the editor changes cleared before the grid and
            // selection are refreshed.
            ResetProfileState();
            ClearEditorChanges();
            shipmentGrid.RefreshRows();
            RefreshFromSelection();
        }

        /// <summary>
        /// A rate footnote was clicked
        /// </summary>
        private void OnProcessShipmentRequested(object sender, EventArgs e)
        {
            // Only a single loaded shipment responds to a footnote click; otherwise nothing
            // happens.
            if (Shipments.Count == 1)
            {
                shipmentProcessor.UpdateShipmentState(Shipments.FirstOrDefault());
                RefreshFromSelection();
            }
        }

        /// <summary>
        /// A field used by ShipSense changed, so restart the delay
        /// </summary>
        private void OnShipSenseDelayStarted(object sender, EventArgs e)
        {
            // Stop then Start restarts the interval, so each edit pushes the tick back. The flag
            // marks that a ShipSense pass is pending.
            processingTimer.Stop();
            isSelectionLocked = true;
            processingTimer.Start();
        }

        /// <summary>
        /// Apply ShipSense to the loaded shipments
        /// </summary>
        private void RunShipSenseLearning()
        {
            // Nothing happens without shipments, without a pending change, or when ShipSense is
            // turned off in the shipping settings.
            if (!Shipments.Any() || !isSelectionLocked || !ShippingSettingsManager.Fetch().ShipSenseEnabled)
            {
                return;
            }

            if (GetSecondaryEditor() != null)
            {
                // The secondary editor saves first, so the engine sees its latest values.
                GetSecondaryEditor().SaveShipments();
            }

            // Only the first unprocessed shipment is updated. If every shipment is processed, the
            // method returns with the flag still set.
            ShipmentEntity shipment = Shipments.FirstOrDefault(s => !s.Processed);
            if (shipment == null)
            {
                return;
            }

            shipSenseEngine.LoadShipments(ContextShipments);
            shipSenseEngine.UpdateShipment(shipment);

            isSelectionLocked = false;

            // UI refresh is skipped when the window has no handle.
            if (IsHandleCreated)
            {
                shipmentGrid.RefreshRows();
                GetSecondaryEditor()?.RefreshFields();
            }
        }

        /// <summary>
        /// Clear the changes of the active editor
        /// </summary>
        private void ClearEditorChanges()
        {
            // Without a primary editor this does nothing.
            GetPrimaryEditor()?.OnReset();
        }
    }
}

/*
 * Shows the editing controls for the shipments chosen in the window and keeps the tabs, buttons
 * and profile menu in line with that choice and with the user's permissions. Loading an editor
 * runs from UpdateEditor or RefreshEditor through ShowEditor, which swaps the details-tab editor
 * and then shows or hides that tab in UpdateProfileTab. Going the other way,
 * ApplyProfileToShipments writes what the user entered back into the Shipments list before
 * anything reads or rates them. Rating is debounced: ScheduleRateRefresh copies the single
 * shipment into CurrentShipment and starts refreshTimer, whose tick runs a BackgroundWorker.
 * HandleRateCompleted then publishes the result unless a newer refresh is already waiting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Stores;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using Control = System.Windows.Forms.Control;
using Panel = System.Windows.Forms.Panel;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Dialog for editing the shipping options for a given shipment
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        /// <summary>
        /// Load the editor for the given shipments
        /// </summary>
        private void UpdateEditor(IEnumerable<ShipmentEntity> selectedShipments)
        {
            // The type adapter is null when nothing is selected or when the selection mixes
            // carriers, because GetShipmentTypeAdapter accepts only a shared type.
            ShipmentType2 shipmentType = selectedShipments.Any() ? GetShipmentTypeAdapter(selectedShipments) : null;
            // The flag handed on as "processed" needs both things: every shipment is processed,
            // and the user holds the create/edit/process permission on every shipment's order.
            bool shipmentsProcessed = CollectionCopier.AllMatch(selectedShipments, s => s.Processed) &&
                selectedShipments.All(s => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, s.OrderID));

            ShowEditor(selectedShipments, shipmentType, shipmentsProcessed);
        }

        /// <summary>
        /// Show the editor for the given shipment type
        /// </summary>
        private void ShowEditor(IEnumerable<ShipmentEntity> shipments, ShipmentType2 shipmentType, bool shipmentsProcessed)
        {
            RatingPanel editor = null;

            // An editor is only built when at least one shipment passes ShipmentFilters.IsSaved.
            // Otherwise any existing details editor is torn down in the else branch.
            if (shipments.Any(ShipmentFilters.IsSaved))
            {
                editor = editorFactory.GetEditor(shipmentType);
                editor.LoadShipments(shipments, shipmentsProcessed);

                // Controls are only swapped when the factory returns a different editor. This
                // stops the same editor from subscribing to ShipSenseChanged twice or being
                // re-added to the panel.
                if (GetSecondaryEditor() != editor)
                {
                    if (GetSecondaryEditor() != null)
                    {
                        // Unsubscribe before Unload so that the outgoing editor can no longer
                        // raise ShipSense changes into this form.
                        GetSecondaryEditor().ShipSenseChanged -= OnShipSenseDelayStarted;
                        GetSecondaryEditor().Unload();
                    }

                    editor.ShipSenseChanged += OnShipSenseDelayStarted;

                    editorPanel2.SuspendLayout();

                    try
                    {
                        // A temporary filling panel holds the space while the old controls are
                        // cleared and the new editor is sized to the panel width. It is removed
                        // again, and the using block disposes it.
                        using (Control container = new Panel())
                        {
                            editorPanel2.Controls.Clear();

                            // Put our container in the control. We do our sizing within the container, since we overlay it over the panel.
                            container.Dock = DockStyle.Fill;
                            editorPanel2.Controls.Add(container);

                            editor.Width = editorPanel2.Width;

                            // Widen the collapsible panels as well
                            int width = editorPanel2.Width - editorPanel2.Margin.Horizontal;
                            // The collapsible sections get the panel width minus its horizontal
                            // margin. For example, a 600-pixel panel with 3-pixel margins on each
                            // side gives 594-pixel sections.
                            foreach (CollapsiblePanel panel in editor.Controls.OfType<CollapsiblePanel>())
                            {
                                panel.Width = width;
                            }

                            editorPanel2.Controls.Add(editor);
                            editorPanel2.Controls.Remove(container);
                        }
                    }
                    finally
                    {
                        editorPanel2.ResumeLayout();
                    }
                }
            }
            else if (GetSecondaryEditor() != null)
            {
                GetSecondaryEditor().ShipSenseChanged -= OnShipSenseDelayStarted;
                GetSecondaryEditor().Unload();
                editorPanel2.Controls.Clear();
            }

            // This runs on both branches, so the details tab's visibility always follows the
            // shipment types passed in here.
            UpdateProfileTab(shipments);
        }

        /// <summary>
        /// Show or hide the details tab depending on whether the shipments have a shipment type
        /// </summary>
        private void UpdateProfileTab(IEnumerable<ShipmentEntity> shipments)
        {
            // The details tab is wanted as soon as any one shipment has a real carrier, even if
            // the others are None.
            bool hasShipmentType = shipments.Any(s => s.ShipmentTypeCode != ShipmentTypeCode.None);

            if (!hasShipmentType && shipmentTabs.Contains(detailsTab))
            {
                shipmentTabs.TabPages.Remove(detailsTab);
            }

            if (hasShipmentType)
            {
                if (GetSecondaryEditor() == null)
                {
                    // When no details editor exists yet, one is loaded first so the tab is not
                    // inserted empty.
                    UpdateEditor(shipments);
                }

                if (!shipmentTabs.Contains(detailsTab))
                {
                    // The tab goes directly after the first tab, or after the second when the
                    // returns tab is present. For example, with Shipment and Insurance showing,
                    // Customs lands at index 1, between them.
                    shipmentTabs.TabPages.Insert(shipmentTabs.Contains(multiShipmentTab) ? 2 : 1, detailsTab);
                }
            }
        }

        /// <summary>
        /// The refresh timer has fired
        /// </summary>
        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            // The editor is only refreshed directly when no refresh is running and the call is
            // already on the UI thread. Every other case is marshalled to the UI thread through
            // BeginInvoke.
            if (UnlockAllControls())
            {
                RefreshEditor();
                return;
            }

            BeginInvoke(new MethodInvoker(BeginProcessing));
        }

        /// <summary>
        /// Reload the editor for the current shipments
        /// </summary>
        private void RefreshEditor()
        {
            // An empty or missing selection leaves the current editor untouched instead of
            // clearing it.
            if (Shipments == null || !Shipments.Any())
            {
                return;
            }

            ShipmentType2 shipmentType = GetShipmentTypeAdapter(Shipments);
            editorFactory.GetEditor(shipmentType);

            // This uses the same processed-and-permitted test as UpdateEditor, so both paths load
            // the editor in the same mode.
            bool shipmentsProcessed = CollectionCopier.AllMatch(Shipments, s => s.Processed) &&
                Shipments.All(s => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, s.OrderID));

            ShowEditor(Shipments, shipmentType, shipmentsProcessed);
        }

        /// <summary>
        /// The shipments have changed
        /// </summary>
        private void OnShipmentsChanged(object sender, EventArgs e)
        {
            // The tab has to be settled first, because the next check reads whether the details
            // tab is present.
            UpdateProfileTab(Shipments);

            if (shipmentTabs.Contains(detailsTab))
            {
                GetSecondaryEditor().LoadShipments(Shipments, CollectionCopier.AllMatch(Shipments, s => s.Processed));
            }

            RefreshEditor();
        }

        /// <summary>
        /// A tab is being selected, save the changes of the tab being left
        /// </summary>
        private void OnTabSelecting(object sender, TabControlCancelEventArgs e)
        {
            // During Selecting, SelectedTab is still the tab being left. Each branch saves that
            // tab's edits before the new tab shows the shipments.
            if (shipmentTabs.SelectedTab == editTab)
            {
                GetPrimaryEditor()?.SaveToShipments();
            }

            if (shipmentTabs.SelectedTab == detailsTab)
            {
                // Leaving the details tab saves the details editor first, then has the main editor
                // apply its edits on top of the updated shipments.
                GetSecondaryEditor()?.SaveShipments();
                GetPrimaryEditor()?.ApplyEdits();
            }

            if (shipmentTabs.SelectedTab == multiShipmentTab)
            {
                GetPrimaryEditor()?.ApplyEdits();
            }

            if (shipmentTabs.SelectedTab == insuranceTab)
            {
                insuredValueControl.ApplyInsuredValues();
            }
        }

        /// <summary>
        /// Save the user interface to the shipments
        /// </summary>
        private void ResetProfileState()
        {
            // An empty exclusion list means the selected shipment type is also written back,
            // whenever the selector holds a single value.
            ApplyProfileToShipments(Enumerable.Empty<Control>());
        }

        /// <summary>
        /// Save the user interface to the shipments, skipping the given controls
        /// </summary>
        private void ApplyProfileToShipments(IEnumerable<Control> excludedControls)
        {
            // Shipments that the last refresh found deleted from the database are skipped. If none
            // remain, nothing is saved at all.
            List<ShipmentEntity> activeShipments = Shipments.Where(s => !s.DeletedFromDatabase).ToList();

            if (!activeShipments.Any())
            {
                return;
            }

            // The order matters. First the details editor saves, then pending main-editor edits
            // are applied (when on the details or returns tab), then the main editor saves, and
            // the insured values are written last.
            GetSecondaryEditor()?.SaveShipments();

            if (shipmentTabs.SelectedTab == detailsTab || shipmentTabs.SelectedTab == multiShipmentTab)
            {
                GetPrimaryEditor()?.ApplyEdits();
            }

            GetPrimaryEditor()?.SaveToShipments();
            insuredValueControl.ApplyInsuredValues();

            foreach (ShipmentEntity shipment in activeShipments)
            {
                try
                {
                    // Processed shipments keep their stored data. Only unprocessed ones get their
                    // derived data, total weight and type recomputed.
                    if (!shipment.Processed)
                    {
                        ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetails(shipment);
                        shipmentType.UpdateDynamicShipmentData(shipment);
                        shipmentType.UpdateTotalWeight(shipment);

                        // A multi-valued selector holds no single type, so copying it would
                        // overwrite mixed carriers. It is also skipped when the caller excludes
                        // the selector.
                        if (!shipmentTypeSelector.MultiValued && !excludedControls.Contains(shipmentTypeSelector))
                        {
                            shipment.ShipmentTypeCode = (ShipmentTypeCode) shipmentTypeSelector.SelectedValue;
                        }
                    }
                }
                catch (ArgumentNullException ex)
                {
                    // A null-argument failure is logged for that shipment only, and the loop goes
                    // on with the rest.
                    Log.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Save shipments to the database
        /// </summary>
        private bool ProcessShipments(IEnumerable<ShipmentEntity> shipments, bool calculateTotals)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only shipments that are not both processed and unvoided are sent to be processed.
            // For example, from an unprocessed A, a processed B and a processed-then-voided C,
            // only A and C go. The returned flag is CollectionCopier.None applied to the
            // processor's result.
            return CollectionCopier.None(shipmentProcessor.ProcessShipments(shipments.Where(s => !(s.Processed && !s.Voided)), calculateTotals));
        }

        /// <summary>
        /// Request the dialog to be shown
        /// </summary>
        private void OnShowDialog(object sender, EventArgs e)
        {
            messageBus.Send(new ShowDialogMessage(this), ResourceLookup.GetString("", 15));
        }

        /// <summary>
        /// The profile context menu is opening
        /// </summary>
        private void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt on every opening, so it reflects the current profiles and the
            // carriers of the last loaded shipments.
            profileMenu.Items.Clear();

            // Get the distinct list of shipment types being used
            IEnumerable<ShipmentTypeCode> shipmentTypes = ContextShipments
                .Select(s => s.ShipmentTypeCode)
                .Distinct();

            // Load the context menu items for each provider
            AddProfileMenuItems(shipmentTypes);

            // Add a placeholder item if no profiles were added.
            if (profileMenu.Items.Count == 0)
            {
                // A disabled entry appears when no profile matched any loaded carrier, so the menu
                // never shows only the management item.
                profileMenu.Items.Add(new ToolStripMenuItem
                {
                    Text = ResourceLookup.GetString("", 5),
                    Enabled = false
                });
            }

            // The separator and the profile-management entry are always added at the end, whether
            // or not profiles were listed.
            profileMenu.Items.Add(new ToolStripSeparator());
            var manageProfilesMenuItem = new ToolStripMenuItem(ResourceLookup.GetString("", 5));
            manageProfilesMenuItem.Click += new EventHandler(OnShowDialog);
            profileMenu.Items.Add(manageProfilesMenuItem);
        }

        /// <summary>
        /// Load the context menu items based off the loaded shipping profiles
        /// </summary>
        private void AddProfileMenuItems(IEnumerable<ShipmentTypeCode> shipmentTypes)
        {
            // This flag lets a separator go before every carrier group except the first.
            bool isFirstSection = true;

            // Configure the contect menu with the loaded shipping profiles
            foreach (IGrouping<ShipmentTypeCode?, IShippingProfileEntity> profileShipmentType in profileService.GetAllProfiles()
                .Where(p => p.ShippingProfileEntity.ShipmentType.HasValue)
                .Where(p => shipmentTypes.Contains(p.ShippingProfileEntity.ShipmentType.Value))
                .Select(p => p.ShippingProfileEntity)
                .Cast<IShippingProfileEntity>()
                .GroupBy(p => p.ShipmentType)
                .OrderBy(gx => gx.Key.HasValue ? (int) gx.Key.Value : -1))
            {
                if (!isFirstSection)
                {
                    profileMenu.Items.Add(new ToolStripSeparator());
                }

                isFirstSection = false;

                if (profileShipmentType.Key != null)
                {
                    // Each group gets a bold, disabled 6.5-point heading with the carrier's
                    // description, nudged left by the negative margin.
                    using (var fontFamily = new FontFamily(ResourceLookup.GetString("", 0)))
                    {
                        var labelItem = new ToolStripLabel(EnumDescriptions.GetDescription(profileShipmentType.Key.Value))
                        {
                            Font = new Font(fontFamily, 6.5f, FontStyle.Bold),
                            Margin = new Padding(-4, 2, 2, 2),
                            Enabled = false
                        };

                        profileMenu.Items.Add(labelItem);
                    }
                }

                // Sorting descending on the primary flag lists a carrier's primary profile first,
                // then the rest by name.
                foreach (IShippingProfileEntity profile in profileShipmentType
                    .OrderByDescending(p => p.ShipmentTypePrimary)
                    .ThenBy(p => p.Name))
                {
                    AddProfileMenuItem(profile, profileMenu);
                }
            }
        }

        /// <summary>
        /// Add a new menu item for a profile
        /// </summary>
        private void AddProfileMenuItem(IShippingProfileEntity profile, ContextMenuStrip contextMenuStrip)
        {
            var item = new ToolStripMenuItem(profile.Name);
            // The profile travels in Tag, so the shared click handler can tell which profile was
            // picked.
            item.Tag = profile;
            item.Click += new EventHandler(OnProfileMenuItemClick);

            contextMenuStrip.Items.Add(item);
        }

        /// <summary>
        /// Enable/disable buttons
        /// </summary>
        private void UpdateButtonStates()
        {
            // All/some unprocessed - at least one is unprocessed
            bool processEnabled = false;

            // All/some rateable - at least one can be rated
            bool rateEnabled = false;

            // At least one is processed and not voided
            bool printEnabled = false;

            // At least one can be voided by the user
            bool voidEnabled = false;

            // Permissions must hold for every selected shipment's order. With no shipments, All
            // returns true, so Process All stays enabled while the other flags stay false.
            bool canEdit = Shipments.All(s => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, s.OrderID));
            bool canVoid = Shipments.All(s => UserSession2.Security.HasPermission(PermissionType.ShipmentsVoidDelete, s.OrderID));

            foreach (ShipmentEntity shipment in Shipments)
            {
                // The fields do not match the button captions set in the designer: helpLink is
                // captioned Process, rateButton Print and actionButton Void.
                if (!shipment.Processed && canEdit)
                {
                    processEnabled = true;
                }

                // Shipments without a carrier cannot enable rating, printing or voiding.
                if (shipment.ShipmentTypeCode != ShipmentTypeCode.None)
                {
                    if (!shipment.Processed && shipmentTypeManager.GetShipmentTypeDetails(shipment).SupportsGetRates)
                    {
                        rateEnabled = true;
                    }

                    if (shipment.Processed && !shipment.Voided)
                    {
                        printEnabled = true;
                    }

                    if (shipment.Processed && !shipment.Voided && canVoid)
                    {
                        voidEnabled = true;
                    }
                }
            }

            processAllButton.Enabled = canEdit;
            helpLink.Enabled = processEnabled;

            // Only show rating on the edit tab, and only if a shipment can be rated
            ratesSplitContainer.Panel2Collapsed = shipmentTabs.SelectedTab != editTab || !rateEnabled;

            rateButton.Enabled = printEnabled;
            actionButton.Enabled = voidEnabled;

            // Update repaints the form at once, so the new enabled states show before the next
            // message-loop pass.
            Update();
        }

        /// <summary>
        /// Update the user interface layout based on the permissions of the user
        /// </summary>
        private void UpdateLayout()
        {
            bool canEdit;
            bool canVoid;

            // Unlike UpdateButtonStates, this needs the permission on only one selected shipment's
            // order. With nothing selected, it looks at every store instead.
            if (shipmentGrid.GetSelectedItems().Any())
            {
                canEdit = shipmentGrid.GetSelectedItems().Any(item => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, item.Shipment.OrderID));
                canVoid = shipmentGrid.GetSelectedItems().Any(item => UserSession2.Security.HasPermission(PermissionType.ShipmentsVoidDelete, item.Shipment.OrderID));
            }
            else
            {
                canEdit = StoreLookup.GetAllStores().Any(store => UserSession2.Security.HasPermission(PermissionType.ShipmentsCreateEditProcess, store.StoreID));
                canVoid = StoreLookup.GetAllStores().Any(store => UserSession2.Security.HasPermission(PermissionType.ShipmentsVoidDelete, store.StoreID));
            }

            actionButton.Visible = canVoid;
            headerPanel.Visible = canEdit;

            // Re-do how everything is laid out
            leftSplitter.Width = (canEdit ? headerPanel.Left : headerPanel.Right) - leftSplitter.Left;
            leftSplitter.Refresh();
        }

        /// <summary>
        /// Shipments were selected
        /// </summary>
        private void OnShipmentSelected(object sender, SelectionEventArgs e)
        {
            shipmentGrid.SelectShipments(e.GetSelection());
            shipmentGrid.ScrollToShipments(e.GetSelection());
        }

        /// <summary>
        /// Shipments were updated
        /// </summary>
        private void OnShipmentsUpdated(object sender, EventArgs e)
        {
            UpdateLayout();

            // The cast assumes this handler is only attached to events that carry
            // ShipmentsEventArgs. Other arguments would throw InvalidCastException.
            foreach (ShipmentEntity shipment in ((ShipmentsEventArgs) e).GetPrimaryShipments())
            {
                // Every primary shipment from the update is handed to the ShipSense engine.
                shipSenseEngine.AddShipment(shipment);
            }
        }

        /// <summary>
        /// Gets the shipment type for the given shipments
        /// </summary>
        private ShipmentType2 GetShipmentTypeAdapter(IEnumerable<ShipmentEntity> selectedShipments)
        {
            // -1 marks "no shipment seen yet", which assumes no shipment type uses that code.
            int commonType = -1;

            // If there are multiple, they have to all be the same carrier
            foreach (ShipmentEntity shipment in selectedShipments)
            {
                if (commonType == -1)
                {
                    commonType = shipment.ShipmentType;
                }
                else
                {
                    if (commonType != shipment.ShipmentType)
                    {
                        // For example, types 3 and 3 yield the adapter for code 3, while 3 and 5
                        // return null at the first mismatch. An empty list returns null further
                        // down.
                        return null;
                    }
                }
            }

            if (commonType == -1)
            {
                return null;
            }

            return shipmentTypeManager.GetShipmentTypeDetailsByCode((ShipmentTypeCode) commonType);
        }

        /// <summary>
        /// The common RequestedShipping value for the given shipments - empty string if none
        /// </summary>
        private static string GetCommonRequestedShipping(IEnumerable<IShipmentEntity> shipmentEntities)
        {
            string commonValue = null;

            foreach (IShipmentEntity shipment in shipmentEntities)
            {
                // The order attached to the shipment is used when present. Otherwise it is loaded
                // by OrderID.
                IOrderEntity order = shipment.Order ?? OrderLoader.GetEntity(shipment.OrderID) as IOrderEntity;

                // A null value on the first order leaves commonValue null, so the next order's
                // value becomes the one compared against.
                if (commonValue == null)
                {
                    commonValue = order.RequestedShipping;
                }
                else if (!commonValue.Equals(order.RequestedShipping))
                {
                    return "<Multiple Values>";
                }
            }

            // Results: no shipments gives an empty string, differing values give "<Multiple
            // Values>", and an empty value gives "<No Value>". A 75-character value is cut to its
            // first 60 characters followed by "<...>".
            if (commonValue == null)
            {
                return string.Empty;
            }

            if (commonValue.Length == 0)
            {
                return "<No Value>";
            }

            if (commonValue.Length > 60)
            {
                return string.Format("{0}<...>", commonValue.Substring(0, 60));
            }

            return commonValue;
        }

        /// <summary>
        /// Send the processed shipments selected in the grid
        /// </summary>
        private void OnRequestShipments(object sender, EventArgs e)
        {
            // This handler sits on the button captioned Print. It sends only selected shipments
            // that are processed and not voided.
            IEnumerable<ShipmentEntity> processedShipments = shipmentGrid.GetSelectedShipments().Where(s => s.Processed && !s.Voided);

            messageBus.Send(new ShipmentsMessage(this, processedShipments), ResourceLookup.GetString("", 7));
        }

        /// <summary>
        /// Refresh the rates for the current selection
        /// </summary>
        private void RefreshFromSelection()
        {
            ScheduleRateRefresh(true);
        }

        /// <summary>
        /// Attempt to start a rate refresh
        /// </summary>
        private void ScheduleRateRefresh(bool reload)
        {
            // In read-only mode, no rating is scheduled and the rates message is left as it is.
            if (isReadOnly)
            {
                return;
            }

            // Stopping first restarts the 500 ms interval, so quick successive changes lead to
            // only one rate request.
            refreshTimer.Stop();

            // Rates are only fetched for exactly one shipment. More than one shows a message, and
            // none clears it.
            if (Shipments.Count > 1)
            {
                SetRatesMessage(ResourceLookup.GetString("", 7));
                return;
            }

            if (Shipments.Count == 0)
            {
                SetRatesMessage(string.Empty);
                return;
            }

            if (reload)
            {
                // On reload, the user's entries are saved first and the first shipment is cloned.
                // The background rating then works on its own copy, not on the entity the editors
                // are bound to.
                ResetProfileState();

                ShipmentEntity shipment = Shipments.First();
                CurrentShipment = EntityCollectionHelper.Clone(shipment);
            }

            // No new tick is armed while the window closes, so no rating starts during shutdown.
            if (!isClosing)
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// Event for when the rate timer has fired
        /// </summary>
        private void OnRateTimerTick(object sender, EventArgs e)
        {
            ShipmentEntity shipment = CurrentShipment;
            ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetails(shipment);

            // The timer is stopped so that each scheduled refresh fires only once.
            refreshTimer.Stop();

            // While a previous request is still running, the refresh is rescheduled without
            // reloading. It tries again after another interval on the same copied shipment.
            if (RateWorker != null && RateWorker.IsBusy)
            {
                ScheduleRateRefresh(false);
                return;
            }

            bool reloadRequested = false;

            // If its does not support getting rates, no biggie
            if (!shipmentType.SupportsGetRates || shipment.Processed)
            {
                return;
            }

            // The finished worker from the last request is disposed before a new one replaces it.
            if (RateWorker != null)
            {
                RateWorker.Dispose();
            }

            RateWorker = new BackgroundWorker
            {
                WorkerReportsProgress = false,
                WorkerSupportsCancellation = true
            };

            RateWorker.RunWorkerCompleted += (s, args) => HandleRateCompleted(args, !reloadRequested);
            // DoWork runs on a background thread and gets rates for the shipment passed as its
            // argument, which is CurrentShipment.
            RateWorker.DoWork += (s, args) =>
            {
                ShipmentEntity rateShipment = (ShipmentEntity) args.Argument;
                args.Result = ShipmentTypeManager2.GetRates(rateShipment, shipmentTypeManager.GetShipmentTypeDetails(rateShipment));
            };

            // The loading indicator turns on here and is cleared in HandleRateCompleted, but only
            // when that result is shown.
            rateControl.IsLoading = true;

            RateWorker.RunWorkerAsync(shipment);
        }

        /// <summary>
        /// The background task to load the rates has completed
        /// </summary>
        private void HandleRateCompleted(RunWorkerCompletedEventArgs e, bool showResults)
        {
            // Ignore the result if another load is pending
            if (showResults && !refreshTimer.Enabled)
            {
                rateControl.IsLoading = false;

                ObjectDisposedException disposedException = e.Error as ObjectDisposedException;

                // A disposed-object error from the worker while closing is logged and its result
                // ignored.
                if (isClosing && disposedException != null)
                {
                    Log.Error(ResourceLookup.GetString("", 12), disposedException);
                    return;
                }

                try
                {
                    RateResult rateResult = e.Result as RateResult;

                    // Anything that is not a RateResult, including a missing result after an
                    // error, publishes nothing.
                    if (rateResult != null)
                    {
                        PublishRates(rateResult);
                        OnRatesRetrieved(rateResult);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    // Doesn't matter - the form is closing
                    if (isClosing)
                    {
                        Log.Error(ResourceLookup.GetString("", 12), ex);
                    }
                    else
                    {
                        // Outside of closing, a disposed-object failure while showing rates is not
                        // expected here, so it is rethrown to the caller.
                        throw;
                    }
                }
            }
        }
    }
}

/*
 * Wires the main window's ribbon and menus to the rest of the application. It rebuilds action
 * buttons and the secondary, status and trigger menus from the current actions and selection. It
 * keeps the status labels, editing context and enabled states in step with the filter
 * coordinator's selection and mode. It also handles the account, connection, administration,
 * options and help commands. Most handlers read the selection from filterCoordinator at the moment
 * they run and resolve services from a short-lived ApplicationContainer scope. Commands that
 * change the database, connection or accounts run inside a BusyForm, save the layout while logged
 * on, and only then reset, restart or shut down the session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.ApplicationCore.Help;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Users;
using TD.SandDock;
using Button = Divelements.SandRibbon.Button;
using ComboBox = Divelements.SandRibbon.ComboBox;
using Label = Divelements.SandRibbon.Label;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia
{
    /// <summary>
    /// Contains menus and commands at their respective location in the ribbon based ui.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Is the order lookup currently visible on a dock window
        /// </summary>
        public bool IsActive() => dockControlLazy.Value?.IsOpen ?? false;

        /// <summary>
        /// Activate the home tab
        /// </summary>
        public void Hide()
        {
            // Ribbon members may only be touched on the thread that created the control, so a call
            // from another thread is marshalled over before the tab is changed.
            if (ribbon.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run Hide again, where InvokeRequired is
                // false and the else branch does the work.
                ribbon.Invoke(new MethodInvoker(Hide));
            }
            else
            {
                ribbon.SelectedTab = homeTab;
            }
        }

        /// <summary>
        /// Update the title bar of the main window
        /// </summary>
        public void Show()
        {
            // Batch mode is checked first, so in batch mode both labels are shown even when
            // IsMinimized() would also be true.
            if (UIMode == Settings.UIMode.Batch)
            {
                statusLabel.Visible = true;
                // The status text is built from the coordinator's UI mode description and its
                // database description.
                statusLabel.Text = string.Format(
                    MainFormStrings.TitleUsingDatabaseFormat,
                    EnumDescriptions.GetDescription(filterCoordinator.GetUIMode()),
                    filterCoordinator.GetDatabaseDescription());

                selectionLabel.Visible = true;
                // The selection label shows how many items are currently selected.
                selectionLabel.Text = string.Format(
                    MainFormStrings.TitleLoggedInUnformattedFormat, filterCoordinator.GetSelection().GetCount());
                return;
            }

            // Outside batch mode, a minimized window shows only the selected order id and hides
            // the selection count.
            if (IsMinimized())
            {
                statusLabel.Visible = true;
                statusLabel.Text = string.Format(MainFormStrings.SearchTitleFormat, orderLookupState.SelectedOrderId);

                selectionLabel.Visible = false;
                return;
            }

            // In every other case both labels are hidden, so no text from an earlier mode stays
            // visible.
            statusLabel.Visible = false;
            selectionLabel.Visible = false;
        }

        /// <summary>
        /// Find the first dock control that matches
        /// </summary>
        private DockControl FindVisibleDock() => GetDockControls().FirstOrDefault(MatchesName);

        /// <summary>
        /// Check whether the given orders have pending content changes
        /// </summary>
        private bool HasPendingOrderChanges(IEnumerable<long> keys)
        {
            // The scope is disposed when the block ends, so the resolved query lives only for this
            // one call.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                OperationResult result = lifetimeScope.Resolve<IContentQuery>().GetContentResult(keys);
                // The answer is simply whether the content query for these keys succeeded.
                return result.IsSuccess;
            }
        }

        /// <summary>
        /// Check whether the selected order has content status changes
        /// </summary>
        private bool HasSelectedOrderChanges(IEnumerable<long> keys)
        {
            // A multi-key selection is answered with false without querying anything; zero or one
            // key goes on to the status query.
            if (keys.HasMoreThan(1))
            {
                return false;
            }

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                OperationResult result = lifetimeScope.Resolve<IContentStatusQuery>().GetContentStatus(keys);
                return result.IsSuccess;
            }
        }

        /// <summary>
        /// Update the editing context of the ribbon
        /// </summary>
        private void UpdateEditingContext()
        {
            // The count is read once and used by the check below, after the enabled states have
            // been refreshed.
            int currentCount = filterCoordinator.GetSelection().GetCount();

            // Enabled states are updated on every call, before the early return, so buttons follow
            // the selection even when no editing context is shown.
            actionBinder.UpdateEnabledStates(filterCoordinator.GetSelection(), filterCoordinator.ActiveFilterTarget);

            // The editing context is cleared when nothing is selected, when the coordinator is not
            // in batch mode, or when the lookup dock is not open (IsActive); all three must pass
            // for it to be shown.
            if (currentCount == 0 || filterCoordinator.GetUIMode() != Settings.UIMode.Batch || !IsActive())
            {
                ribbon.SetEditingContext(null);
                return;
            }

            // The label passed here has to match an EditingContext registered earlier by
            // AddEditingContext.
            ribbon.SetEditingContext(MainFormStrings.LabelEditingContext);
        }

        /// <summary>
        /// Add the editing context to the ribbon
        /// </summary>
        private void AddEditingContext()
        {
            // Registers a light blue editing context with the ribbon; both text arguments come
            // from the same resource lookup.
            ribbon.EditingContexts.Add(new EditingContext(ResourceLookup.CreateTimeout("", 18), ResourceLookup.CreateTimeout("", 18), Color.LightBlue));
        }

        /// <summary>
        /// Let the interaction controls of the open dock windows update
        /// </summary>
        private void RunDockInteractions()
        {
            // The dock windows are filtered to open ones with exactly one child, that child is
            // cast to ApplicationInteraction, and non-matching ones are dropped; ToList takes a
            // snapshot before any update runs.
            foreach (ApplicationInteraction interaction in GetDockControls()
                .Where(IsOpenWithSingleControl)
                .Select(GetInteractionControl)
                .Where(HasInteractionControl)
                .ToList())
            {
                // The logon check runs per item: if the user is logged off, the method returns on
                // the first item and no panel is updated; with no matching panels the check is
                // never made.
                if (!UserSession2.IsLoggedOn())
                {
                    return;
                }

                // Each panel is given the same active filter target and current selection.
                interaction.UpdateFilterView(filterCoordinator.ActiveFilterTarget, filterCoordinator.GetSelection());
            }
        }

        /// <summary>
        /// Whether the dock window is open and hosts a single control (as GetInteractionPanels takes them)
        /// </summary>
        private static bool IsOpenWithSingleControl(DockControl dockControl) => dockControl.IsOpen && dockControl.Controls.Count == 1;

        /// <summary>
        /// The interaction control the dock window hosts, or null
        /// </summary>
        private static ApplicationInteraction GetInteractionControl(DockControl dockControl) => dockControl.Controls[0] as ApplicationInteraction;

        /// <summary>
        /// Whether there is an interaction control
        /// </summary>
        private static bool HasInteractionControl(ApplicationInteraction interaction) => interaction != null;

        /// <summary>
        /// Check the dock menu items of the docked windows
        /// </summary>
        private void SyncDockMenuChecks(object sender, BeforePopupEventArgs e)
        {
            // Runs just before the dock menu pops up, so the check marks reflect the dock windows'
            // state at that moment.
            foreach (MenuItem menuItem in dockMenu.Items)
            {
                // Every item in dockMenu must carry its DockControl in Tag; any other Tag makes
                // this cast throw.
                DockControl dockControl = (DockControl) menuItem.Tag;
                // An item is checked when its window is docked anywhere, that is when its
                // DockSituation is anything other than None.
                menuItem.Checked = dockControl.DockSituation != DockSituation.None;
            }
        }

        /// <summary>
        /// An interaction was requested
        /// </summary>
        private void HandleInteractionRequested(object sender, InteractionEventArgs e)
        {
            // Both option flags are refreshed before the message is shown, so the user sees the
            // updated view behind the message.
            DispatchRefresh(OptionFlags.Primary | OptionFlags.Secondary);
            e.ShowMessage(this);
        }

        /// <summary>
        /// Find the popup that holds the given combo box
        /// </summary>
        private Popup FindParentPopup(ComboBox comboBox)
        {
            // A throwaway label is added to the combo box only to read the item chain above it.
            Label label = new Label();
            comboBox.Items.Add(label);

            // The label's parent is the combo box's container, and that item's parent is taken as
            // the popup; if it is not a Popup, the result is null.
            Popup popup = label.ParentItem.ParentItem as Popup;

            // The temporary label is removed again, so the combo box items are left as they were
            // before the call.
            comboBox.Items.Remove(label);

            return popup;
        }

        /// <summary>
        /// Fills in the secondary actions popup
        /// </summary>
        private void OnSecondaryPopupOpening(object sender, BeforePopupEventArgs e)
        {
            // The menu is rebuilt every time before it opens, so its commands always match the
            // current selection.
            RebuildSecondaryActionMenu();
        }

        /// <summary>
        /// Handles the menu-opened event and rebuilds the same secondary menu as the popup handler
        /// above.
        /// </summary>
        private void OnSecondaryMenuOpened(object sender, EventArgs e)
        {
            RebuildSecondaryActionMenu();
        }

        private void RebuildSecondaryActionMenu()
        {
            // The scope is not disposed here; it is handed on to ConfigureInteractionMenu together
            // with the commands resolved from it.
            ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope();

            // The commands offered depend on the selection at the moment the menu is rebuilt.
            IEnumerable<ICommand2> commands = actionProvider.GetCommands(filterCoordinator.GetSelection(), lifetimeScope);

            // Clicking a command item leads to OnSecondaryActionsRequestedAsync.
            ConfigureInteractionMenu(commands, secondaryMenuItem, secondaryPopup, OnSecondaryActionsRequestedAsync, lifetimeScope);
        }

        /// <summary>
        /// Fills in the statuses that can be set to the Statuses popup
        /// </summary>
        private void OnStatusPopupOpening(object sender, BeforePopupEventArgs e)
        {
            RebuildStatusPresetMenu();
        }

        /// <summary>
        /// Handles the menu click and rebuilds the same status preset menu as the popup handler
        /// above.
        /// </summary>
        private void OnStatusMenuClicked(object sender, EventArgs e)
        {
            RebuildStatusPresetMenu();
        }

        private void RebuildStatusPresetMenu()
        {
            // Presets are built for orders in the coordinator's current stores; no lifetime scope
            // is passed, unlike the secondary menu.
            ConfigureInteractionMenu(StatusPresetMenus.BuildMenu(StatusPresetTarget.Order, filterCoordinator.GetCurrentStoreIDs(), true), statusMenuItem, statusPopup, new EventHandler(OnStatusPresetsRequestedAsync), null);
        }

        /// <summary>
        /// A secondary action was clicked: run its command against the selection
        /// </summary>
        private async void OnSecondaryActionsRequestedAsync(object sender, EventArgs e)
        {
            // The wait cursor is set before the await, so it shows while the command starts.
            Cursor.Current = Cursors.WaitCursor;
            // The keys are read when the item is clicked, and HandleInteractionRequested is passed
            // in as the callback for any interaction the command raises.
            await InteractionContextFactory.GetMenuItem(sender).ExecuteAsync(this, filterCoordinator.GetSelection().GetKeys(), HandleInteractionRequested);
        }

        /// <summary>
        /// A status preset was clicked: apply it to the selection
        /// </summary>
        private async void OnStatusPresetsRequestedAsync(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Runs the clicked preset the same way as a secondary action: current keys plus the
            // same interaction callback.
            await InteractionContextFactory.GetMenuItem(sender).ExecuteAsync(this, filterCoordinator.GetSelection().GetKeys(), HandleInteractionRequested);
        }

        /// <summary>
        /// Update the Actions menu
        /// </summary>
        [ResultCache]
        [ActionTiming]
        private void RebuildActionsRibbon()
        {
            // userActions is a deferred query, so every later Where, Any and foreach enumerates
            // GetActions again and creates the user triggers anew.
            IEnumerable<ActionTriggerPair<ActionEntity, UserInitiatedTrigger>> userActions = ActionManager.GetActions()
                .Where(IsEnabledUserTrigger)
                .Select(CreateUserTrigger);

            // Only actions marked to show on the ribbon get buttons; the menu lists further down
            // filter userActions separately.
            IEnumerable<ActionTriggerPair<ActionEntity, UserInitiatedTrigger>> actions = userActions.Where(ShowsOnRibbon);

            // The chunk is found by its title text; SingleOrDefault returns null when there is
            // none and throws if two chunks share that title.
            RibbonChunk chunk = actionsTab.Chunks.Cast<RibbonChunk>()
                .Where(chunkInTab => chunkInTab.Text == StringTableType.MainForm.ToString())
                .SingleOrDefault();

            // Remove a chunk and all the buttons in it if no actions are enabled
            if (chunk != null)
            {
                // ToList copies the buttons first, so disposing them does not change the
                // collection being looped over.
                foreach (Button button in chunk.Items.OfType<Button>().ToList())
                {
                    // Buttons are matched to actions by trigger Guid here, while the lookup
                    // further down matches them by the ActionID in Tag.
                    IEnumerable<ActionTriggerPair<ActionEntity, UserInitiatedTrigger>> buttonActions = actions.Where(a => a.Trigger.Guid == button.Guid);
                    if (!buttonActions.Any())
                    {
                        // Should call Dispose() on the menu item
                        button.Dispose();
                    }
                }

                // With no ribbon actions left, the whole chunk is taken off the tab, and chunk
                // still refers to the removed chunk.
                if (!actions.Any())
                {
                    // Need to have actions
                    actionsTab.Chunks.Remove(chunk);
                }
            }

            // On demand creation of the chunk
            if (actions.Any())
            {
                // On demand create
                if (chunk == null)
                {
                    // A new chunk gets the same title the lookup above searches for, so the next
                    // rebuild finds it again.
                    chunk = new RibbonChunk
                    {
                        Text = StringTableType.MainForm.ToString(),
                        FurtherOptions = false,
                        ItemJustification = ItemJustification.Near
                    };

                    actionsTab.Chunks.Add(chunk);
                }

                // Every action's button is refreshed on each rebuild, whether it already existed
                // or has just been made.
                foreach (ActionTriggerPair<ActionEntity, UserInitiatedTrigger> action in actions)
                {
                    // See if the button already exists
                    Button button = chunk.Items.OfType<Button>().FirstOrDefault(b => (long) b.Tag == action.Action.ActionID);

                    // Create if doesn't
                    if (button == null)
                    {
                        // New buttons store the trigger Guid for the removal check and the
                        // ActionID in Tag for the lookup and the click handler.
                        button = new Button
                        {
                            Guid = action.Trigger.Guid,
                            Tag = action.Action.ActionID,
                            TextContentRelation = TextContentRelation.ImageAboveText
                        };

                        // The handler is attached only when the button is created, so a button
                        // that is reused keeps a single subscription.
                        button.Activate += OnActionButtonActivated;

                        chunk.Items.Add(button);
                    }

                    // The wrapped pieces of the action name are joined with the chunk title string
                    // as the separator.
                    button.Text = string.Join(StringTableType.MainForm.ToString(),
                        StringUtility.WrapAndElipseText(action.Action.Name, 20, 2));
                    // Padding depends on whether the text contains that separator: 8,2,8,2 if it
                    // does, otherwise 3,2,4,14.
                    button.Padding = button.Text.Contains(StringTableType.MainForm.ToString()) ? new WidgetEdges(8, 2, 8, 2) : new WidgetEdges(3, 2, 4, 14);
                    button.Image = action.Trigger.LoadImage();

                    // The selection requirement decides when the button is enabled: Orders maps to
                    // Rejected, any other requirement besides None maps to Expired, and None maps
                    // to Pending.
                    if (action.Trigger.SelectionRequirement != UserInitiatedSelectionRequirement.None )
                    {
                        actionBinder.SetEnabledWhen(button, action.Trigger.SelectionRequirement == UserInitiatedSelectionRequirement.Orders ? InteractionKind.Rejected : InteractionKind.Expired, null);
                    }
                    else
                    {
                        actionBinder.SetEnabledWhen(button, InteractionKind.Pending, null);
                    }
                }

                // Runs only when at least one ribbon action exists.
                RefreshDashboardAndFeatures();
            }

            // The order trigger menu is cleared and refilled from scratch, so it always lists
            // exactly the current matching actions.
            var availableActions = userActions.Where(ShowsOnOrdersMenu);
            orderTriggerMenu.DropDownItems.Clear();
            foreach (var menuAction in availableActions)
            {
                // Each menu item carries the ActionID in Tag, which OnActionMenuItemClicked reads
                // back.
                ToolStripMenuItem item = new ToolStripMenuItem(menuAction.Action.Name, menuAction.Trigger.LoadImage());
                item.Tag = menuAction.Action.ActionID;
                item.Click += OnActionMenuItemClicked;

                orderTriggerMenu.DropDownItems.Add(item);
            }

            // The shipment trigger menu is rebuilt the same way from the actions marked for the
            // customers menu.
            var additionalActions = userActions.Where(ShowsOnCustomersMenu);
            shipmentTriggerMenu.DropDownItems.Clear();
            foreach (var menuAction in additionalActions)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(menuAction.Action.Name, menuAction.Trigger.LoadImage());
                item.Tag = menuAction.Action.ActionID;
                item.Click += OnActionMenuItemClicked;

                shipmentTriggerMenu.DropDownItems.Add(item);
            }

            // Runs after both menus have been refilled.
            appearanceSettings.UpdateDropDownVisibility();
        }

        /// <summary>
        /// A UI action was initiated from the user
        /// </summary>
        private void OnActionButtonActivated(object sender, EventArgs e)
        {
            // Tag always holds a long here, because RebuildActionsRibbon set it to the ActionID
            // when it created the button.
            long actionID = (long) ((Button) sender).Tag;
            ExecuteAction(actionID);
        }

        /// <summary>
        /// A UI action was initiated from the user
        /// </summary>
        private void OnActionMenuItemClicked(object sender, EventArgs e)
        {
            // Tag was set to the ActionID when RebuildActionsRibbon created the menu item.
            long actionID = (long) ((ToolStripMenuItem) sender).Tag;
            ExecuteAction(actionID);
        }

        /// <summary>
        /// Perform the action with the given id
        /// </summary>
        private void ExecuteAction(long actionID)
        {
            // Both the ribbon buttons and the menu items run the action against the keys selected
            // at the moment of the click.
            Cursor.Current = Cursors.WaitCursor;
            ActionExecutor.Execute(actionID, filterCoordinator.GetSelection().GetKeys());
        }

        /// <summary>
        /// The user menu is opening
        /// </summary>
        private void OnUserMenuOpening(object sender, BeforePopupEventArgs e)
        {
            // The main menu item is updated first, then the user item is hidden if the user is
            // logged off; this handler never makes it visible again.
            UpdateMainMenuState();

            if (!UserSession2.IsLoggedOn())
            {
                userMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Update the menu UI
        /// </summary>
        private void UpdateMainMenuState()
        {
            // The item is shown only while a connection instance is active.
            mainMenuItem.Visible = ConnectionManager3.HasActiveInstance();

            // Without an active instance the text keeps whatever value it had before.
            if (ConnectionManager3.HasActiveInstance())
            {
                // The text is chosen by whether a user session is logged on.
                if (UserSession2.IsLoggedOn())
                {
                    mainMenuItem.Text = MainFormStrings.MenuRestartWhenDownloadFinishedLogoffLoginActivate;
                }
                else
                {
                    mainMenuItem.Text = MainFormStrings.MenuRestartWhenDownloadFinishedLoginActivate;
                }
            }
        }

        /// <summary>
        /// User initiated logon
        /// </summary>
        private void OnAccountClicked(object sender, EventArgs e)
        {
            // One command toggles the session: it begins a session when logged off and logs off
            // otherwise.
            if (!UserSession2.IsLoggedOn())
            {
                BeginSession();
            }
            else
            {
                LogOff(true);
            }
        }

        /// <summary>
        /// Open the connection settings
        /// </summary>
        private void OnConnectionSettingsClicked(object sender, EventArgs e)
        {
            bool databaseChanged = false;
            bool connectionChanged = false;

            // If this form does not own the busy state, the command does nothing and no setup
            // runs.
            using (BusyForm busyForm = new BusyForm(ResourceLookup.CreateTimeout("", 16), this))
            {
                if (!busyForm.IsOwner)
                {
                    return;
                }

                // The layout is saved before setup so it is not lost if the session is reset
                // below.
                if (UserSession2.IsLoggedOn())
                {
                    SaveUserLayout();
                }

                databaseChanged = RunDatabaseSetup();
                // A connection change is reported by the busy form, while a database change comes
                // from the result of RunDatabaseSetup.
                connectionChanged = busyForm.HasChanged;

                if (databaseChanged || connectionChanged)
                {
                    // Either kind of change resets the session while the busy form is still open.
                    UserSession2.Reset();
                }
            }

            // A database change takes precedence: for example, with both flags true a new session
            // begins if an instance is active, and no shutdown happens.
            if (databaseChanged)
            {
                if (ConnectionManager3.HasActiveInstance())
                {
                    BeginSession();
                }
            }
            else if (connectionChanged)
            {
                // Only a connection change without a database change shuts down for a database
                // change.
                ShutdownForDatabaseChange();
            }
        }

        /// <summary>
        /// Open the user administration
        /// </summary>
        private void OnUserAdministrationClicked(object sender, EventArgs e)
        {
            // Users without sysadmin rights get an error and the dialog is never opened.
            if (!ConnectionManager3.GetActiveInstance().HasSysadminRights())
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", 9));
                return;
            }

            // The user list opens only if this form owns the busy state.
            using (BusyForm busyForm = new BusyForm(ResourceLookup.CreateTimeout("", 9), this))
            {
                if (!busyForm.IsOwner)
                {
                    return;
                }

                using (UserListForm dlg = new UserListForm())
                {
                    dlg.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Open the account administration
        /// </summary>
        private void OnAccountAdministrationClicked(object sender, EventArgs e)
        {
            // Same rights check as user administration, with its own error text.
            if (!ConnectionManager3.GetActiveInstance().HasSysadminRights())
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", 0));
                return;
            }

            bool changed = false;

            using (BusyForm busyForm = new BusyForm(ResourceLookup.CreateTimeout("", 0), this))
            {
                if (!busyForm.IsOwner)
                {
                    return;
                }

                // The layout is saved before the dialog, because a change logs the user off below.
                if (UserSession2.IsLoggedOn())
                {
                    SaveUserLayout();
                }

                using (UserListForm dlg = new UserListForm())
                {
                    // Either an OK result or a change reported by the busy form marks the accounts
                    // as changed.
                    if (dlg.ShowDialog(this) == DialogResult.OK || busyForm.HasChanged)
                    {
                        changed = true;
                    }
                }
            }

            // The session is restarted only after the busy form has been disposed: logoff first,
            // then a new session.
            if (changed)
            {
                UserSession2.Logoff(false);
                BeginSession();
            }
        }

        /// <summary>
        /// Open the options
        /// </summary>
        private void OnOptionsClicked(object sender, EventArgs e)
        {
            // The current ribbon state is copied into the user's settings first, so the dialog
            // opens with the ribbon as it looks now.
            if (UserSession2.IsLoggedOn())
            {
                UserSession2.GetUser().Settings.MinimizeRibbon = ribbon.Minimized;
                UserSession2.GetUser().Settings.ShowQAToolbarBelowRibbon = ribbon.ToolBarPosition == QuickAccessPosition.Below;
            }

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                using (SettingsForm dlg = new SettingsForm(lifetimeScope))
                {
                    // On Cancel nothing is applied, though the ribbon state copied above stays in
                    // the settings.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        ApplyAppearance();

                        if (UserSession2.IsLoggedOn())
                        {
                            // The settings are pushed back to the ribbon only while logged on, the
                            // same condition under which they were read.
                            ribbon.ToolBarPosition = UserSession2.GetUser().Settings.ShowQAToolbarBelowRibbon ? QuickAccessPosition.Below : QuickAccessPosition.Above;
                            ribbon.Minimized = UserSession2.GetUser().Settings.MinimizeRibbon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Show the help download dialog
        /// </summary>
        private void OnShowHelpClicked(object sender, EventArgs e)
        {
            // Shows the help download dialog, owned by this window.
            new HelpDocumentDownloader().ShowDownloadDialog(this);
        }

        /// <summary>
        /// Open the support page
        /// </summary>
        private void OpenSupportPage(object sender, EventArgs e)
        {
            // Each link command opens an address from the resource lookup, with this window as
            // owner.
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", 8), this);
        }

        /// <summary>
        /// Help was requested
        /// </summary>
        private void OnHelpRequested(object sender, HelpEventArgs e)
        {
            // Passes null as EventArgs; OpenHelpPage does not use its arguments.
            OpenHelpPage(sender, null);
        }

        /// <summary>
        /// Open the help page
        /// </summary>
        private void OpenHelpPage(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", 14), this);
        }

        /// <summary>
        /// Show the about dialog
        /// </summary>
        private void OnAboutClicked(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The dialog is resolved from a fresh scope that is disposed once the dialog has
                // been shown.
                lifetimeScope.Resolve<IHelpDialog>().ShowDialog();
            }
        }

        /// <summary>
        /// Open the training page
        /// </summary>
        private void OnTrainingClicked(object sender, EventArgs e)
        {
            // Opens the training address from the resource lookup.
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", 5), this);
        }

        /// <summary>
        /// Open the forums page
        /// </summary>
        private void OnForumsClicked(object sender, EventArgs e)
        {
            // Opens the forums address from the resource lookup.
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", 12), this);
        }

        /// <summary>
        /// Open the contact page
        /// </summary>
        private void OnContactClicked(object sender, EventArgs e)
        {
            // Opens the contact address from the resource lookup.
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", 10), this);
        }
    }
}

/*
 * Edits one store in a modal dialog whose page navigator holds details, settings, connection,
 * status preset and license pages. The constructor finds the store type and picks the opening
 * page. OnLoad fills each page from the store and builds the controls that the store type
 * supplies. OnOK writes the controls back into the store, validates, and saves the presets and the
 * store through one adapter before committing. When the connection page is involved in a page
 * change, and again on OK, the connection check runs with OK and Cancel disabled and a wait cursor
 * shown. Closing without an OK result rolls back the store entity, so edits made in the controls
 * stay pending on it until then.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Editions.Freemium;
using RenvaTia.Messaging.Messages;
using RenvaTia.Properties;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using RenvaTia.Warehouse.Configuration.Stores;
using AddressValidationSetting = Selteza.Shared.Enums.AddressValidationStoreSettingType;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// The form edits the StoreEntity passed to its constructor in place rather than working on a
    /// copy, which is why OnClosed must roll it back when the dialog is not confirmed.
    /// </summary>
    public class StoreEditorForm : Form
    {
        // The store being edited.
        private StoreEntity store;

        // The store type for the store being edited.
        private StoreRateResolver storeType;

        // Whether the licensing info has been loaded since it last changed
        private bool licenseLoaded;

        // The licensing info for the store being edited
        private LicenseValidator licenseHandler;
        /// <summary>
        /// Result of the last license lookup in LoadLicensing; it is cleared to null before each
        /// lookup and stays null when the lookup throws.
        /// </summary>
        private ILicenseOption licenseStatus;

        // User Control to manage communication with their store
        private StoreManagementControl storeCommunicationControl;

        // The controls used to edit the store
        private StoreMaintenanceTask configureOrderNumberControl;
        /// <summary>
        /// Replaced by a fresh instance from the store type each time LoadStoreSettingsControl
        /// runs, which includes every visit to the settings page.
        /// </summary>
        private IStorePanel storeSettingsControl;
        /// <summary>
        /// Null when the store type supplies no additional settings control; UpdatePanelLayout and
        /// SaveStoreData both check for that case.
        /// </summary>
        private StoreCleanupTask additionalSettingsControl;

        /// <summary>
        /// Assigned only in SaveStoreData; true when the domestic setting goes from Disabled or
        /// ManualOnly to ValidateAndNotify or ValidateAndApply. OnOK reads it after committing to
        /// reset the validation status of this store's orders.
        /// </summary>
        private bool stampsDestinationChanged;

        // The vertical space between the panels of the settings page
        private const int PanelSpacing = 10;

        private System.ComponentModel.IContainer components;
        private Button ok;
        private Button cancel;
        private Label labelStatus;
        private TextBox licenseDisplayTextbox;
        private Label labelLicense;
        private Label storeTypeName;
        private Label storeName;
        private PictureBox headerImage;
        private StoreContactControl contactControl;
        private TabControl statusTabControl;
        private TabPage orderStatusTab;
        private TabPage itemStatusTab;
        private StatusPresetsControl statusControl;
        private StatusPresetsControl itemStatusControl;
        private PageNavigator pageNavigator;
        private PagePanel detailsPage;
        private PagePanel connectionPage;
        private PagePanel statusPresetsPage;
        private PagePanel licensePage;
        private PictureBox orderStatusInfoImage;
        private Label orderStatusNoteText;
        private Label orderStatusNoteLabel;
        private PictureBox itemStatusInfoImage;
        private Label itemStatusNoteText;
        private Label itemStatusNoteLabel;
        private Label licenseInfo;
        private PagePanel settingsPage;
        private SectionHeader enabledHeader;
        private SectionHeader addressValidationHeader;
        private Label disabledInfoLabel;
        private HelpLink2 enabledHelpLink;
        private CheckBox storeDisabled;
        private Panel enabledPanel;
        private StoreAddressEditor addressEditor;
        private Panel addressValidationPanel;
        private ComboBox domesticAddressValidationCombo;
        private Label addressValidationInfoLabel;
        private Panel activityPanel;
        private Button activityButton;
        private Label activityLabel;
        private SectionHeader activityHeader;
        private HelpLink2 activityHelpLink;
        private ComboBox internationalAddressValidationCombo;
        private Label domesticAddressValidationLabel;
        private Label internationalAddressValidationLabel;
        private HyperlinkLabel internationalInfoLink;
        private HyperlinkLabel domesticInfoLink;
        private Panel storeSettingsPanel;
        private SectionHeader storeSettingsHeader;
        private Panel orderNumberPanel;
        private SectionHeader orderNumberHeader;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreEditorForm(StoreEntity store)
            : this(store, StartPanel.Details)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreEditorForm(StoreEntity store, StartPanel initialPanel)
        {
            // The designer controls must exist before the callback, the window state saver and the
            // page selection below can use them.
            InitializeComponent();

            // The navigator awaits this callback before it changes pages, so the connection check
            // can run during navigation.
            pageNavigator.PageChangingCallback = OnPageChanging;
            // Only the size is saved and restored; the designer fixes the width at 795 for both
            // the minimum and the maximum size, so in practice only the height varies.
            WindowStateSaver.Manage(this, WindowStateSaverOptions.Size);

            this.store = store;
            // The store type object is the source of every type-specific control built later:
            // communication, settings, order number and additional settings.
            storeType = StoreShipSettingsLookup.GetStoreType(store);

            // Any value outside the three cases leaves the navigator on the page selected in
            // InitializeComponent, which is the details page because it is added first and
            // SelectedIndex is 0.
            switch (initialPanel)
            {
                case StartPanel.Connection:
                    pageNavigator.SelectPage(connectionPage);
                    return;
                case StartPanel.Details:
                    pageNavigator.SelectPage(detailsPage);
                    return;
                case StartPanel.StatusPresets:
                    pageNavigator.SelectPage(statusPresetsPage);
                    return;
            }
        }

        /// <summary>
        /// Dialog is being loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Stores managed in the hub, other than warehouse stores, get their address
            // validation, order number, enabled and address/contact controls disabled so they
            // can't be edited here.
            if (store.ManagedInHub && store.StoreTypeCode != StoreTypeCode.Warehouse)
            {
                addressValidationPanel.Enabled = false;
                orderNumberPanel.Enabled = false;
                storeDisabled.Enabled = false;
                disabledInfoLabel.Enabled = false;
                addressEditor.Enabled = false;
                contactControl.Enabled = false;
            }

            // The permission demand runs before any store data is placed into the controls.
            UserSession2.GetSecurity().DemandPermission(PermissionType.ManageStores);

            // Update the labels that display the store name and type
            storeName.Text = store.StoreName;
            storeTypeName.Text = storeType.StoreTypeName;

            // The address editor and contact control read from the store here, and OnOK writes
            // them back through SaveStore and SaveToStore.
            addressEditor.LoadStore(store);
            contactControl.LoadFromStore(store);

            // LoadDefaults sets storeDisabled.Checked, which UpdateConnectionPageEnabled below
            // depends on.
            LoadDefaults();

            // The communication control is built per store type and fills the connection page;
            // ValidateConnectionSettings later asks it whether the store is reachable.
            storeCommunicationControl = storeType.CreateStoreCommunicationControl();
            storeCommunicationControl.Dock = DockStyle.Fill;
            storeCommunicationControl.OnStoreSelected(store);

            this.connectionPage.Controls.Add(storeCommunicationControl);

            // Load sub-controls
            statusControl.LoadPresets(store, StatusPresetTarget.Order);
            // Order and order item presets are loaded separately into their two tabs and saved
            // separately in OnOK through the same adapter.
            itemStatusControl.LoadPresets(store, StatusPresetTarget.OrderItem);

            // Setting Checked in LoadDefaults raises CheckedChanged only when the value changes.
            // For an enabled store it stays false and no event fires, so this explicit call keeps
            // the connection page state in step.
            UpdateConnectionPageEnabled();
            // Runs last so the license page is removed only after the rest of the dialog has
            // loaded.
            HideLicensePage();
        }

        /// <summary>
        /// Remove the license page when licensing is not enabled
        /// </summary>
        private void HideLicensePage()
        {
            // Removing the page from the navigator's Controls hides it entirely, so OnPageChanged
            // never loads licensing for it.
            if (!AppContextAccessor.IsLicensingEnabled())
            {
                pageNavigator.Controls.Remove(licensePage);
            }
        }

        /// <summary>
        /// Load the store settings and order number controls onto the settings page
        /// </summary>
        public void LoadAddressPanels(StoreEntity newStore)
        {
            // AmeriCommerce stores get both controls built inline, and their store settings panel
            // is disabled so it is read-only. Every other type goes through the two shared
            // loaders.
            if (newStore.StoreTypeCode == StoreTypeCode.AmeriCommerce)
            {
                storeSettingsControl = storeType.CreateStoreSettingsControl();
                storeSettingsControl.Bind(store);
                // The control is placed 10 pixels below the section header and stretched to the
                // page width minus a 10 pixel margin. With the designer width of 600 that is 600 -
                // 17 - 10 = 573.
                storeSettingsControl.Location = new Point(17, storeSettingsHeader.Bottom + 10);
                storeSettingsControl.Width = settingsPage.Width - storeSettingsControl.Location.X - 10;
                storeSettingsControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                storeSettingsPanel.Controls.Add(storeSettingsControl as Control);

                // Only the store settings panel is disabled here; the order number control added
                // next stays editable.
                storeSettingsPanel.Enabled = false;

                configureOrderNumberControl = storeType.CreateOrderNumberIdentifierControl();
                configureOrderNumberControl.Location = new Point(19, orderNumberHeader.Bottom + 10);
                configureOrderNumberControl.Width = settingsPage.Width - configureOrderNumberControl.Location.X - 10;
                configureOrderNumberControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                orderNumberPanel.Controls.Add(configureOrderNumberControl);
                return;
            }

            LoadStoreSettingsControl();
            LoadOrderNumberControl();
        }

        /// <summary>
        /// The connection page is only available while the store is enabled
        /// </summary>
        private void UpdateConnectionPageEnabled()
        {
            // Both branches act only on a real state change and then clear licenseLoaded, so the
            // license page reloads the next time it is shown, reflecting whether the store is now
            // enabled or disabled.
            if (!storeDisabled.Checked && !connectionPage.Enabled)
            {
                connectionPage.Enabled = true;
                licenseLoaded = false;
            }

            if (storeDisabled.Checked && connectionPage.Enabled)
            {
                connectionPage.Enabled = false;
                licenseLoaded = false;
            }
        }

        /// <summary>
        /// Called when the selected page is about to change.  Returns true if the connection settings are not valid.
        /// </summary>
        private async Task<bool> OnPageChanging(PagePanel page, int index)
        {
            // Pages other than the connection page never block navigation.
            if (page != connectionPage)
            {
                return false;
            }

            // The buttons stay disabled and the wait cursor stays up until validation finishes,
            // because the using block disposes only after the await. Inverting the result turns
            // "settings valid" into "don't block".
            using (BeginWaitAndLockNavigation())
            {
                return !await ValidateConnectionSettings().ConfigureAwait(true);
            }
        }

        private IDisposable BeginWaitAndLockNavigation()
        {
            // The scope is kept alive inside the composite because the message helper is resolved
            // from it. Disposing the composite restores the cursor, re-enables the buttons and
            // then ends the scope.
            ILifetimeScope scope = ApplicationContainer.BeginScope();
            IMessageHelper messageHelper = scope.Resolve<IMessageHelper>();

            return new CompositeDisposable(
                messageHelper.SetCursor(Cursors.WaitCursor),
                LockNavigation(),
                scope);
        }

        private IDisposable LockNavigation()
        {
            // OK and Cancel are disabled so the dialog can't be confirmed or closed while an async
            // check or save is in progress.
            cancel.Enabled = false;
            ok.Enabled = false;

            // Disposing the returned object calls UnlockNavigation, so each lock is released when
            // its using block ends, even if that block returns early.
            return Disposable.Create(UnlockNavigation);
        }

        /// <summary>
        /// The selected page has changed
        /// </summary>
        private void OnPageChanged(object sender, NavigationEventArgs e)
        {
            // Licensing loads at most once per change of the enabled state, because
            // UpdateConnectionPageEnabled clears the flag whenever that state changes.
            if (pageNavigator.GetSelectedPage() == licensePage && !licenseLoaded)
            {
                licenseLoaded = true;
                LoadLicensing();
            }

            if (pageNavigator.GetSelectedPage() == settingsPage)
            {
                // Each visit to the settings page rebuilds the store settings control and rebinds
                // it to the store. LoadStoreSettingsControl removes the previous instance first,
                // so controls don't pile up.
                LoadStoreSettingsControl();
            }
        }

        /// <summary>
        /// The store disabled option has changed
        /// </summary>
        private void OnStoreDisabledChanged(object sender, EventArgs e)
        {
            UpdateConnectionPageEnabled();
        }

        /// <summary>
        /// Create the store settings control and add it to the settings page
        /// </summary>
        private void LoadStoreSettingsControl()
        {
            // The "as Control" cast lets the IStorePanel be removed from the panel's control
            // collection. It is null on the first call, when there is nothing to remove.
            Control existingControl = storeSettingsControl as Control;
            if (existingControl != null && storeSettingsPanel.Controls.Contains(existingControl))
            {
                storeSettingsPanel.Controls.Remove(existingControl);
            }

            storeSettingsControl = storeType.CreateStoreSettingsControl();
            storeSettingsControl.Bind(store);
            storeSettingsControl.Location = new Point(17, storeSettingsHeader.Bottom + 10);
            storeSettingsControl.Width = settingsPage.Width - storeSettingsControl.Location.X - 10;
            storeSettingsControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            storeSettingsPanel.Controls.Add(storeSettingsControl as Control);
        }

        /// <summary>
        /// Create the order number control and add it to the settings page
        /// </summary>
        private void LoadOrderNumberControl()
        {
            // Unlike the store settings control, no earlier instance is removed here; in this form
            // it is reached once per load, through LoadAddressPanels in LoadDefaults.
            configureOrderNumberControl = storeType.CreateOrderNumberIdentifierControl();
            configureOrderNumberControl.Location = new Point(19, orderNumberHeader.Bottom + 10);
            configureOrderNumberControl.Width = settingsPage.Width - configureOrderNumberControl.Location.X - 10;
            configureOrderNumberControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            orderNumberPanel.Controls.Add(configureOrderNumberControl);
        }

        /// <summary>
        /// Load the values into the sub controls
        /// </summary>
        private void LoadDefaults()
        {
            // Both combos must be bound to the enum before their SelectedValue is set from the
            // store further down.
            EnumDescriptions.BindComboBox<AddressValidationSetting>(domesticAddressValidationCombo);
            EnumDescriptions.BindComboBox<AddressValidationSetting>(internationalAddressValidationCombo);

            // The order number panel has to be filled first, because the additional settings
            // control is placed from that panel's Bottom.
            LoadAddressPanels(store);

            additionalSettingsControl = storeType.CreateAdditionalSettingsControl();

            if (additionalSettingsControl != null)
            {
                additionalSettingsControl.LoadStore(store);
                // The position is only a starting point; UpdatePanelLayout right after moves it
                // and the panels below it.
                additionalSettingsControl.Location = new Point(orderNumberPanel.Left, orderNumberPanel.Bottom + PanelSpacing);
                additionalSettingsControl.Width = orderNumberPanel.Width;
                additionalSettingsControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                settingsPage.Controls.Add(additionalSettingsControl);

                UpdatePanelLayout();

                // The handler is attached after the first layout, so later size changes of the
                // control shift the panels below it.
                additionalSettingsControl.SizeChanged += new EventHandler(OnAdditionalSettingsSizeChanged);
            }
            else
            {
                UpdatePanelLayout();
            }

            addressValidationPanel.Top = enabledPanel.Bottom + PanelSpacing;

            domesticAddressValidationCombo.SelectedValue = store.DomesticAddressValidationSetting;
            internationalAddressValidationCombo.SelectedValue = store.InternationalAddressValidationSetting;

            activityPanel.Top = addressValidationPanel.Bottom + PanelSpacing;

            // configureOrderNumberControl is created in LoadAddressPanels, so this call depends on
            // LoadAddressPanels having run above.
            configureOrderNumberControl.LoadFromStore(store);

            // The checkbox is the inverse of store.Enabled. OnOK converts it back with
            // store.Enabled = !storeDisabled.Checked.
            storeDisabled.Checked = !store.Enabled;
        }

        /// <summary>
        /// Position the panels of the settings page below each other
        /// </summary>
        private void UpdatePanelLayout()
        {
            // Panels are stacked top to bottom with PanelSpacing between them. With the designer
            // values, the store settings panel at Top 9 and height 25 has Bottom 34, so the order
            // number panel moves to Top 44.
            orderNumberPanel.Top = storeSettingsPanel.Bottom + PanelSpacing;

            // A missing additional settings control, or one with zero height, is left out of the
            // chain so no empty 10 pixel gap appears above the enabled panel.
            if (additionalSettingsControl == null || additionalSettingsControl.Height == 0)
            {
                enabledPanel.Top = orderNumberPanel.Bottom + PanelSpacing;
                addressValidationPanel.Top = enabledPanel.Bottom + PanelSpacing;
                activityPanel.Top = addressValidationPanel.Bottom + PanelSpacing;
                return;
            }

            additionalSettingsControl.Top = orderNumberPanel.Bottom + PanelSpacing;
            enabledPanel.Top = additionalSettingsControl.Bottom + PanelSpacing;
            addressValidationPanel.Top = enabledPanel.Bottom + PanelSpacing;
            activityPanel.Top = addressValidationPanel.Bottom + PanelSpacing;
        }

        /// <summary>
        /// Save the settings page back into the store
        /// </summary>
        private async Task<bool> SaveStoreData()
        {
            // The store settings control's Reload is called and the order number control writes
            // into the store before any validation, so these values reach the store even when
            // validation fails.
            storeSettingsControl.Reload();
            configureOrderNumberControl.SaveToStore(store);

            // The result stays true when there is no additional settings control. When one exists,
            // a failed async validation skips its SaveToStore and returns false.
            bool result = true;

            if (additionalSettingsControl != null)
            {
                if (await additionalSettingsControl.ValidateAsync(store).ConfigureAwait(true))
                {
                    result = additionalSettingsControl.SaveToStore(store);
                }
                else
                {
                    result = false;
                }
            }

            if (result)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    using (scope.Resolve<IMessageHelper>().ShowProgressDialog("Saving Store Information", "Saving store information..."))
                    {
                        OperationResult configurationResult = await scope.Resolve<StoreConfigurationBase>().SaveAsync(store).ConfigureAwait(true);
                        // A failed configuration save is only logged; it doesn't change the
                        // result, so OK can still go on to commit.
                        if (configurationResult.Failure)
                        {
                            scope.Resolve<Func<Type, ILog>>()(typeof(StoreEditorForm)).Error("", configurationResult.Exception);
                        }

                        // The store is connected only when it has a warehouse store ID and its
                        // type uses an order number identifier. A failure there shows an error and
                        // makes the method return false.
                        if (store?.WarehouseStoreID.HasValue == true && storeType.UsesOrderNumberIdentifier(store))
                        {
                            OperationResult connectResult = await scope.Resolve<IStoreSyncService>().ConnectStoreAsync(store).ConfigureAwait(true);
                            if (connectResult.Failure)
                            {
                                MessageHelper.ShowError(this, "We were unable to save your API message set.  Please reconfigure this store and try again." + Environment.NewLine + Environment.NewLine + connectResult.Message);
                                result = false;
                            }
                        }
                    }
                }
            }

            // The old domestic setting is read from the store before the combo value overwrites it
            // at the assignment below. For example, Disabled to ValidateAndApply sets the flag,
            // while ValidateAndNotify to ValidateAndApply leaves it false.
            AddressValidationSetting domesticSetting = store.DomesticAddressValidationSetting;
            AddressValidationSetting newDomesticSetting = (AddressValidationSetting) domesticAddressValidationCombo.SelectedValue;
            stampsDestinationChanged = (domesticSetting == AddressValidationSetting.Disabled ||
                                        domesticSetting == AddressValidationSetting.ManualOnly) &&
                                       (newDomesticSetting == AddressValidationSetting.ValidateAndNotify ||
                                        newDomesticSetting == AddressValidationSetting.ValidateAndApply);

            // Both address validation settings are written whatever the result, but the method
            // runs only for enabled stores, so a disabled store keeps its stored settings.
            store.DomesticAddressValidationSetting = (AddressValidationSetting) domesticAddressValidationCombo.SelectedValue;
            store.InternationalAddressValidationSetting = (AddressValidationSetting) internationalAddressValidationCombo.SelectedValue;

            return result;
        }

        /// <summary>
        /// Load the licensing information
        /// </summary>
        private void LoadLicensing()
        {
            // Refresh repaints the dialog before the license lookup, which blocks the UI thread.
            Refresh();

            Cursor.Current = Cursors.WaitCursor;

            // The validator wraps the store's license string, and its Key is what the provider
            // checks and what a non-trial store shows.
            licenseHandler = new LicenseValidator(store.License);
            licenseStatus = null;

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    CustomerIdProvider licenseProvider = scope.Resolve<CustomerIdProvider>();
                    licenseStatus = licenseProvider.GetLicenseStatus(licenseHandler.Key, store);
                    // For a trial, the text box shows the license up to its last hyphen, wrapped
                    // in the token markers. For a license with no token text, such as ABC-DEF-123,
                    // LastIndexOf gives 7 and the shown part is ABC-DEF.
                    if (licenseStatus.InTrial)
                    {
                        licenseDisplayTextbox.Text = string.Concat(TemplateTokenProcessor.TokenOpen, store.License.Substring(0, store.License.Replace(TemplateTokenProcessor.TokenOpen, "").LastIndexOf('-')), TemplateTokenProcessor.TokenClose);
                        if (!storeDisabled.Checked)
                        {
                            licenseInfo.Text = licenseStatus.TrialIsExpired ? TemplateTokenProcessor.TokenOpen : string.Format(TemplateTokenProcessor.TokenOpen, licenseStatus.DaysLeftInTrial);
                        }
                    }
                    else
                    {
                        licenseDisplayTextbox.Text = licenseHandler.Key;
                        if (!storeDisabled.Checked)
                        {
                            licenseInfo.Text = licenseStatus.Description;
                        }
                    }
                }

                // These checks run after the lookup and override licenseInfo for a disabled store
                // or a freemium edition.
                if (storeDisabled.Checked)
                {
                    licenseInfo.Text = TemplateTokenProcessor.TokenOpen;
                }
                else if (StoreEditionFactory.CreateEdition(store) is FreemiumEdition2)
                {
                    licenseInfo.Text = TemplateTokenProcessor.TokenOpen;
                }
            }
            catch (TangoException ex)
            {
                // Only TangoException is caught here; the error is shown and the status label is
                // still set.
                MessageHelper.ShowError(this, ex.Message);
                licenseInfo.Text = TemplateTokenProcessor.TokenOpen;
            }
        }

        /// <summary>
        /// Commit all StoreType specific options
        /// </summary>
        [ActionTiming]
        private async void OnOK(object sender, EventArgs e)
        {
            using (BeginWaitAndLockNavigation())
            {
                // The enabled flag, contact and address are written into the store before the name
                // check, so each check sees the values from this dialog.
                store.Enabled = !storeDisabled.Checked;

                contactControl.SaveToStore(store);
                addressEditor.SaveStore(store);

                // When the name check fails, the dialog switches to the details page and stays
                // open.
                if (!StoreLookup.CheckStoreName(store.StoreName, store, this))
                {
                    pageNavigator.SelectPage(detailsPage);
                    return;
                }

                // Connection validation and the settings save run only for enabled stores. A
                // disabled store skips both and goes straight to the database save.
                if (store.Enabled)
                {
                    if (!await ValidateConnectionSettings().ConfigureAwait(true))
                    {
                        pageNavigator.SelectPage(connectionPage);
                        return;
                    }

                    if (!await SaveStoreData().ConfigureAwait(true))
                    {
                        pageNavigator.SelectPage(settingsPage);
                        return;
                    }
                }

                try
                {
                    // Cache whether or not this has been modified
                    bool isDirty = store.IsDirty;

                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        // The presets and the store are written through one adapter and made
                        // permanent by the single Commit call below.
                        statusControl.SavePresets(adapter);
                        itemStatusControl.SavePresets(adapter);

                        // Save the store, and commit
                        StoreLookup.SaveStore(store, adapter);
                        adapter.Commit();
                    }

                    // Update the store list
                    StoreLookup.CheckForChanges();

                    if (isDirty)
                    {
                        // Other listeners learn of the change only when the entity was modified.
                        MessageBus2.GetMessageStream().Send(new StoreMessage(this, store), "");
                    }

                    // Automatic domestic validation was turned on, so orders need to be validated again
                    if (stampsDestinationChanged)
                    {
                        using (DataConnection2 adapter = new DataConnection2())
                        {
                            // The update sets ShipAddressValidationStatus to 0 for every order of
                            // this store whose status is 1, in one statement, without loading the
                            // orders.
                            OrderEntity order = new OrderEntity { ShipAddressValidationStatus = 0 };

                            RelationPredicateBucket bucket = new RelationPredicateBucket();
                            bucket.PredicateExpression.Add(OrderFields.StoreID == store.StoreID);
                            bucket.PredicateExpression.AddWithAnd(OrderFields.ShipAddressValidationStatus == 1);

                            adapter.UpdateEntitiesDirectly(order, bucket);
                        }
                    }

                    // Presets are sorted only after the commit has succeeded.
                    StatusPresets.TrySortPresets();

                    // OK
                    DialogResult = DialogResult.OK;
                }
                catch (DuplicateNameException ex)
                {
                    MessageHelper.ShowError(this, ex.Message);
                    pageNavigator.SelectPage(detailsPage);
                }
            }
        }

        /// <summary>
        /// Validate the connection settings of the store
        /// </summary>
        private async Task<bool> ValidateConnectionSettings()
        {
            // A busy communication control is asked through its async check. Otherwise the sync
            // check answers directly. ConfigureAwait(false) is enough because the continuation
            // only returns the value.
            if (storeCommunicationControl.IsBusy)
            {
                return await storeCommunicationControl.IsStoreAvailableAsync(store).ConfigureAwait(false);
            }

            return storeCommunicationControl.IsStoreAvailable(store);
        }

        /// <summary>
        /// Roll back the changes if the dialog was not committed
        /// </summary>
        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            // Any close without OK, including Cancel and closes after failed saves, undoes the
            // in-memory edits made to the store entity.
            if (DialogResult != DialogResult.OK)
            {
                store.RollbackChanges();
            }
        }

        /// <summary>
        /// The activity button was clicked
        /// </summary>
        private void OnActivityClick(object sender, EventArgs e)
        {
            // Shows the store's activity with this form as the owner.
            StoreLookup.ShowActivity(this, store);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the child controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StoreEditorForm));
            this.ok = new Button();
            this.cancel = new Button();
            this.storeTypeName = new Label();
            this.storeName = new Label();
            this.headerImage = new PictureBox();
            this.pageNavigator = new PageNavigator();
            this.detailsPage = new PagePanel();
            this.addressEditor = new StoreAddressEditor();
            this.contactControl = new StoreContactControl();
            this.settingsPage = new PagePanel();
            this.storeSettingsPanel = new Panel();
            this.storeSettingsHeader = new SectionHeader();
            this.orderNumberPanel = new Panel();
            this.orderNumberHeader = new SectionHeader();
            this.activityPanel = new Panel();
            this.activityHelpLink = new HelpLink2();
            this.activityButton = new Button();
            this.activityLabel = new Label();
            this.activityHeader = new SectionHeader();
            this.addressValidationPanel = new Panel();
            this.internationalInfoLink = new HyperlinkLabel();
            this.domesticInfoLink = new HyperlinkLabel();
            this.internationalAddressValidationCombo = new ComboBox();
            this.domesticAddressValidationLabel = new Label();
            this.internationalAddressValidationLabel = new Label();
            this.domesticAddressValidationCombo = new ComboBox();
            this.addressValidationInfoLabel = new Label();
            this.addressValidationHeader = new SectionHeader();
            this.enabledPanel = new Panel();
            this.enabledHelpLink = new HelpLink2();
            this.enabledHeader = new SectionHeader();
            this.disabledInfoLabel = new Label();
            this.storeDisabled = new CheckBox();
            this.connectionPage = new PagePanel();
            this.statusPresetsPage = new PagePanel();
            this.statusTabControl = new TabControl();
            this.orderStatusTab = new TabPage();
            this.orderStatusInfoImage = new PictureBox();
            this.orderStatusNoteText = new Label();
            this.orderStatusNoteLabel = new Label();
            this.statusControl = new StatusPresetsControl();
            this.itemStatusTab = new TabPage();
            this.itemStatusInfoImage = new PictureBox();
            this.itemStatusNoteText = new Label();
            this.itemStatusNoteLabel = new Label();
            this.itemStatusControl = new StatusPresetsControl();
            this.licensePage = new PagePanel();
            this.licenseInfo = new Label();
            this.labelLicense = new Label();
            this.labelStatus = new Label();
            this.licenseDisplayTextbox = new TextBox();
            ((ISupportInitialize) this.headerImage).BeginInit();
            this.pageNavigator.SuspendLayout();
            this.detailsPage.SuspendLayout();
            this.settingsPage.SuspendLayout();
            this.storeSettingsPanel.SuspendLayout();
            this.orderNumberPanel.SuspendLayout();
            this.activityPanel.SuspendLayout();
            this.addressValidationPanel.SuspendLayout();
            this.enabledPanel.SuspendLayout();
            this.statusPresetsPage.SuspendLayout();
            this.statusTabControl.SuspendLayout();
            this.orderStatusTab.SuspendLayout();
            ((ISupportInitialize) this.orderStatusInfoImage).BeginInit();
            this.itemStatusTab.SuspendLayout();
            ((ISupportInitialize) this.itemStatusInfoImage).BeginInit();
            this.licensePage.SuspendLayout();
            this.SuspendLayout();
            //
            // ok
            //
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.Location = new Point(611, 521);
            this.ok.Name = "";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnOK);
            //
            // cancel
            //
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(692, 521);
            this.cancel.Name = "";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            //
            // storeTypeName
            //
            this.storeTypeName.AutoSize = true;
            this.storeTypeName.ForeColor = Color.DimGray;
            this.storeTypeName.Location = new Point(48, 26);
            this.storeTypeName.Name = "";
            this.storeTypeName.Size = new Size(31, 13);
            this.storeTypeName.TabIndex = 9;
            this.storeTypeName.Text = "";
            //
            // storeName
            //
            this.storeName.AutoSize = true;
            this.storeName.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.storeName.Location = new Point(48, 10);
            this.storeName.Name = "";
            this.storeName.Size = new Size(83, 13);
            this.storeName.TabIndex = 8;
            this.storeName.Text = "";
            //
            // headerImage
            //
            this.headerImage.Image = Resources.school32;
            this.headerImage.Location = new Point(12, 9);
            this.headerImage.Name = "";
            this.headerImage.Size = new Size(32, 32);
            this.headerImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.headerImage.TabIndex = 7;
            this.headerImage.TabStop = false;
            //
            // pageNavigator
            //
            this.pageNavigator.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pageNavigator.Controls.Add(this.detailsPage);
            this.pageNavigator.Controls.Add(this.settingsPage);
            this.pageNavigator.Controls.Add(this.connectionPage);
            this.pageNavigator.Controls.Add(this.statusPresetsPage);
            this.pageNavigator.Controls.Add(this.licensePage);
            this.pageNavigator.Cursor = Cursors.Default;
            this.pageNavigator.Location = new Point(14, 47);
            this.pageNavigator.Name = "";
            this.pageNavigator.SelectedIndex = 0;
            this.pageNavigator.Size = new Size(753, 466);
            this.pageNavigator.TabIndex = 10;
            this.pageNavigator.SelectedPageChanged += new ValueChangedHandler(this.OnPageChanged);
            //
            // detailsPage
            //
            this.detailsPage.BackColor = Color.White;
            this.detailsPage.BorderStyle = BorderStyle.Fixed3D;
            this.detailsPage.Controls.Add(this.addressEditor);
            this.detailsPage.Controls.Add(this.contactControl);
            this.detailsPage.Location = new Point(153, 0);
            this.detailsPage.Name = "";
            this.detailsPage.Padding = new Padding(3);
            this.detailsPage.Size = new Size(600, 466);
            this.detailsPage.TabIndex = 1;
            this.detailsPage.Text = "";
            //
            // addressEditor
            //
            this.addressEditor.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.addressEditor.Location = new Point(6, 8);
            this.addressEditor.Name = "";
            this.addressEditor.Size = new Size(360, 283);
            this.addressEditor.TabIndex = 1;
            //
            // contactControl
            //
            this.contactControl.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.contactControl.Location = new Point(6, 294);
            this.contactControl.Name = "";
            this.contactControl.Size = new Size(358, 115);
            this.contactControl.TabIndex = 0;
            //
            // settingsPage
            //
            this.settingsPage.AutoScroll = true;
            this.settingsPage.BackColor = Color.White;
            this.settingsPage.BorderStyle = BorderStyle.Fixed3D;
            this.settingsPage.Controls.Add(this.storeSettingsPanel);
            this.settingsPage.Controls.Add(this.orderNumberPanel);
            this.settingsPage.Controls.Add(this.activityPanel);
            this.settingsPage.Controls.Add(this.addressValidationPanel);
            this.settingsPage.Controls.Add(this.enabledPanel);
            this.settingsPage.Location = new Point(153, 0);
            this.settingsPage.Name = "";
            this.settingsPage.Padding = new Padding(3);
            this.settingsPage.Size = new Size(600, 466);
            this.settingsPage.TabIndex = 7;
            this.settingsPage.Text = "";
            //
            // storeSettingsPanel
            //
            this.storeSettingsPanel.AutoSize = true;
            this.storeSettingsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.storeSettingsPanel.Controls.Add(this.storeSettingsHeader);
            this.storeSettingsPanel.Location = new Point(15, 9);
            this.storeSettingsPanel.MaximumSize = new Size(564, 0);
            this.storeSettingsPanel.Name = "";
            this.storeSettingsPanel.Size = new Size(564, 25);
            this.storeSettingsPanel.TabIndex = 37;
            //
            // storeSettingsHeader
            //
            this.storeSettingsHeader.Location = new Point(0, 0);
            this.storeSettingsHeader.Name = "";
            this.storeSettingsHeader.Size = new Size(564, 22);
            this.storeSettingsHeader.TabIndex = 4;
            this.storeSettingsHeader.Text = "";
            //
            // orderNumberPanel
            //
            this.orderNumberPanel.AutoSize = true;
            this.orderNumberPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.orderNumberPanel.Controls.Add(this.orderNumberHeader);
            this.orderNumberPanel.Location = new Point(15, 113);
            this.orderNumberPanel.MaximumSize = new Size(564, 0);
            this.orderNumberPanel.Name = "";
            this.orderNumberPanel.Size = new Size(564, 25);
            this.orderNumberPanel.TabIndex = 36;
            //
            // orderNumberHeader
            //
            this.orderNumberHeader.Location = new Point(0, 0);
            this.orderNumberHeader.Name = "";
            this.orderNumberHeader.Size = new Size(564, 22);
            this.orderNumberHeader.TabIndex = 3;
            this.orderNumberHeader.Text = "";
            //
            // activityPanel
            //
            this.activityPanel.AutoSize = true;
            this.activityPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.activityPanel.Controls.Add(this.activityHelpLink);
            this.activityPanel.Controls.Add(this.activityButton);
            this.activityPanel.Controls.Add(this.activityLabel);
            this.activityPanel.Controls.Add(this.activityHeader);
            this.activityPanel.Location = new Point(15, 387);
            this.activityPanel.Name = "";
            this.activityPanel.Size = new Size(564, 60);
            this.activityPanel.TabIndex = 35;
            //
            // activityHelpLink
            //
            this.activityHelpLink.HelpText = "";
            this.activityHelpLink.Location = new Point(506, 39);
            this.activityHelpLink.Name = "";
            this.activityHelpLink.Size = new Size(12, 12);
            this.activityHelpLink.TabIndex = 0;
            this.activityHelpLink.TabStop = false;
            this.activityHelpLink.Title = "";
            //
            // activityButton
            //
            this.activityButton.Location = new Point(413, 34);
            this.activityButton.Name = "";
            this.activityButton.Size = new Size(87, 23);
            this.activityButton.TabIndex = 6;
            this.activityButton.Text = "";
            this.activityButton.UseVisualStyleBackColor = true;
            this.activityButton.Click += new EventHandler(this.OnActivityClick);
            //
            // activityLabel
            //
            this.activityLabel.AutoSize = true;
            this.activityLabel.Location = new Point(17, 32);
            this.activityLabel.Name = "";
            this.activityLabel.Size = new Size(379, 26);
            this.activityLabel.TabIndex = 0;
            this.activityLabel.Text = "";
            //
            // activityHeader
            //
            this.activityHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.activityHeader.Location = new Point(0, 0);
            this.activityHeader.Name = "";
            this.activityHeader.Size = new Size(564, 22);
            this.activityHeader.TabIndex = 28;
            this.activityHeader.Text = "";
            //
            // addressValidationPanel
            //
            this.addressValidationPanel.AutoSize = true;
            this.addressValidationPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.addressValidationPanel.Controls.Add(this.internationalInfoLink);
            this.addressValidationPanel.Controls.Add(this.domesticInfoLink);
            this.addressValidationPanel.Controls.Add(this.internationalAddressValidationCombo);
            this.addressValidationPanel.Controls.Add(this.domesticAddressValidationLabel);
            this.addressValidationPanel.Controls.Add(this.internationalAddressValidationLabel);
            this.addressValidationPanel.Controls.Add(this.domesticAddressValidationCombo);
            this.addressValidationPanel.Controls.Add(this.addressValidationInfoLabel);
            this.addressValidationPanel.Controls.Add(this.addressValidationHeader);
            this.addressValidationPanel.Location = new Point(15, 270);
            this.addressValidationPanel.Name = "";
            this.addressValidationPanel.Size = new Size(564, 110);
            this.addressValidationPanel.TabIndex = 33;
            //
            // internationalInfoLink
            //
            this.internationalInfoLink.AutoSize = true;
            this.internationalInfoLink.Cursor = Cursors.Hand;
            this.internationalInfoLink.Font = new Font("", 8.25f, FontStyle.Underline);
            this.internationalInfoLink.ForeColor = Color.Blue;
            this.internationalInfoLink.Location = new Point(328, 89);
            this.internationalInfoLink.Name = "";
            this.internationalInfoLink.Size = new Size(73, 13);
            this.internationalInfoLink.TabIndex = 7;
            this.internationalInfoLink.Text = "";
            this.internationalInfoLink.Url = "";
            //
            // domesticInfoLink
            //
            this.domesticInfoLink.AutoSize = true;
            this.domesticInfoLink.Cursor = Cursors.Hand;
            this.domesticInfoLink.Font = new Font("", 8.25f, FontStyle.Underline);
            this.domesticInfoLink.ForeColor = Color.Blue;
            this.domesticInfoLink.Location = new Point(328, 58);
            this.domesticInfoLink.Name = "";
            this.domesticInfoLink.Size = new Size(73, 13);
            this.domesticInfoLink.TabIndex = 5;
            this.domesticInfoLink.Text = "";
            this.domesticInfoLink.Url = "";
            //
            // internationalAddressValidationCombo
            //
            this.internationalAddressValidationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.internationalAddressValidationCombo.FormattingEnabled = true;
            this.internationalAddressValidationCombo.Location = new Point(163, 86);
            this.internationalAddressValidationCombo.Name = "";
            this.internationalAddressValidationCombo.Size = new Size(158, 21);
            this.internationalAddressValidationCombo.TabIndex = 5;
            //
            // domesticAddressValidationLabel
            //
            this.domesticAddressValidationLabel.AutoSize = true;
            this.domesticAddressValidationLabel.Location = new Point(51, 58);
            this.domesticAddressValidationLabel.Name = "";
            this.domesticAddressValidationLabel.Size = new Size(106, 13);
            this.domesticAddressValidationLabel.TabIndex = 0;
            this.domesticAddressValidationLabel.Text = "";
            //
            // internationalAddressValidationLabel
            //
            this.internationalAddressValidationLabel.AutoSize = true;
            this.internationalAddressValidationLabel.Location = new Point(32, 89);
            this.internationalAddressValidationLabel.Name = "";
            this.internationalAddressValidationLabel.Size = new Size(125, 13);
            this.internationalAddressValidationLabel.TabIndex = 0;
            this.internationalAddressValidationLabel.Text = "";
            //
            // domesticAddressValidationCombo
            //
            this.domesticAddressValidationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.domesticAddressValidationCombo.FormattingEnabled = true;
            this.domesticAddressValidationCombo.Location = new Point(163, 55);
            this.domesticAddressValidationCombo.Name = "";
            this.domesticAddressValidationCombo.Size = new Size(158, 21);
            this.domesticAddressValidationCombo.TabIndex = 4;
            //
            // addressValidationInfoLabel
            //
            this.addressValidationInfoLabel.AutoSize = true;
            this.addressValidationInfoLabel.Location = new Point(17, 32);
            this.addressValidationInfoLabel.Name = "";
            this.addressValidationInfoLabel.Size = new Size(235, 13);
            this.addressValidationInfoLabel.TabIndex = 0;
            this.addressValidationInfoLabel.Text = "";
            //
            // addressValidationHeader
            //
            this.addressValidationHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.addressValidationHeader.Location = new Point(0, 0);
            this.addressValidationHeader.Name = "";
            this.addressValidationHeader.Size = new Size(564, 22);
            this.addressValidationHeader.TabIndex = 3;
            this.addressValidationHeader.Text = "";
            //
            // enabledPanel
            //
            this.enabledPanel.AutoSize = true;
            this.enabledPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.enabledPanel.Controls.Add(this.enabledHelpLink);
            this.enabledPanel.Controls.Add(this.enabledHeader);
            this.enabledPanel.Controls.Add(this.disabledInfoLabel);
            this.enabledPanel.Controls.Add(this.storeDisabled);
            this.enabledPanel.Location = new Point(15, 190);
            this.enabledPanel.Name = "";
            this.enabledPanel.Size = new Size(564, 67);
            this.enabledPanel.TabIndex = 29;
            //
            // enabledHelpLink
            //
            this.enabledHelpLink.HelpText = resources.GetString("");
            this.enabledHelpLink.Location = new Point(281, 34);
            this.enabledHelpLink.Name = "";
            this.enabledHelpLink.Size = new Size(12, 12);
            this.enabledHelpLink.TabIndex = 0;
            this.enabledHelpLink.TabStop = false;
            this.enabledHelpLink.Title = "";
            //
            // enabledHeader
            //
            this.enabledHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.enabledHeader.Location = new Point(0, 0);
            this.enabledHeader.Name = "";
            this.enabledHeader.Size = new Size(564, 22);
            this.enabledHeader.TabIndex = 28;
            this.enabledHeader.Text = "";
            //
            // disabledInfoLabel
            //
            this.disabledInfoLabel.AutoSize = true;
            this.disabledInfoLabel.ForeColor = SystemColors.GrayText;
            this.disabledInfoLabel.Location = new Point(32, 54);
            this.disabledInfoLabel.Name = "";
            this.disabledInfoLabel.Size = new Size(319, 13);
            this.disabledInfoLabel.TabIndex = 0;
            this.disabledInfoLabel.Text = "";
            //
            // storeDisabled
            //
            this.storeDisabled.AutoSize = true;
            this.storeDisabled.Location = new Point(20, 32);
            this.storeDisabled.Name = "";
            this.storeDisabled.Size = new Size(263, 17);
            this.storeDisabled.TabIndex = 3;
            this.storeDisabled.Text = "";
            this.storeDisabled.UseVisualStyleBackColor = true;
            this.storeDisabled.CheckedChanged += new EventHandler(this.OnStoreDisabledChanged);
            //
            // connectionPage
            //
            this.connectionPage.BackColor = Color.White;
            this.connectionPage.BorderStyle = BorderStyle.Fixed3D;
            this.connectionPage.Location = new Point(153, 0);
            this.connectionPage.Name = "";
            this.connectionPage.Padding = new Padding(3);
            this.connectionPage.Size = new Size(600, 466);
            this.connectionPage.TabIndex = 2;
            this.connectionPage.Text = "";
            //
            // statusPresetsPage
            //
            this.statusPresetsPage.Controls.Add(this.statusTabControl);
            this.statusPresetsPage.Location = new Point(153, 0);
            this.statusPresetsPage.Name = "";
            this.statusPresetsPage.Padding = new Padding(3);
            this.statusPresetsPage.Size = new Size(600, 466);
            this.statusPresetsPage.TabIndex = 4;
            this.statusPresetsPage.Text = "";
            //
            // statusTabControl
            //
            this.statusTabControl.Controls.Add(this.orderStatusTab);
            this.statusTabControl.Controls.Add(this.itemStatusTab);
            this.statusTabControl.Dock = DockStyle.Fill;
            this.statusTabControl.Location = new Point(3, 3);
            this.statusTabControl.Name = "";
            this.statusTabControl.SelectedIndex = 0;
            this.statusTabControl.Size = new Size(594, 460);
            this.statusTabControl.TabIndex = 29;
            //
            // orderStatusTab
            //
            this.orderStatusTab.Controls.Add(this.orderStatusInfoImage);
            this.orderStatusTab.Controls.Add(this.orderStatusNoteText);
            this.orderStatusTab.Controls.Add(this.orderStatusNoteLabel);
            this.orderStatusTab.Controls.Add(this.statusControl);
            this.orderStatusTab.Location = new Point(4, 22);
            this.orderStatusTab.Name = "";
            this.orderStatusTab.Padding = new Padding(3);
            this.orderStatusTab.Size = new Size(586, 434);
            this.orderStatusTab.TabIndex = 0;
            this.orderStatusTab.Text = "";
            this.orderStatusTab.UseVisualStyleBackColor = true;
            //
            // orderStatusInfoImage
            //
            this.orderStatusInfoImage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.orderStatusInfoImage.Image = Resources.information16;
            this.orderStatusInfoImage.Location = new Point(8, 404);
            this.orderStatusInfoImage.Name = "";
            this.orderStatusInfoImage.Size = new Size(16, 16);
            this.orderStatusInfoImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.orderStatusInfoImage.TabIndex = 33;
            this.orderStatusInfoImage.TabStop = false;
            //
            // orderStatusNoteText
            //
            this.orderStatusNoteText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.orderStatusNoteText.AutoSize = true;
            this.orderStatusNoteText.Location = new Point(61, 406);
            this.orderStatusNoteText.Name = "";
            this.orderStatusNoteText.Size = new Size(356, 13);
            this.orderStatusNoteText.TabIndex = 35;
            this.orderStatusNoteText.Text = "";
            //
            // orderStatusNoteLabel
            //
            this.orderStatusNoteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.orderStatusNoteLabel.AutoSize = true;
            this.orderStatusNoteLabel.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.orderStatusNoteLabel.Location = new Point(25, 406);
            this.orderStatusNoteLabel.Name = "";
            this.orderStatusNoteLabel.Size = new Size(36, 13);
            this.orderStatusNoteLabel.TabIndex = 34;
            this.orderStatusNoteLabel.Text = "";
            //
            // statusControl
            //
            this.statusControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.statusControl.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.statusControl.Location = new Point(1, 1);
            this.statusControl.Name = "";
            this.statusControl.Size = new Size(407, 404);
            this.statusControl.TabIndex = 0;
            //
            // itemStatusTab
            //
            this.itemStatusTab.Controls.Add(this.itemStatusInfoImage);
            this.itemStatusTab.Controls.Add(this.itemStatusNoteText);
            this.itemStatusTab.Controls.Add(this.itemStatusNoteLabel);
            this.itemStatusTab.Controls.Add(this.itemStatusControl);
            this.itemStatusTab.Location = new Point(4, 22);
            this.itemStatusTab.Name = "";
            this.itemStatusTab.Padding = new Padding(3);
            this.itemStatusTab.Size = new Size(586, 434);
            this.itemStatusTab.TabIndex = 1;
            this.itemStatusTab.Text = "";
            this.itemStatusTab.UseVisualStyleBackColor = true;
            //
            // itemStatusInfoImage
            //
            this.itemStatusInfoImage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.itemStatusInfoImage.Image = Resources.information16;
            this.itemStatusInfoImage.Location = new Point(8, 404);
            this.itemStatusInfoImage.Name = "";
            this.itemStatusInfoImage.Size = new Size(16, 16);
            this.itemStatusInfoImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.itemStatusInfoImage.TabIndex = 33;
            this.itemStatusInfoImage.TabStop = false;
            //
            // itemStatusNoteText
            //
            this.itemStatusNoteText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.itemStatusNoteText.AutoSize = true;
            this.itemStatusNoteText.Location = new Point(61, 406);
            this.itemStatusNoteText.Name = "";
            this.itemStatusNoteText.Size = new Size(356, 13);
            this.itemStatusNoteText.TabIndex = 35;
            this.itemStatusNoteText.Text = "";
            //
            // itemStatusNoteLabel
            //
            this.itemStatusNoteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.itemStatusNoteLabel.AutoSize = true;
            this.itemStatusNoteLabel.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.itemStatusNoteLabel.Location = new Point(25, 406);
            this.itemStatusNoteLabel.Name = "";
            this.itemStatusNoteLabel.Size = new Size(36, 13);
            this.itemStatusNoteLabel.TabIndex = 34;
            this.itemStatusNoteLabel.Text = "";
            //
            // itemStatusControl
            //
            this.itemStatusControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.itemStatusControl.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.itemStatusControl.Location = new Point(1, 1);
            this.itemStatusControl.Name = "";
            this.itemStatusControl.Size = new Size(407, 404);
            this.itemStatusControl.TabIndex = 1;
            //
            // licensePage
            //
            this.licensePage.BackColor = Color.White;
            this.licensePage.BorderStyle = BorderStyle.Fixed3D;
            this.licensePage.Controls.Add(this.licenseInfo);
            this.licensePage.Controls.Add(this.labelLicense);
            this.licensePage.Controls.Add(this.labelStatus);
            this.licensePage.Controls.Add(this.licenseDisplayTextbox);
            this.licensePage.Location = new Point(153, 0);
            this.licensePage.Name = "";
            this.licensePage.Padding = new Padding(3);
            this.licensePage.Size = new Size(600, 466);
            this.licensePage.TabIndex = 5;
            this.licensePage.Text = "";
            //
            // licenseInfo
            //
            this.licenseInfo.AutoSize = true;
            this.licenseInfo.Location = new Point(62, 39);
            this.licenseInfo.Name = "";
            this.licenseInfo.Size = new Size(38, 13);
            this.licenseInfo.TabIndex = 15;
            this.licenseInfo.Text = "";
            //
            // labelLicense
            //
            this.labelLicense.AutoSize = true;
            this.labelLicense.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelLicense.Location = new Point(6, 14);
            this.labelLicense.Name = "";
            this.labelLicense.Size = new Size(52, 13);
            this.labelLicense.TabIndex = 8;
            this.labelLicense.Text = "";
            //
            // labelStatus
            //
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelStatus.Location = new Point(10, 38);
            this.labelStatus.Name = "";
            this.labelStatus.Size = new Size(47, 13);
            this.labelStatus.TabIndex = 14;
            this.labelStatus.Text = "";
            //
            // licenseDisplayTextbox
            //
            this.licenseDisplayTextbox.BackColor = Color.White;
            this.licenseDisplayTextbox.Location = new Point(64, 12);
            this.licenseDisplayTextbox.Name = "";
            this.licenseDisplayTextbox.ReadOnly = true;
            this.licenseDisplayTextbox.Size = new Size(398, 21);
            this.licenseDisplayTextbox.TabIndex = 9;
            //
            // StoreEditorForm
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(779, 556);
            this.Controls.Add(this.pageNavigator);
            this.Controls.Add(this.storeTypeName);
            this.Controls.Add(this.storeName);
            this.Controls.Add(this.headerImage);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(795, 4594);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(795, 594);
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosed += new FormClosedEventHandler(this.OnClosed);
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize) this.headerImage).EndInit();
            this.pageNavigator.ResumeLayout(false);
            this.detailsPage.ResumeLayout(false);
            this.settingsPage.ResumeLayout(false);
            this.settingsPage.PerformLayout();
            this.storeSettingsPanel.ResumeLayout(false);
            this.orderNumberPanel.ResumeLayout(false);
            this.activityPanel.ResumeLayout(false);
            this.activityPanel.PerformLayout();
            this.addressValidationPanel.ResumeLayout(false);
            this.addressValidationPanel.PerformLayout();
            this.enabledPanel.ResumeLayout(false);
            this.enabledPanel.PerformLayout();
            this.statusPresetsPage.ResumeLayout(false);
            this.statusTabControl.ResumeLayout(false);
            this.orderStatusTab.ResumeLayout(false);
            this.orderStatusTab.PerformLayout();
            ((ISupportInitialize) this.orderStatusInfoImage).EndInit();
            this.itemStatusTab.ResumeLayout(false);
            this.itemStatusTab.PerformLayout();
            ((ISupportInitialize) this.itemStatusInfoImage).EndInit();
            this.licensePage.ResumeLayout(false);
            this.licensePage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Called only through the disposable that LockNavigation returns.
        /// </summary>
        private void UnlockNavigation()
        {
            cancel.Enabled = true;
            ok.Enabled = true;
        }

        /// <summary>
        /// The additional settings control changed size
        /// </summary>
        private void OnAdditionalSettingsSizeChanged(object sender, EventArgs e)
        {
            // Keeps the enabled, address validation and activity panels below the additional
            // settings control when its height changes.
            UpdatePanelLayout();
        }

        /// <summary>
        /// The panel to immediately show upon opening the dialog
        /// </summary>
        public enum StartPanel
        {
            /// <summary>
            /// The constructor's switch maps each value to its page: connection, details or status
            /// presets.
            /// </summary>
            Connection = 0,
            Details = 1,
            StatusPresets = 2
        }
    }
}

/*
 * Partial main-window code that connects the template and manifest menus to their handlers and
 * runs the window's startup and upkeep steps. Those steps are password re-encryption, warehouse
 * license and configuration checks, and store and carrier startup. The template handlers pass a
 * selection delegate into TemplateFolderMenus, which shows the folder menu and calls back with the
 * chosen template. Most service steps open a short-lived Autofac lifetime scope from
 * ApplicationContainer, resolve one service, use it and dispose the scope, so nothing resolved
 * there outlives the call. The warehouse steps log and swallow their errors, while the store and
 * carrier steps let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared.Metrics;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Carriers.Services;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.SchedulePickup;
using RenvaTia.Shipping.DalvaVel.Manifest;
using RenvaTia.Stores;
using RenvaTia.Stores.Services;
using RenvaTia.Templates.Controls;
using RenvaTia.UI;
using RenvaTia.Warehouse.Configuration.DTO;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia
{
    /// <summary>
    /// Main application window for the program
    /// </summary>
    public partial class MainForm : RibbonForm, IRenvaTiaWindow
    {
        // This forces a refresh of the first template popup before it appears
        private void OnComposeEmailTemplatePopupBeforePopup(object sender, BeforePopupEventArgs e)
        {
            // The delegate is what a chosen template is sent to; ComposeEmailFromTemplate also
            // serves the tool-strip click in OnComposeEmailTemplateMenuClick, so both ways into
            // the menu act alike.
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, new ItemSelectedHandler(ComposeEmailFromTemplate));
        }

        // This forces a refresh of the second template popup before it appears
        private void OnSaveTemplatePopupBeforePopup(object sender, BeforePopupEventArgs e)
        {
            // Pairs with OnSaveTemplateMenuClick: both routes end in SaveTemplateFiles.
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, new ItemSelectedHandler(SaveTemplateFiles));
        }

        // This forces a refresh of the third template popup before it appears
        private void OnSaveAndOpenTemplatePopupBeforePopup(object sender, BeforePopupEventArgs e)
        {
            // Pairs with OnSaveAndOpenTemplateMenuClick: both routes end in
            // SaveAndOpenTemplateFiles.
            TemplateFolderMenus.HandleBeforePopup((Popup)sender, e, new ItemSelectedHandler(SaveAndOpenTemplateFiles));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnPrintTemplateMenuClick(object sender, EventArgs e)
        {
            // The clicked item is what the template menu is shown from, with this form as owner;
            // the cast throws InvalidCastException if the handler is ever attached to something
            // other than a ToolStripMenuItem.
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(PrintTemplateSelected));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnPrintWithDialogTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(PrintTemplateWithDialog));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnPreviewTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(PreviewTemplatePrint));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnEmailTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(EmailTemplate));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnComposeEmailTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(ComposeEmailFromTemplate));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnSaveTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(SaveTemplateFiles));
        }

        /// <summary>
        /// Template menu item clicked
        /// </summary>
        private void OnSaveAndOpenTemplateMenuClick(object sender, EventArgs e)
        {
            TemplateFolderMenus.ShowFromMenuItem(this, (ToolStripMenuItem)sender, new ItemSelectedHandler(SaveAndOpenTemplateFiles));
        }

        /// <summary>
        /// Is the window visible but not yet able to take focus
        /// </summary>
        public bool IsLoaded()
        {
            // Callers on other threads are marshalled to the UI thread, and Invoke blocks until it
            // answers, because Visible and CanFocus are read on the thread that owns the window.
            if (InvokeRequired)
            {
                return (bool)Invoke(new Func<bool>(IsLoaded));
            }

            // True only while Visible is true and CanFocus is false; once the window can take
            // focus this returns false again.
            return Visible && !CanFocus;
        }

        // This forces a refresh of the first manifest menu before it appears
        private void OnFirstManifestPopupBeforePopup(object sender, BeforePopupEventArgs e)
        {
            // A new scope for each opening, so the menu is filled by freshly resolved services;
            // the scope is disposed as soon as both the item and the menu are filled.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // Both manifest popups resolve the same keyed shipment type and differ only in the
                // menu item and menu they fill.
                CarrierShipmentType shipmentType = lifetimeScope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.Asendia);
                PopulateManifestMenus(FirstManifestMenuItem, FirstManifestMenu, shipmentType, lifetimeScope);
            }
        }

        // This forces a refresh of the second manifest menu before it appears
        private void OnSecondManifestPopupBeforePopup(object sender, BeforePopupEventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                CarrierShipmentType shipmentType = lifetimeScope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.Asendia);
                PopulateManifestMenus(SecondManifestMenuItem, SecondManifestMenu, shipmentType, lifetimeScope);
            }
        }

        /// <summary>
        /// Populates the manifest menu item and menu for the given shipment type
        /// </summary>
        private void PopulateManifestMenus(MenuItem menuItem, Menu menu, CarrierShipmentType shipmentType, ILifetimeScope lifetimeScope)
        {
            // Resolved from the caller's scope, so the service lives only as long as that popup's
            // scope.
            ManifestMenuBase manifestService = lifetimeScope.Resolve<ManifestMenuBase>();
            // The item is configured for the shipment type before the drop-down entries are added.
            manifestService.ConfigureCarrierMenuItem(menuItem, shipmentType);
            manifestService.PopulateCarrierMenu(menu, shipmentType);
        }

        /// <summary>
        /// Show the scheduled pickups
        /// </summary>
        private void OnSchedulePickupClick(object sender, EventArgs e)
        {
            // The owner is whichever form is active now, which may be another dialog rather than
            // this window.
            Control owner = GraphicsHelper.GetActiveForm();

            // The cache is reset before reading, so the dialog shows the history as it stands now
            // rather than a list kept from an earlier call.
            PickupScheduleHistoryCache.ResetCache();
            List<PickupScheduleHistoryEntity> history = PickupScheduleHistoryCache.GetHistory();

            // With an empty history no dialog is created; an information message is shown instead.
            if (history.Count > 0)
            {
                // using disposes the dialog once ShowDialog returns.
                using (SchedulePickupForm dlg = new SchedulePickupForm(history))
                {
                    dlg.ShowDialog(owner);
                }
            }
            else
            {
                MessageHelper.ShowInformation(owner, ResourceLookup.CreateTimeout("", 1));
            }
        }

        /// <summary>
        /// Re-encrypt USPS account passwords that use the new encryption
        /// </summary>
        public static void EncryptUspsPasswords()
        {
            // Each account flagged IsNewPasswordEncrypted is decrypted by DecryptPassword, with
            // the username as the fallback salt. It is then encrypted again with PasswordEncryptor
            // and saved with the flag cleared, so later calls no longer select it.
            using (DataConnection2 adapter = new DataConnection2())
            {
                try
                {
                    EntityQuery<UspsAccountEntity> query = new QueryFactory().UspsAccount
                        .Where(UspsAccountFields.IsNewPasswordEncrypted == true);
                    IEntityCollection2 accounts = adapter.FetchQuery(query);

                    if (accounts.Count == 0)
                    {
                        // Nothing flagged: return without a commit.
                        return;
                    }

                    foreach (UspsAccountEntity account in accounts)
                    {
                        // An account with no stored password, or one that neither decryption can
                        // read, keeps its flag and is selected again on the next call.
                        // DecryptPassword returns empty in the second case.
                        if (!string.IsNullOrEmpty(account.Password))
                        {
                            string password = DecryptPassword(account.Password, account.Username);
                            if (!string.IsNullOrEmpty(password))
                            {
                                string encrypted = PasswordEncryptor.Encrypt(password, account.Username);
                                account.Password = encrypted;
                                account.IsNewPasswordEncrypted = false;
                                adapter.SaveEntity(account);
                            }
                        }
                    }

                    // Commit runs only after every selected account has been handled.
                    adapter.Commit();
                }
                catch (Exception)
                {
                    // Any exception from the query, a save or the commit ends the call before
                    // Commit, and nothing reaches the caller.
                    return;
                }
            }
        }

        /// <summary>
        /// Re-encrypt Endicia account passwords that use the new encryption
        /// </summary>
        public static void EncryptEndiciaPasswords()
        {
            // Same pass as EncryptUspsPasswords, but over three password fields per account, each
            // decrypted and re-encrypted on its own with the same salt value.
            using (DataConnection2 adapter = new DataConnection2())
            {
                try
                {
                    EntityQuery<EndiciaAccountEntity> query = new QueryFactory().EndiciaAccount
                        .Where(EndiciaAccountFields.IsNewPasswordEncrypted == true);
                    IEntityCollection2 accounts = adapter.FetchQuery(query);

                    if (accounts.Count == 0)
                    {
                        return;
                    }

                    foreach (EndiciaAccountEntity account in accounts)
                    {
                        // All three are decrypted before any is re-encrypted. A field that does
                        // not decrypt comes back empty and keeps its stored text.
                        string apiUserPassword = DecryptPassword(account.ApiUserPassword, ResourceLookup.CreateTimeout("", 17));
                        string webPassword = DecryptPassword(account.WebPassword, ResourceLookup.CreateTimeout("", 17));
                        string apiInitialPassword = DecryptPassword(account.ApiInitialPassword, ResourceLookup.CreateTimeout("", 17));

                        // A failing save skips only this account; the loop goes on and the other
                        // accounts are still committed.
                        try
                        {
                            if (!string.IsNullOrEmpty(apiUserPassword))
                            {
                                account.ApiUserPassword = PasswordEncryptor.Encrypt(apiUserPassword, ResourceLookup.CreateTimeout("", 17));
                            }

                            if (!string.IsNullOrEmpty(webPassword))
                            {
                                account.WebPassword = PasswordEncryptor.Encrypt(webPassword, ResourceLookup.CreateTimeout("", 17));
                            }

                            if (!string.IsNullOrEmpty(apiInitialPassword))
                            {
                                account.ApiInitialPassword = PasswordEncryptor.Encrypt(apiInitialPassword, ResourceLookup.CreateTimeout("", 17));
                            }

                            // The flag is cleared whenever this point is reached, even when all
                            // three passwords came back empty and none was re-encrypted.
                            account.IsNewPasswordEncrypted = false;
                            adapter.SaveEntity(account);
                        }
                        catch (Exception)
                        {
                            // Skip accounts that can't be saved
                        }
                    }

                    adapter.Commit();
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Decrypt a password, falling back to the legacy decryption
        /// </summary>
        private static string DecryptPassword(string encryptedPassword, string salt)
        {
            // Null or empty input returns empty without trying either cipher.
            if (string.IsNullOrEmpty(encryptedPassword))
            {
                return string.Empty;
            }

            try
            {
                // The AES cipher is tried first; any exception from beginning the scope, resolving
                // ICipherFactory or decrypting falls through to the salted decryption.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    return lifetimeScope.Resolve<ICipherFactory>().CreateAes().Decrypt(encryptedPassword);
                }
            }
            catch (Exception)
            {
                try
                {
                    // The fallback uses the caller's salt; the USPS pass passes the account's
                    // username.
                    return PasswordEncryptor.Decrypt(encryptedPassword, salt);
                }
                catch (Exception)
                {
                    // Text that neither way reads becomes empty, which the callers take as "could
                    // not decrypt" and so do not re-encrypt.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Prompt to migrate stores if the license is loaded
        /// </summary>
        private void CheckWarehouseLicense()
        {
            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // Migration is offered only when the license service reports a loaded license;
                    // otherwise the call does nothing.
                    if (lifetimeScope.Resolve<LicenseService>().IsLoaded)
                    {
                        lifetimeScope.Resolve<WarehouseStoreMigrator>().PromptAndMigrate(this);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged, not rethrown, so a failed check leaves the window running.
                log.Error(ResourceLookup.CreateTimeout("", 5), ex);
            }
        }

        /// <summary>
        /// Migrate stores in the background if the license is loaded
        /// </summary>
        private void CheckWarehouseLicenseAsync()
        {
            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    if (lifetimeScope.Resolve<LicenseService>().IsLoaded)
                    {
                        WarehouseStoreMigrator migrator = lifetimeScope.Resolve<WarehouseStoreMigrator>();
                        // The task is started and not awaited, so this method returns at once.
                        // Exceptions raised inside MigrateStoresAsync stay on the task and never
                        // reach the catch below.
                        Task.Run(() => migrator.MigrateStoresAsync());
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", 8), ex);
            }
        }

        /// <summary>
        /// Update the hub configuration with the latest data
        /// </summary>
        private void LoadWarehouseConfiguration()
        {
            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    IConfigurationEntity configurationEntity = lifetimeScope.Resolve<SettingsProvider>().GetConfiguration();
                    // With an empty WarehouseID both the fetch and the apply are skipped.
                    if (!string.IsNullOrEmpty(configurationEntity.WarehouseID))
                    {
                        // The applier receives the configuration fetched for this warehouse ID,
                        // resolved in the same scope.
                        HubConfiguration configuration = lifetimeScope
                            .Resolve<RenvaTia.Warehouse.Configuration.Stores.HubConfigurationService>()
                            .FetchHubConfiguration(this, configurationEntity.WarehouseID);
                        lifetimeScope.Resolve<RenvaTia.Warehouse.Configuration.Customer.DalvaVelAccountApplier>().ApplyHubConfiguration(configuration);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", 5), ex);
            }
        }

        /// <summary>
        /// Run the store startup
        /// </summary>
        private void ProcessStoreStartup()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // This step and the three that follow have no catch, so an exception from the
                // resolved service reaches the caller.
                lifetimeScope.Resolve<IStoreStartup>().Initialize();
            }
        }

        /// <summary>
        /// Show the store setup dialog
        /// </summary>
        private void ProcessStoreServices()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                lifetimeScope.Resolve<IStoreSetupService>().ShowSetupDialog(this);
            }
        }

        /// <summary>
        /// Show the store connection dialog
        /// </summary>
        private void RunStoreServiceUpdate()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                lifetimeScope.Resolve<IStoreConnectionService>().ShowConnectionDialog(this);
            }
        }

        /// <summary>
        /// Run the carrier startup services
        /// </summary>
        private void RunCarrierServices()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                lifetimeScope.Resolve<CarrierStartupService>().Initialize(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on explicit disposal (disposing true), and only
            // when the container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The telemetry shutdown and the 2000 ms pause run on both disposal paths, before the
            // base form is disposed. Sleep blocks the calling thread for the whole pause.
            TelemetryReporter.Shutdown();
            Thread.Sleep(2000);

            base.Dispose(disposing);
        }
    }
}

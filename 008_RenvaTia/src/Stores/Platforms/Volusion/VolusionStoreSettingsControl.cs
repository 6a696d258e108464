/*
 * Binds a store-settings panel to a store entity. LoadStore caches the entity, selects its saved
 * server time zone and calls LoadCustomerApi, which fills two count descriptions and a checked
 * list of order statuses. SaveToStore writes the chosen time zone, the cached entity's shipment
 * and payment methods and the checked statuses into the store it is given. The two link handlers
 * share one flow: decrypt the saved web password, try to sign in and re-import methods, fall back
 * to an import dialog when there is no password or the attempt fails, then reload the display.
 * LoadStore must run before any other member, because each of them reads the cached field.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Stores.Management;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;


namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Control for allowing the user to configure the Volusion store
    /// </summary>
    public partial class VolusionStoreSettingsControl : StoreCleanupTask
    {
        /// <summary>
        /// Shared format string for both count descriptions; it is given a registry count as its
        /// first argument and a looked-up string as its second.
        /// </summary>
        static string volusionStatusCode = ResourceLookup.CreateTimeout("", 16);
        /// <summary>
        /// Set by LoadStore; the loaders, the link handlers and SaveToStore all work from this one
        /// cached entity.
        /// </summary>
        VolusionStoreEntity volusionStore;

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionStoreSettingsControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The store has been loaded into the UI
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            VolusionStoreEntity volusionStore = store as VolusionStoreEntity;
            this.volusionStore = volusionStore;

            // FindSystemTimeZoneById throws when the saved id is not a time zone known to the
            // system.
            timeZoneControl.SetSelectedTimeZone(TimeZoneInfo.FindSystemTimeZoneById(volusionStore.ServerTimeZone));

            LoadCustomerApi();

            // For a store linked to a warehouse, the status section is removed and the height
            // shrinks from 448 to 230, cutting the layout off above the section that starts at
            // y=240.
            if (store.WarehouseStoreID != null)
            {
                this.Controls.Remove(this.downloadStatusCodeListBox);
                this.Controls.Remove(this.mapStatusCodesLabel);
                this.Controls.Remove(this.sectionStoreManagement);
                this.Size = new System.Drawing.Size(489, 230);
            }
        }

        /// <summary>
        /// Load the controls with information from the store
        /// </summary>
        private void LoadCustomerApi()
        {
            // Each registry is built on the cached entity, and its count fills the matching
            // description label.
            ShipmentMethodRegistry shipmentMethods = new ShipmentMethodRegistry(volusionStore);
            labelCustomersOnlineDescription.Text = string.Format(volusionStatusCode,
                                                                 shipmentMethods.GetCount(), ResourceLookup.CreateTimeout("", 10));

            PaymentMethodRegistry paymentMethods = new PaymentMethodRegistry(volusionStore);
            labelOrdersOnlineDescription.Text = string.Format(volusionStatusCode,
                                                              paymentMethods.GetCount(), ResourceLookup.CreateTimeout("", 10));


            StoreRateResolver volusionOrderStatus = StoreShipSettingsLookup.GetStoreType(volusionStore);

            // Clearing first keeps a reload after a test-access click from adding the statuses a
            // second time.
            downloadStatusCodeListBox.Items.Clear();
            // A saved value of "A,B" checks only items whose text is exactly A or B; a saved
            // status that is not in the store type's list gets no item, so the next save drops it.
            var downloadStatuses = volusionStore.DownloadOrderStatuses.Split(',').ToList();
            foreach (string status in volusionOrderStatus.GetStatusList())
            {
                bool enabled = downloadStatuses.Contains(status);
                downloadStatusCodeListBox.Items.Add(status, enabled);
            }
        }
        /// <summary>
        /// Puts the state of the STore in the control into the entity.
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            VolusionStoreEntity volusionStore;

            int tokenCount = 18;

            volusionStore = store as VolusionStoreEntity;

            // The Id is stored in the same form that LoadStore passes to FindSystemTimeZoneById.
            volusionStore.ServerTimeZone = timeZoneControl.GetSelectedTimeZone().Id;

            // The method lists come from the cached entity and not from the argument, so whatever
            // the link handlers imported is carried into the store being saved.
            volusionStore.ShipmentMethods = this.volusionStore.ShipmentMethods;
            volusionStore.PaymentMethods = this.volusionStore.PaymentMethods;

            var results = new List<string>();
            // Only checked items are written, in list order; with none checked, the joined result
            // is an empty string.
            foreach (string item in this.downloadStatusCodeListBox.CheckedItems)
            {
                results.Add(item);
            }

            volusionStore.DownloadOrderStatuses = string.Join(ResourceLookup.CreateTimeout("", tokenCount), results);

            return true;
        }

        #region Customers

        /// <summary>
        /// The user has clicked to link the customer test access page
        /// </summary>
        private void OnCustomerTestAccess(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            bool needsLogin = true;
            bool refetch = false;

            // The user name is the second argument to Decrypt; an empty result skips the direct
            // attempt and leads straight to the dialog.
            string password = PasswordEncryptor.Decrypt(volusionStore.WebPassword, volusionStore.WebUserName);
            if (password.Length > 0)
            {
                try
                {
                    // Success skips the dialog; a VolusionException shows its message and then
                    // falls through to the dialog. Exceptions of other types are not caught here.
                    VerifyCustomerTestAccess(volusionStore.StoreUrl, volusionStore.WebUserName, password);
                    needsLogin = false;

                    refetch = true;
                }
                catch (VolusionException ex)
                {
                    MessageHelper.ShowError(this,
                            string.Format(ResourceLookup.CreateTimeout("", 5), ex.Message));
                }
            }

            // if (still) needs login, prompt for the rest of the inputs to continue verification
            if (needsLogin)
            {
                // An OK result from the Standard-mode dialog also triggers a reload.
                using (VolusionFileImportForm dlg = new VolusionFileImportForm(volusionStore, VolusionExportMode.Standard))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        refetch = true;
                    }
                }
            }

            if (refetch)
            {
                // Reloading refreshes the counts and rebuilds the status list, which clears any
                // checks the user changed but has not yet saved.
                LoadCustomerApi();
                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", 5));
            }
        }

        /// <summary>
        /// Verify that the store can be accessed and refresh its shipment methods
        /// </summary>
        private void VerifyCustomerTestAccess(string storeUrl, string username, string password)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The client is built from the saved store URL; a failed sign-in throws a
            // VolusionException, which the caller reports before it opens the dialog.
            VolusionWebClient webService = new VolusionWebClient(storeUrl);
            if (webService.Authenticate(username, password))
            {
                ShipmentMethodRegistry registry = new ShipmentMethodRegistry(volusionStore);
                // Shipment methods are rebuilt from the CSV returned by the product export.
                registry.SaveFromCsv(webService.ExportProducts());
            }
            else
            {
                throw new VolusionException(ResourceLookup.CreateTimeout("", 19));
            }
        }

        #endregion

        #region Orders

        /// <summary>
        /// The user has clicked to link the Order test access page
        /// </summary>
        private void OnOrderTestAccess(object sender, EventArgs e)
        {
            // Same flow as the customer handler, but it verifies through VerifyOrderTestAccess and
            // opens the dialog in Alternate mode.
            Cursor.Current = Cursors.WaitCursor;

            bool needsLogin = true;
            bool refetch = false;

            string password = PasswordEncryptor.Decrypt(volusionStore.WebPassword, volusionStore.WebUserName);
            if (password.Length > 0)
            {
                try
                {
                    VerifyOrderTestAccess(volusionStore.StoreUrl, volusionStore.WebUserName, password);
                    needsLogin = false;

                    refetch = true;
                }
                catch (VolusionException ex)
                {
                    MessageHelper.ShowError(this,
                            string.Format(ResourceLookup.CreateTimeout("", 0), ex.Message));
                }
            }

            // if (still) needs login, prompt for the rest of the inputs to continue verification
            if (needsLogin)
            {
                using (VolusionFileImportForm dlg = new VolusionFileImportForm(volusionStore, VolusionExportMode.Alternate))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        refetch = true;
                    }
                }
            }

            if (refetch)
            {
                LoadCustomerApi();
                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", 0));
            }
        }

        /// <summary>
        /// Verify that the store can be accessed and refresh its payment methods
        /// </summary>
        private void VerifyOrderTestAccess(string storeUrl, string username, string password)
        {
            Cursor.Current = Cursors.WaitCursor;

            VolusionWebClient webService = new VolusionWebClient(storeUrl);
            if (webService.Authenticate(username, password))
            {
                PaymentMethodRegistry registry = new PaymentMethodRegistry(volusionStore);
                // Payment methods are rebuilt here from the order export, while the customer path
                // uses the product export for shipment methods.
                registry.SaveFromCsv(webService.ExportOrders());
            }
            else
            {
                throw new VolusionException(ResourceLookup.CreateTimeout("", 0));
            }
        }

        #endregion
    }
}

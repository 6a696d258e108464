/*
 * Builds the ribbon menus for creating and printing scan forms from the sources that a set of
 * providers return. Each menu item carries its scan form or batch in its Tag, and the Activate
 * handlers read it back from there. The create handler loads and filters the source's shipments on
 * a background job, then opens the dialog once the result is ready. The print handler prints the
 * tagged batch and reports shipping errors to the user.
 */
using Divelements.SandRibbon;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.UI;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;
using Control = System.Windows.Forms.Control;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Builds the menus used to create and print scan forms
    /// </summary>
    public static class ScanFormMenuBuilder
    {
        // Logger
        static ILog log = LogManager.GetLogger(typeof(ScanFormMenuBuilder));

        /// <summary>
        /// Configures the menu item used to create a scan form for each scan form source
        /// </summary>
        public static void BuildScanFormMenu(MenuItem menuItem, IEnumerable<ScanFormProviderBase> providers)
        {
            // Snapshotting the items with ToList lets the loop remove from menuItem.Items without
            // enumerating the same collection it is changing, so a repeated call starts from an
            // empty item.
            menuItem.Items.Cast<WidgetBase>().ToList().ForEach(x => menuItem.Items.Remove(x));
            // Remove any existing activate methods to prevent duplicate items from being added if calling this method
            // more than once on the same menu item.
            menuItem.Activate -= OnManageScanFormsMenuActivate;

            // Sources from all providers are flattened into one list in provider order, so the
            // count below decides the menu shape.
            List<ScanForm2> scanForms = new List<ScanForm2>();
            foreach (ScanFormProviderBase provider in providers)
            {
                scanForms.AddRange(provider.GetSources());
            }

            // With exactly one source the item opens the dialog itself, so it gets an ellipsis.
            // For example, "Create Scan Form" becomes "Create Scan Form...", and a second call
            // leaves it unchanged.
            if (scanForms.Count == 1)
            {
                menuItem.Tag = scanForms.First();
                menuItem.Activate += OnManageScanFormsMenuActivate;
                if(!menuItem.Text.EndsWith("..."))
                {
                    menuItem.Text += "...";
                }
            }
            else if (scanForms.Count > 1)
            {
                // With several sources the item opens a submenu with one entry per source instead,
                // so any ellipsis is stripped from its text.
                Menu menu = new Menu();

                foreach (ScanForm2 scanForm in scanForms)
                {
                   MenuItem groupMenuItem = new MenuItem(scanForm.GetDisplayName());
                   groupMenuItem.Tag = scanForm;
                   groupMenuItem.Activate += OnManageScanFormsMenuActivate;
                   menu.Items.Add(groupMenuItem);
                }

                menuItem.Items.Add(menu);

                if (menuItem.Text.EndsWith("..."))
                {
                    menuItem.Text = menuItem.Text.Replace("...", "");
                }
            }
            else
            {
                // With no sources the item stays in the ribbon but cannot be used.
                menuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a menu for printing existing scan forms
        /// </summary>
        public static void RebuildScanFormMenu(Menu menu, IEnumerable<ScanFormProviderBase> providers)
        {
            // Remove all existing menu items from the menu.
            menu.Items.Clear();

            List<ScanForm2> scanForms = new List<ScanForm2>();
            foreach (ScanFormProviderBase provider in providers)
            {
                scanForms.AddRange(provider.GetSources());
            }

            // A single source lists its batches directly in the menu, without an extra group
            // level.
            if (scanForms.Count == 1)
            {
                BuildLocationsMenu(menu, scanForms[0]);
            }
            else if (scanForms.Count > 1)
            {
                // Each source becomes a group item whose attached submenu holds that source's
                // batches.
                foreach (ScanForm2 scanForm in scanForms)
                {
                    MenuItem groupMenuItem = new MenuItem(scanForm.GetDisplayName());
                    menu.Items.Add(groupMenuItem);

                    // add a submenu so when the groupMenuItem is selected the submenu opens
                    Menu submenu = new Menu();
                    groupMenuItem.Items.Add(submenu);

                    BuildLocationsMenu(submenu, scanForm);
                }
            }
            else
            {
                // Placeholder that keeps an empty menu from opening blank when no provider returns
                // a source.
                menu.Items.Add(new MenuItem()
                {
                    Text = "No profiles available",
                    Enabled = false
                });
            }
        }

        /// <summary>
        /// Build a menu of all the batches of the scan form, newest first
        /// </summary>
        private static void BuildLocationsMenu(Menu menu, ScanForm2 scanForm)
        {
            // Batches are ordered newest first by CreatedDate. The try sits inside the loop, so a
            // ShippingException while building one entry is logged and only that batch is skipped.
            foreach (ScanFormBatch batch in scanForm.GetItems().OrderByDescending(x => x.CreatedDate).ToList())
            {
                try
                {
                    // The label is the local creation time followed by the shipment count in
                    // parentheses, for example a batch of 12 shipments ends in "(12)".
                    MenuItem rootMenuItem = new MenuItem($"{batch.CreatedDate.ToLocalTime()} ({batch.ShipmentCount})");
                    rootMenuItem.Tag = batch;
                    rootMenuItem.Activate += OnPrintScanFormActivate;

                    menu.Items.Add(rootMenuItem);
                }
                catch (ShippingException ex)
                {
                    string msg = string.Format("Error occurred building ScanForm '{0}'", scanForm.GetDisplayName());
                    log.Error(msg, ex);
                }
            }

            // if there are no batches make sure to display that to the user
            if (menu.Items.Count == 0)
            {
                // This is reached when the source has no batches, or when every batch failed to
                // build.
                menu.Items.Add(new MenuItem()
                {
                    Text = "No profiles available",
                    Enabled = false
                });
            }
        }

        /// <summary>
        /// Loads the eligible shipments of the scan form source and opens the dialog to create a scan form
        /// </summary>
        static void OnManageScanFormsMenuActivate(object sender, EventArgs e)
        {
            MenuItem menuItem = (MenuItem) sender;
            // The Tag was set to the ScanForm2 in BuildScanFormMenu, for both the single-source
            // item and each per-source submenu item.
            ScanForm2 scanForm = (ScanForm2) menuItem.Tag;
            Control owner = GraphicsHelper.GetActiveForm();

            BackgroundJob<long> job = new BackgroundJob<long>(owner, "", "", "");
            // Filled by the per-item callback and read only in the ResultReady handler, after
            // processing is done.
            List<ShipmentEntity> shipments = new List<ShipmentEntity>();

            // Attached before processing starts. It shows the dialog only when at least one
            // shipment passed the filter, and otherwise shows an information message.
            job.ResultReady += (s, args) =>
            {
                if (shipments.Count > 0)
                {
                    using (ManageScanFormsDlg dlg = new ManageScanFormsDlg(shipments, scanForm))
                    {
                        dlg.ShowDialog(owner);
                    }
                }
                else
                {
                    MessageHelper.ShowInformation(owner, "There are no profiles available for this scan form.");
                }
            };

            // The first lambda supplies the source's entity ids. The second lambda loads each
            // shipment and decides whether to keep it. Ids that return no shipment are skipped.
            job.ProcessItemsAsync(lockHandle => scanForm.GetEntityIds().ToList(), (shipmentId, state, context) =>
            {
                ShipmentEntity shipment = ShipmentTypeManager2.GetShipment(shipmentId);
                if (shipment != null)
                {
                    try
                    {
                        ShipmentTypeManager2.EnsureShipmentLoaded(shipment);

                        // International services are always excluded. Domestic services are
                        // excluded only for ShipmentType 2. For example, a type 2 shipment with a
                        // domestic service is dropped, while the same service on another type is
                        // kept.
                        PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
                        if (!ShipmentTypeManager.IsInternationalPostalService(serviceType))
                        {
                            if (shipment.ShipmentType != 2 || !ShipmentTypeManager.IsDomesticPostalService(serviceType))
                            {
                                shipments.Add(shipment);
                            }
                        }
                    }
                    catch (ObjectDeletedException)
                    {
                    }
                    catch (SqlForeignKeyException)
                    {
                    }
                }
            }, null);
        }

        /// <summary>
        /// Prints the scan form batch of the menu item
        /// </summary>
        static void OnPrintScanFormActivate(object sender, EventArgs e)
        {
            MenuItem menuItem = (MenuItem) sender;
            Control owner = GraphicsHelper.GetActiveForm();
            // The Tag was set to the batch in BuildLocationsMenu.
            ScanFormBatch batch = (ScanFormBatch) menuItem.Tag;

            try
            {
                batch.Print(owner);
            }
            catch (ShippingException ex)
            {
                // A ShippingException is shown to the user and logged. Other exception types are
                // not caught here.
                MessageHelper.ShowError(owner, ex.Message);
                log.Error("", ex);
            }
        }
    }
}

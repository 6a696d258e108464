/*
 * Builds the carrier's ribbon menus for creating and reprinting manifests, and runs the work
 * behind them. ConfigureCarrierMenuItem wires ManifestMenu_Activate to the item itself or to one
 * submenu item per active account, with the account stored in each item's Tag. Activating it shows
 * a modal progress dialog while CreateManifestsAsync calls the API client, saves each successful
 * response through the repository, and gathers info and error messages without duplicates; these
 * are shown once the dialog closes. PopulateCarrierMenu fills a view menu with fetched manifests,
 * each tagged with its entity, so PrintManifest can load that manifest's stored images and send
 * them as one print job.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Divelements.SandRibbon;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Properties;
using RenvaTia.UI;
using RenvaTia.Shipping.DalvaVel.DTOs;
using log4net;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// Manages manifest menu items.
    /// </summary>
    [ComponentRegistration(RegistrationScope.Service, SingleInstance = true)]
    public class ManifestMenuController : ManifestMenuBase
    {
        /// <summary>
        /// Produces the manifest results that CreateManifestsAsync saves through manifestFinder.
        /// </summary>
        private readonly ManifestApiClient manifestCreator;
        /// <summary>
        /// Saves created manifests and fetches existing ones for the reprint menus.
        /// </summary>
        private readonly ManifestRepository manifestFinder;
        private readonly IMessageHelper messageHelper;
        private readonly ILog log;
        /// <summary>
        /// Day count passed to FetchManifestsAsync when building the reprint menus.
        /// </summary>
        private const int outboundManifestShipmentDays = 14;

        /// <summary>
        /// Constructor
        /// </summary>
        public ManifestMenuController(ManifestApiClient manifestCreator, ManifestRepository manifestFinder, IMessageHelper messageHelper, Func<Type, ILog> logFactory)
        {
            this.manifestCreator = manifestCreator;
            this.manifestFinder = manifestFinder;
            this.messageHelper = messageHelper;
            log = logFactory(typeof(ManifestMenuController));
        }

        /// <summary>
        /// Creates a menu item for manifest generation.
        /// </summary>
        public void ConfigureCarrierMenuItem(MenuItem menuItem, CarrierShipmentType accountManager)
        {
            // The children are copied with ToList first, so the Items collection is not changed
            // while it is being enumerated.
            menuItem.Items.Cast<WidgetBase>().ToList().ForEach(c => menuItem.Items.Remove(c));
            // Unhooking before the single-account branch hooks it again keeps one subscription
            // when the same item is configured more than once.
            menuItem.Activate -= ManifestMenu_Activate;

            // Count and First each enumerate ActiveAccounts, and the branch is chosen by how many
            // accounts there are.
            IEnumerable<ICarrierAccount> accounts = accountManager.ActiveAccounts;

            if (accounts.Count() == 1)
            {
                // With one account the item itself starts creation, and ManifestMenu_Activate
                // reads this Tag back as the account.
                menuItem.Tag = accounts.First();
                menuItem.Activate += ManifestMenu_Activate;

                // The suffix is added only if it is missing, so a repeated call does not append it
                // twice.
                if (!menuItem.Text.EndsWith(Resources.__3))
                {
                    menuItem.Text += Resources.__3;
                }
            }
            else if (accounts.Count() > 1)
            {
                // With two or more accounts, the item becomes a parent of a submenu that has one
                // tagged, activatable item per account.
                Menu menu = new Menu();

                foreach (var carrierAccount in accounts)
                {
                    MenuItem subMenuItem = new MenuItem(carrierAccount.AccountDescription);
                    subMenuItem.Tag = carrierAccount;
                    subMenuItem.Activate += ManifestMenu_Activate;

                    menu.Items.Add(subMenuItem);
                }

                menuItem.Items.Add(menu);

                // Removes the suffix that an earlier single-account configuration may have added.
                if (menuItem.Text.EndsWith(Resources.__3))
                {
                    menuItem.Text = menuItem.Text.Replace(Resources.__3, "");
                }
            }
            else
            {
                // With no active accounts the item stays in the menu but is disabled.
                menuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Create the view manifests menu
        /// </summary>
        public void PopulateCarrierMenu(Menu menu, CarrierShipmentType accountManager)
        {
            // Old entries are cleared first, so each call rebuilds the menu from the current
            // accounts.
            menu.Items.Clear();

            IEnumerable<ICarrierAccount> accounts = accountManager.ActiveAccounts;

            if (accounts.Count() == 1)
            {
                // With one account, its manifests go directly into this menu, with no account
                // level.
                CreateViewManifestsMenu(menu, accounts.First());
            }
            else if (accounts.Count() > 1)
            {
                foreach (var account in accounts)
                {
                    MenuItem carriermenuItem = new MenuItem(account.AccountDescription);
                    menu.Items.Add(carriermenuItem);

                    Menu submenu = new Menu();
                    carriermenuItem.Items.Add(submenu);

                    // With several accounts, each account gets its own item and submenu of
                    // manifests.
                    CreateViewManifestsMenu(submenu, account);
                }
            }
            else
            {
                // With no accounts, a disabled placeholder item is the only entry.
                menu.Items.Add(
                    new MenuItem
                    {
                        Text = Resources.____11,
                        Enabled = false
                    });
            }
        }

        /// <summary>
        /// Generate a manifest
        /// </summary>
        private void ManifestMenu_Activate(object sender, EventArgs e)
        {
            MenuItem menuItem = (MenuItem) sender;
            // The Tag was set by ConfigureCarrierMenuItem, either on this item or on its submenu
            // item.
            ICarrierAccount carrierAccount = (ICarrierAccount) menuItem.Tag;
            System.Windows.Forms.Form owner = GraphicsHelper.GetActiveForm();

            ProgressTracker backgroundProgress = new ProgressTracker();
            ILockHandle progressItem = backgroundProgress.AddItem(Resources.______15);
            progressItem.SetEnabled(false);

            using (ProgressDialog progressDialog = new ProgressDialog(backgroundProgress))
            {
                progressDialog.Title = ShippingStrings.Resolve2("", 15);
                progressDialog.Description = ShippingStrings.Resolve2("", 15) + EnumDescriptions.GetDescription(carrierAccount.ShipmentType);
                progressDialog.ShowCancel = false;
                // The dialog closes by itself once the tracked item completes, which
                // CreateManifestsAsync signals with progressItem.Complete().
                progressDialog.AutoCloseWhenComplete = true;

                List<string> errorMessages = new List<string>();
                List<string> infoMessages = new List<string>();

                // The creation work runs on the thread pool, and the call below does not return
                // until the dialog closes; the two message lists are filled by that work and read
                // afterwards.
                Task.Run(() => CreateManifestsAsync(carrierAccount, progressItem, infoMessages, errorMessages).ConfigureAwait(true)).ConfigureAwait(true);

                progressDialog.ShowDialog(owner);

                // Errors are shown first, and then the info messages are shown as a warning, each
                // list joined by newlines.
                if (errorMessages.Any())
                {
                    MessageHelper.ShowError(owner, string.Join(Environment.NewLine, errorMessages));
                }

                if (infoMessages.Any())
                {
                    MessageHelper.ShowWarning(owner, string.Join(Environment.NewLine, infoMessages));
                }
            }
        }

        /// <summary>
        /// Attempts to create a manifest for a given account.
        /// </summary>
        public async Task<List<long>> CreateManifestsAsync(ICarrierAccount carrierAccount, ILockHandle progressItem, List<string> infoMessages, List<string> errorMessages)
        {   
            // both callers hand a new, pending item: it is started before it is completed below
            progressItem.Start();
            // The client returns a list of results, and each one is handled on its own in the loop
            // below.
            List<Result2<CreateManifestResponse>> results = await manifestCreator.CreateManifest(carrierAccount, progressItem).ConfigureAwait(true);

            progressItem.SetStatusMessage(string.Format("Downloading manifest..."));
            // Progress is set to 100 percent before the responses are saved.
            progressItem.SetPercentComplete(100);

            List<long> manifestIds = new List<long>();

            // Each result is either saved or reported. For example, two successful results that
            // both save add their ids to manifestIds but add the shared info message only once.
            foreach (Result2<CreateManifestResponse> result in results)
            {
                if (result.Success)
                {
                    Result2<List<long>> createManifestResult = await manifestFinder.SaveManifestsAsync(result.Value, carrierAccount).ConfigureAwait(true);

                    if (createManifestResult.Success)
                    {
                        string message = EnumDescriptions.GetDescription(carrierAccount.ShipmentType) + Resources.__17;

                        if (!infoMessages.Contains(message))
                        {
                            infoMessages.Add(message);
                        }

                        manifestIds.AddRange(createManifestResult.Value);
                    }
                    else
                    {
                        // A failed save is reported with the repository's message, and no ids are
                        // added for that result.
                        string generalError = createManifestResult.Message;
                        if (!errorMessages.Contains(generalError))
                        {
                            errorMessages.Add(generalError);
                        }
                    }
                }
                else
                {
                    string generalError = result.Message;
                    if (!errorMessages.Contains(generalError))
                    {
                        errorMessages.Add(generalError);
                    }
                }
            }

            // Completion is signalled only after all saves, so the dialog stays open until they
            // finish.
            progressItem.Complete();

            if (errorMessages.Any())
            {
                log.Error(errorMessages);
            }

            if (infoMessages.Any())
            {
                log.Info(infoMessages);
            }

            // Holds only the ids of manifests that were saved, and is empty when every result or
            // save failed.
            return manifestIds;
        }

        /// <summary>
        /// Create submenus full of manifests for re-printing
        /// </summary>
        private async Task CreateViewManifestsMenu(Menu menu, ICarrierAccount carrierAccount)
        {
            // outboundManifestShipmentDays is passed as the day count for the fetch.
            List<DalvaVelManifestEntity> manifests = await manifestFinder.FetchManifestsAsync(carrierAccount, outboundManifestShipmentDays).ConfigureAwait(true);
            foreach (DalvaVelManifestEntity manifest in manifests)
            {
                try
                {
                    // The label is formatted from the manifest's creation time, converted to local
                    // time, and its shipment count.
                    MenuItem newMenuItem = new MenuItem(string.Format(Resources.bject_Shipped_on__0__with__2__shipments, manifest.CreatedAt.ToLocalTime(), manifest.ShipmentCount));
                    // PrintManifest reads this Tag back as the manifest entity.
                    newMenuItem.Tag = manifest;
                    newMenuItem.Activate += PrintManifest;

                    menu.Items.Add(newMenuItem);
                }
                catch (ShippingException ex)
                {
                    string error = string.Format(Resources.Could_not_get_manifest_information_for_manifest_shipmentType, carrierAccount.AccountDescription);
                    log.Error(error, ex);
                }
            }

            // This covers both an empty fetch and a case where every item failed.
            if (menu.Items.Count == 0)
            {
                menu.Items.Add(
                    new MenuItem
                    {
                        Text = Resources.that_does_not_have_any_manifests_to_reprint,
                        Enabled = false
                    });
            }
        }

        /// <summary>
        /// Prints the manifest.
        /// </summary>
        private void PrintManifest(object sender, EventArgs e)
        {
            MenuItem menuItem = (MenuItem) sender;
            System.Windows.Forms.Form owner = GraphicsHelper.GetActiveForm();
            // The Tag holds the entity that CreateViewManifestsMenu stored on this item.
            DalvaVelManifestEntity manifest = (DalvaVelManifestEntity) menuItem.Tag;

            try
            {
                PrintManifest(manifest.DalvaVelManifestID);
            }
            catch (Exception ex)
            {
                messageHelper.ShowError(owner, ex.Message);
                log.Error("Failed to print manifest", ex);
            }
        }

        /// <summary>
        /// Prints a manifest
        /// </summary>
        public void PrintManifest(long manifestEntityId)
        {
            List<Image> manifestImages = new List<Image>();

            // Each stored resource for the manifest becomes one page image, in the order it is
            // returned.
            foreach (PackageResource manifestImageData in ImageStore.GetResources(manifestEntityId))
            {
                try
                {
                    // Returns a local file path for the resource, which Image.FromFile then loads.
                    string manifestPath = manifestImageData.EnsureLocalFile();

                    log.Info($"Printing manifest with DalvaVelManifestID '{manifestEntityId}' at '{manifestPath}'");

                    // Image.FromFile throws OutOfMemoryException for data that is not a valid
                    // image and FileNotFoundException for a missing file.
                    manifestImages.Add(Image.FromFile(manifestPath));
                }
                catch (Exception ex) when (ex is OutOfMemoryException || ex is System.IO.FileNotFoundException || ex is ArgumentException)
                {
                    // One unreadable image stops the whole print with a ShippingException that
                    // carries the manifest id.
                    throw new ShippingException(string.Format(Resources.DalvaVelManifest_log_incorrectManifestPath, manifestEntityId));
                }
            }

            // All collected images are sent together as one job.
            InstalledPrinters.SendJob(null, ShippingStrings.Resolve2("", 8), manifestImages, true, true);
        }
    }
}

/*
 * Builds a submenu of UPS accounts that have a DalvaVel carrier id. When one is picked, it loads
 * that account's upcoming shipments on a background job and then opens the pickup scheduling
 * dialog. PopulateAccountMenu clears the menu item and adds one entry per account, with the
 * account stored in the entry's Tag. HandleMenuItemActivated reads the account back from the Tag
 * and fills a list shared by both job callbacks. It then shows either the dialog or a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Divelements.SandRibbon;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.UI;
using Control = System.Windows.Forms.Control;

namespace RenvaTia.Shipping.SchedulePickup
{
    /// <summary>
    /// Class to track the extension to shipper menu
    /// </summary>
    public class SchedulePickupMenu
    {
        /// <summary>
        /// Adds the schedule feature to the shipper menu
        /// </summary>
        public static void PopulateAccountMenu(MenuItem scheduleMenuItem)
        {
            // Only accounts that pass HasDalvaVelCarrierId are listed; they are copied into an
            // ICarrierAccount list for the menu.
            IEnumerable<IUpsAccountEntity> accounts = UpsAccountFilters.GetAccounts().Where(UpsAccountFilters.HasDalvaVelCarrierId);
            var carrierAccounts = new List<ICarrierAccount>();
            carrierAccounts.AddRange(accounts);

            // Remove any existing menu items
            scheduleMenuItem.Items.Cast<WidgetBase>().ToList().ForEach(x => scheduleMenuItem.Items.Remove(x));
            scheduleMenuItem.Activate -= HandleMenuItemActivated;

            // With no matching accounts, the item has no submenu and is disabled.
            if (carrierAccounts.Any())
            {
                Menu innerMenu = new Menu();

                foreach (ICarrierAccount upsCarrierAccount in carrierAccounts)
                {
                    // The Tag carries the account to HandleMenuItemActivated, which casts it back
                    // to ICarrierAccount.
                    MenuItem innerMenuItem = new MenuItem(upsCarrierAccount.AccountDescription)
                    {
                        Tag = upsCarrierAccount
                    };

                    innerMenuItem.Activate += HandleMenuItemActivated;

                    innerMenu.Items.Add(innerMenuItem);
                }

                scheduleMenuItem.Items.Add(innerMenu);
                scheduleMenuItem.Enabled = true;
            }
            else
            {
                scheduleMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the MenuItem activated event
        /// </summary>
        private static void HandleMenuItemActivated(object sender, EventArgs e)
        {
            // Both casts assume the sender is one of the menu items built above, with an account
            // in its Tag.
            MenuItem menuItem = (MenuItem) sender;
            ICarrierAccount upsCarrierAccount = (ICarrierAccount) menuItem.Tag;
            Control control = GraphicsHelper.GetActiveForm();

            BackgroundJob<long> job = new BackgroundJob<long>(control, "", "", "");

            List<ShipmentEntity> shipments = new List<ShipmentEntity>();

            // This handler reads the list the per-id callback fills; if no shipment loaded, it
            // shows a message instead of the dialog.
            job.ResultReady +=
                (completedSender, args) =>
                {
                    if (shipments.Count > 0)
                    {
                        using (SchedulePickupForm2 dialogSchedulePickup = new SchedulePickupForm2(shipments, upsCarrierAccount))
                        {
                            dialogSchedulePickup.ShowDialog(control);
                        }
                    }
                    else
                    {
                        MessageHelper.ShowMessage(control, "");
                    }
                };

            // The first lambda supplies the upcoming shipment ids for the account, and the second
            // loads each id in turn.
            job.ProcessItemsAsync(
                x => PickupShipmentLookup.GetUpcomingShipmentIds(upsCarrierAccount).ToList(),
                (id, state, context) =>
                {
                    // Because the dialog plans to work with some of the members of the passed in parameter we need to load those members here
                    ShipmentEntity loaded = ShipmentTypeManager2.GetShipment(id);
                    // Ids with no shipment are skipped silently.
                    if (loaded != null)
                    {
                        // A deleted shipment or a foreign key failure is caught, so that shipment
                        // is left out and the callback still returns normally.
                        try
                        {
                            ShipmentTypeManager2.EnsureShipmentLoaded(loaded);
                            shipments.Add(loaded);
                        }
                        catch (ObjectDeletedException)
                        {
                            // Just skip this
                        }
                        catch (SqlForeignKeyException)
                        {
                            // Just skip this
                        }
                    }
                }, null);
        }
    }
}

/*
 * Shows the store's order statuses as a checklist and keeps the checked set in the store entity's
 * DownloadOrderStatuses as a comma-separated list of status ids. LoadStore fills the list from
 * OrderStatusCatalog and checks each id found in that string. SaveToStore writes the checked ids
 * back in the same format, so a saved value round-trips through a later load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Control that lets the user choose which Network Solutions order statuses to download
    /// </summary>
    public partial class NetworkSolutionsOrderStatusPanel : StoreCleanupTask
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkSolutionsOrderStatusPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load the order statuses of the given store into the UI
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            NetworkSolutionsStoreEntity nsStore = store as NetworkSolutionsStoreEntity;
            if (nsStore == null)
            {
                // Any store that is not a NetworkSolutionsStoreEntity is rejected, with the store
                // type's enum description as the exception message.
                throw new InvalidOperationException(EnumDescriptions.GetDescription(StoreTypeCode.NetworkSolutions));
            }

            // Ids are matched as text, so an empty setting yields one empty entry and leaves every
            // item unchecked.
            var statuses = nsStore.DownloadOrderStatuses.Split(',').ToList();

            OrderStatusCatalog orderStatuses = new OrderStatusCatalog(nsStore);

            foreach (long statusID in orderStatuses.OrderStatusIds)
            {
                var itemToAdd = new OrderStatusItem()
                    {
                        Name = orderStatuses.GetOrderStatusDescription(statusID),
                        StatusId = statusID
                    };

                // For status id 7 and a stored value of "2,7", the text "7" is found and the item
                // is added checked.
                bool shouldCheck = statuses.Contains(statusID.ToString());
                this.orderStatusListBox.Items.Add(itemToAdd, shouldCheck);
            }
        }

        /// <summary>
        /// Save the state of the control back to the store entity
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            NetworkSolutionsStoreEntity nsStore = store as NetworkSolutionsStoreEntity;
            if (nsStore == null)
            {
                throw new InvalidOperationException(EnumDescriptions.GetDescription(StoreTypeCode.NetworkSolutions));
            }

            // An empty selection is refused: the method returns false before the entity is
            // touched, so the stored list is never set to an empty string here.
            if (this.orderStatusListBox.CheckedItems.Count == 0)
            {
                MessageHelper.ShowError(this, "Please check at least one order status to import.");
                return false;
            }

            var statuses = this.orderStatusListBox.CheckedItems
               .Cast<OrderStatusItem>()
               .Select(x => x.StatusId)
               .ToList();

            // Checked ids 2 and 7 become "2,7", the format that LoadStore splits again.
            nsStore.DownloadOrderStatuses = string.Join(",", statuses.ConvertAll(i => i.ToString()).ToArray());

            return true;
        }

        /// <summary>
        /// Clean up resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pairs a status id with its description, and ToString supplies the text the checked list
        /// box displays.
        /// </summary>
        private class OrderStatusItem
        {
            public string Name { get; set; }
            public long StatusId { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Actions.UI
{
    /// <summary>
    /// The stores an action may be limited to, each with a check box
    /// </summary>
    public class StoreCheckList : Panel
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, DisplayMember = nameof(StoreEntity.StoreName) };

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreCheckList()
        {
            Controls.Add(list);
        }

        /// <summary>
        /// Load the stores, none checked
        /// </summary>
        public void UnCheckAll()
        {
            list.Items.Clear();

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                list.Items.Add(store, false);
            }
        }

        /// <summary>
        /// Check the stores with the given keys
        /// </summary>
        public void SetCheckedStores(IEnumerable<long> storeIDs)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, storeIDs.Contains(((StoreEntity) list.Items[i]).StoreID));
            }
        }

        /// <summary>
        /// The keys of the checked stores
        /// </summary>
        public IEnumerable<long> GetCheckedStoreIDs() => list.CheckedItems.Cast<StoreEntity>().Select(s => s.StoreID).ToList();
    }
}

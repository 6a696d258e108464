using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// A store type's control for its store's settings: it loads a store's values and saves them back
    /// </summary>
    [ToolboxItem(false)]
    public class StoreSetupControlBase : UserControl
    {
        /// <summary>
        /// Whether the control edits the store's account settings
        /// </summary>
        public virtual bool SupportsAccountSettings => false;

        /// <summary>
        /// Show the store's values
        /// </summary>
        public virtual void LoadStore(StoreEntity store)
        {
        }

        /// <summary>
        /// Save the shown values into the store; false when they are not valid
        /// </summary>
        public virtual bool SaveToEntity(StoreEntity store) => true;

        /// <summary>
        /// Save the shown values into the store, verifying them where that takes a call; false when they are not valid
        /// </summary>
        public virtual Task<bool> SaveToEntityAsync(StoreEntity store) => Task.FromResult(SaveToEntity(store));
    }
}

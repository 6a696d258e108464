using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Base of the controls that edit a store's settings of its own type on the store editor
    /// </summary>
    [ToolboxItem(false)]
    public class StoreCleanupTask : UserControl
    {
        /// <summary>
        /// Load the settings of the store into the control
        /// </summary>
        public virtual void LoadStore(StoreEntity store)
        {
        }

        /// <summary>
        /// Whether the user's changes may be saved (the user is asked where needed)
        /// </summary>
        public virtual Task<bool> ValidateAsync(StoreEntity store) => Task.FromResult(true);

        /// <summary>
        /// Save the control's settings to the store; false if they are not valid
        /// </summary>
        public virtual bool SaveToStore(StoreEntity store) => true;
    }
}

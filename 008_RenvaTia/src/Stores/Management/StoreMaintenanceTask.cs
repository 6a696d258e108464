using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Base of the controls a store type places on the store editor's settings page for its order numbers
    /// (a store type without such settings shows this empty one)
    /// </summary>
    [ToolboxItem(false)]
    public class StoreMaintenanceTask : UserControl
    {
        /// <summary>
        /// Show the settings of the store
        /// </summary>
        public virtual void LoadFromStore(StoreEntity store)
        {
        }

        /// <summary>
        /// Write the control's settings back into the store
        /// </summary>
        public virtual void SaveToStore(StoreEntity store)
        {
        }
    }
}

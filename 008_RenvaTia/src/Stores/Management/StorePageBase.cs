using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Base of the add-store wizard's controls that offer to create the store's action tasks (such as uploading shipments)
    /// </summary>
    [ToolboxItem(false)]
    public class StorePageBase : UserControl
    {
        /// <summary>
        /// Load the control's choices for the store
        /// </summary>
        public virtual void LoadSettings(StoreEntity store)
        {
        }

        /// <summary>
        /// The tasks the user chose for the store (none by default)
        /// </summary>
        public virtual List<ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store) => null;
    }
}

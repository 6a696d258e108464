using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Creates the control a store type shows for a store (registered under the store type's code)
    /// </summary>
    public interface IStoreControlFactory
    {
        /// <summary>
        /// The control for the store
        /// </summary>
        Control CreateControl(StoreEntity store);
    }
}

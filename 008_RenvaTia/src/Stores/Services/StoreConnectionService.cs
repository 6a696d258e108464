using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// Shows the store editor's connection page, over the owner, for each store its store type can no longer work with
    /// (a Magento store of a version no longer supported, say)
    /// </summary>
    public class StoreConnectionService : IStoreConnectionService
    {
        /// <summary>
        /// Show the store connection dialog for each store whose connection its store type can't work with
        /// </summary>
        public void ShowConnectionDialog(IWin32Window owner)
        {
            foreach (StoreEntity store in StoreLookup.GetAllStores().Where(s => !StoreShipSettingsLookup.GetStoreType(s).IsValidStore(s)))
            {
                using (StoreEditorForm dlg = new StoreEditorForm(store, StoreEditorForm.StartPanel.Connection))
                {
                    dlg.ShowDialog(owner);
                }
            }
        }
    }
}

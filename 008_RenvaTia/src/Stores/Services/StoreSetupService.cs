using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// Shows the store editor, over the owner, for each store whose store type says its setup is not complete
    /// </summary>
    public class StoreSetupService : IStoreSetupService
    {
        /// <summary>
        /// Show the store setup dialog for each store whose setup is not complete
        /// </summary>
        public void ShowSetupDialog(IWin32Window owner)
        {
            foreach (StoreEntity store in StoreLookup.GetAllStores().Where(s => !StoreShipSettingsLookup.GetStoreType(s).IsStoreSetupComplete(s)))
            {
                using (StoreEditorForm dlg = new StoreEditorForm(store))
                {
                    dlg.ShowDialog(owner);
                }
            }
        }
    }
}

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// A wizard page that sets up part of the store its wizard holds
    /// </summary>
    public class StoreSetupPageBase : WizardPage
    {
        /// <summary>
        /// The store being set up, as the given store entity type
        /// </summary>
        protected T GetStore<T>() where T : StoreEntity => (T) ((IStoreSetupWizard) Wizard).GetEditedStore();

        /// <summary>
        /// The store being set up, as the given store entity type
        /// </summary>
        protected T Store<T>() where T : StoreEntity => GetStore<T>();
    }

    /// <summary>
    /// A store setup page (the pages name it so as well as StoreSetupPageBase)
    /// </summary>
    public class StoreWizardPageBase : StoreSetupPageBase
    {
    }
}

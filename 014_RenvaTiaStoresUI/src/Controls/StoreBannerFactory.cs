using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Controls
{
    /// <summary>
    /// Factory for creating the message banner for a store
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class StoreBannerFactory : IStoreControlFactory
    {
        /// <summary>
        /// Create the control.
        /// </summary>
        public Control CreateControl(StoreEntity store)
        {
            return new MessageBanner();
        }
    }
}

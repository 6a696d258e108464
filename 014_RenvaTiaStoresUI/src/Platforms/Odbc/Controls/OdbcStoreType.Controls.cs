using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.UI.Controls;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// UI support methods for the generic ODBC store
    /// </summary>
    [StoreTypeRegistration(typeof(IStoreControlFactory), StoreTypeCode.Odbc)]
    public class OdbcStoreControlFactory : IStoreControlFactory
    {
        /// <summary>
        /// Creates the store settings control.
        /// </summary>
        public Control CreateControl(StoreEntity store)
        {
            if (((OdbcStoreEntity) store).ImportStrategy == 2)
            {
                return new OdbcHelpPanel();
            }

            return new MessageBanner();
        }
    }
}

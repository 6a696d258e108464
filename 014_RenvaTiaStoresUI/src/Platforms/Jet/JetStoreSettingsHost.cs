using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Jet;
using System.Windows.Forms.Integration;

namespace RenvaTia.Stores.UI.Platforms.Jet
{
    /// <summary>
    /// Settings control for a Jet store
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Jet)]
    public partial class JetStoreSettingsHost : StoreManagementControl
    {
        readonly JetStoreOperations storeOperations;

        /// <summary>
        /// Constructor
        /// </summary>
        public JetStoreSettingsHost(JetStoreOperations storeOperations, IMessageHelper messageHelper)
        {
            this.storeOperations = storeOperations;

            InitializeComponent();

            storeForm.DataContext = storeOperations;
        }

        /// <summary>
        /// Load the given store into the control
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            storeOperations.LoadFromEntity(store as JetStoreEntity);
        }

        /// <summary>
        /// Save from the control to the given store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            return storeOperations.TrySaveToEntity(store as JetStoreEntity);
        }
    }
}

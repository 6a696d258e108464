using System;
using System.Text;
using System.Windows.Forms;
using RenvaTia.Stores.Management;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Miva
{
    /// <summary>
    /// User control for editing the settings of a Miva Merchant store.
    /// </summary>
    public partial class MivaCleanupTask : StoreCleanupTask
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MivaCleanupTask()
        {
            InitializeComponent();

            // Apply Module Response Encoding options
            EnumDescriptions.BindComboBox<ResponseEncoding>(comboResponseEncoding);
        }

        /// <summary>
        /// Load the Miva Merchant specific aspects of the store
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            MivaStoreEntity mivaStoreEntity = store as MivaStoreEntity;
            if (mivaStoreEntity == null)
            {
                throw new ArgumentException("Store must be a Miva Merchant store entity", "store"); // Should never get called with a different kind
            }

            mivaScriptConnection.Load(mivaStoreEntity);
            commonSetupControl.LoadStore(mivaStoreEntity);
            enableAddendumCheckoutData.Checked = mivaStoreEntity.AddendumCheckoutDataEnabled;

            GenericModuleStoreEntity genericModule = store as GenericModuleStoreEntity;
            if (genericModule != null)
            {
                comboResponseEncoding.SelectedValue = (ResponseEncoding)genericModule.ModuleResponseEncoding;
            }
        }

        /// <summary>
        /// Save the control data to the given store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            MivaStoreEntity mivaStoreEntity = store as MivaStoreEntity;
            if (mivaStoreEntity == null)
            {
                throw new ArgumentException("Store must be a Miva Merchant store entity", "store"); // Should never get called with a different kind
            }

            commonSetupControl.SaveToEntity(mivaStoreEntity);
            mivaStoreEntity.AddendumCheckoutDataEnabled = enableAddendumCheckoutData.Checked;

            bool result = mivaScriptConnection.Save(mivaStoreEntity);
            if (result && comboResponseEncoding.SelectedValue != null)
            {
                ((GenericModuleStoreEntity)store).ModuleResponseEncoding = (int)comboResponseEncoding.SelectedValue;
            }

            return result;
        }
    }
}

using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.UI.Wizard;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Special store control used during the store wizard for ChannelAdvisor
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public partial class ChannelAdvisorWizardPage : StoreWizardPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorWizardPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialized the store control
        /// </summary>
        private void OnInitialized(object sender, WizardSteppedEventArgs e)
        {
            ChannelAdvisorStoreEntity store = GetStore<ChannelAdvisorStoreEntity>();
            excludeFBA.Checked = store.ExcludeFBA;
        }

        /// <summary>
        /// Committing changes
        /// </summary>
        private void OnComitting(object sender, WizardSteppingEventArgs e)
        {
            ChannelAdvisorStoreEntity store = GetStore<ChannelAdvisorStoreEntity>();
            store.ExcludeFBA = excludeFBA.Checked;
        }
    }
}

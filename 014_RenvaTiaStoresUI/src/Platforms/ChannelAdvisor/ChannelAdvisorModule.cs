using RenvaTia.Stores.Communication;
using RenvaTia.Stores;
using Autofac;
using RenvaTia.Stores.Platforms.ChannelAdvisor;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Autofac configuration for the ui module
    /// </summary>
    public class ChannelAdvisorModule : Module
    {
        /// <summary>
        /// Override to register additional components.
        /// </summary>
        /// <param name="builder">The builder through which components can be
        /// registered.</param>
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<ChannelAdvisorWizardView>()
                .Keyed<StoreCommunicationService>(StoreTypeCode.ChannelAdvisor)
                .ExternallyOwned();
        }
    }
}

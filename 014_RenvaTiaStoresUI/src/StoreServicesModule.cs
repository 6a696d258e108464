using Autofac;
using RenvaTia.Stores.Orders;
using RenvaTia.Stores.Services;
using RestSharp;
using Selteza.Shared.Metrics;

namespace RenvaTia.Stores.UI
{
    /// <summary>
    /// Registration for the Store UI dependencies
    /// </summary>
    public class StoreServicesModule : Module
    {
        /// <summary>
        /// Load anything we are responsible for registering
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            // Load the base store registrations
            base.Load(builder);

            builder.RegisterType<StoreRepository>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<StoreValidator>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<OrderStoreProvider>().As<IStoreOrderProvider>().SingleInstance();
            builder.RegisterType<StoreSetupService>().As<IStoreSetupService>();
            builder.RegisterType<StoreConnectionService>().As<IStoreConnectionService>();
            builder.RegisterType<RestClient>().As<IRestClient>();
            builder.RegisterType<StoreMetricsReporter>().As<IMetricsProvider>();
        }
    }
}

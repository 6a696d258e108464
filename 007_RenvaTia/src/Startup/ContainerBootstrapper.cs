using System;
using System.Reflection;
using Autofac;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore;
using RenvaTia.Api.Configuration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.OrderLookup.ScanToShip;
using RenvaTia.Products;
using RenvaTia.Products.UI;
using RenvaTia.Shipping.Services.Dialogs;
using RenvaTia.Shipping.UI;
using RenvaTia.SingleScan;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Magento;
using RenvaTia.Stores.UI.Platforms.LemonStand;
using RenvaTia.UI.ValueConverters;

namespace RenvaTia.Startup
{
    /// <summary>
    /// static class to absolutely the most essential startup type stuff
    /// </summary>
    public static class ContainerBootstrapper
    {
        /// <summary>
        /// Configure the container
        /// </summary>
        public static IContainer BuildContainer() => ContainerFactory.Initialize(x => { }, GetAssemblies());

        /// <summary>
        /// Configure the nested container
        /// </summary>
        public static IContainer RebuildContainer(IContainer container) => ContainerFactory.Initialize(container, GetAssemblies());

        /// <summary>
        /// Configure the container
        /// </summary>
        public static IContainer BuildContainerWith(Action<ContainerBuilder> configure) => ContainerFactory.Initialize(configure, GetAssemblies());

        /// <summary>
        /// Configure the alternate container
        /// </summary>
        public static IContainer BuildAlternateContainer() => ContainerFactory.InitializeAlternate(x => { }, GetAssemblies());

        /// <summary>
        /// Configure the alternate container
        /// </summary>
        public static IContainer BuildAlternateContainerWith(Action<ContainerBuilder> configure) => ContainerFactory.InitializeAlternate(configure, GetAssemblies());

        /// <summary>
        /// Assemblies for the bootstrapper
        /// </summary>
        public static Assembly[] GetAssemblies() => new[]
        {
            typeof(NetAssemblyMarker).Assembly,
            typeof(StoreTypeCode).Assembly,
            typeof(CoreAssemblyMarker).Assembly,
            typeof(ShippingDialogsMarker).Assembly,
            typeof(ShippingUIMarker).Assembly,
            typeof(MagentoMarker).Assembly,
            typeof(LemonStandMarker).Assembly,
            typeof(EnumImageConverter).Assembly,
            typeof(SingleScanMarker).Assembly,
            typeof(CommonEntityBase).Assembly,
            typeof(ScanToShipMarker).Assembly,
            typeof(ProductsMarker).Assembly,
            typeof(ProductsUIMarker).Assembly,
            typeof(ApiConfigurationMarker).Assembly
        };
    }
}

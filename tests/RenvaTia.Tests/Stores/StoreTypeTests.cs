/*
 * Resolves store types from an Autofac container built the way the program registers them, keyed
 * by StoreTypeCode. A store type is first resolved with a null store only to create a new entity.
 * It is then resolved again with that entity, so the second instance works on it. Every resolution
 * passes the store and a null ContentLoader as typed parameters. The generic-module store types
 * derive their LicenseIdentifier from the entity's module URL, and for StageBloc that URL is
 * normalized first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using Xunit;
using Registration = Autofac.Builder.IRegistrationBuilder<object, Autofac.Builder.ConcreteReflectionActivatorData, Autofac.Builder.SingleRegistrationStyle>;

namespace RenvaTia.Tests.Stores
{
    public class StoreTypeTests
    {
        // the store types as the program's container registers them (keyed by their StoreTypeCode)
        private static IContainer BuildContainer()
        {
            var builder = new ContainerBuilder();
            ComponentRegistrationAttribute2.Register(builder, new Dictionary<Type, Registration>(), typeof(StoreRateResolver).Assembly);
            builder.RegisterType<MessageHelperWrapper>().As<IMessageHelper>();
            return builder.Build();
        }

        /// <summary>
        /// Both arguments are matched by type, so even a null store or a null ContentLoader fills
        /// the constructor parameter of that type instead of leaving the container to supply one.
        /// </summary>
        private static StoreRateResolver Resolve(IContainer container, StoreTypeCode code, StoreEntity store) =>
            container.ResolveKeyed<StoreRateResolver>(code,
                new TypedParameter(typeof(StoreEntity), store), new TypedParameter(typeof(ContentLoader), null));

        [Fact]
        public void ModuleStoreIsSetUpThroughItsRegisteredStoreType()
        {
            using (IContainer container = BuildContainer())
            {
                // With no store given, the store type serves only as a factory for a new entity of
                // its own code.
                StoreRateResolver storeType = Resolve(container, StoreTypeCode.WooCommerce, null);

                var store = Assert.IsType<GenericModuleStoreEntity>(storeType.CreateStoreEntity());
                store.ModuleUrl = "https://shop.example.com/renvatia.php";

                // The entity's TypeCode leads back to its store type, so the cast round-trips to
                // WooCommerce. The second instance holds this exact entity, which starts enabled
                // and not yet set up.
                StoreRateResolver forStore = Resolve(container, (StoreTypeCode) store.TypeCode, store);
                Assert.Equal(StoreTypeCode.WooCommerce, forStore.TypeCode);
                Assert.Same(store, forStore.Store);
                Assert.True(store.Enabled);
                Assert.False(store.SetupComplete);
                Assert.Equal(ApiLogSource.WooCommerce, forStore.GetApiLogSource());
                // For WooCommerce the license identifier is the module URL, unchanged.
                Assert.Equal("https://shop.example.com/renvatia.php", ((GenericStoreModule) forStore).LicenseIdentifier);
            }
        }

        [Fact]
        public void EveryRegisteredStoreTypeAnswersToItsKeyAndModuleIdentitiesAreNormalized()
        {
            using (IContainer container = BuildContainer())
            {
                // Only codes with a keyed registration are tried, so the enum may hold codes that
                // have no store type; at least 19 must be registered.
                var codes = Enum.GetValues(typeof(StoreTypeCode)).Cast<StoreTypeCode>()
                    .Where(x => container.IsRegisteredWithKey<StoreRateResolver>(x)).ToList();
                Assert.True(codes.Count >= 19);

                foreach (StoreTypeCode code in codes)
                {
                    // Each store type must report its own key and create an entity carrying the
                    // same code, so a class registered under the wrong key fails here.
                    StoreRateResolver storeType = Resolve(container, code, null);
                    Assert.Equal(code, storeType.TypeCode);
                    Assert.Equal(code, (StoreTypeCode) storeType.CreateStoreEntity().TypeCode);
                }

                // StageBloc knows a store by its lower-case URL without the page name or a trailing slash
                var stageBloc = (GenericStoreModule) Resolve(container, StoreTypeCode.StageBloc,
                    new GenericModuleStoreEntity { ModuleUrl = "https://Shop.Example.com/index.asp" });
                Assert.Equal("https://shop.example.com", stageBloc.LicenseIdentifier);
            }
        }
    }
}

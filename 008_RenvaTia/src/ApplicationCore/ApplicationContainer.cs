/*
 * Holds one process-wide Autofac container, plus the list of assemblies that were scanned to fill
 * it. Initialize and BuildContainer build a new container, UpdateContainer adds the common
 * registrations to an existing one, and SetContainer swaps a container in without registering
 * anything. Both building paths first store the scanned assemblies, with this assembly always
 * added, and then run RegisterCommon. RegisterCommon combines fixed registrations, assembly
 * modules, attribute-driven registrars and factory lambdas that choose an implementation at
 * resolve time. GetContainer, BeginScope, BeginScopeWith and InstallModules all read the stored
 * field, so Initialize, UpdateContainer or SetContainer must run before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Autofac.Features.OwnedInstances;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using Selteza.Shared.IO.Hardware;
using Selteza.Shared.IO.Hardware.Scales;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.Pdf;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using RestSharp;
using RenvaTia.AddressValidation;
using RenvaTia.Editions;
using RenvaTia.Editions.Brown;
using RenvaTia.Actions.Tasks;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.ApplicationCore.Licensing.FeatureRestrictions;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Security;
using RenvaTia.Common;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Filters;
using RenvaTia.Stores.Content;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1.Registration;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.ShipSense.Population;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using RenvaTia.Users.Security;
using RenvaTia.Users;

using IContainer = global::Autofac.IContainer;
using Control = System.Windows.Forms.Control;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Global access to Autofac Container
    /// </summary>
    public static class ApplicationContainer
    {
        /// <summary>
        /// Autofac container
        /// </summary>
        private static IContainer container;

        // Cache of assemblies that should be scanned
        private static Assembly[] assemblies;

        /// <summary>
        /// Autofac container globally available
        /// </summary>
        public static ILifetimeScope GetContainer() => container;

        /// <summary>
        /// Assemblies that were scanned when the container was built
        /// </summary>
        public static Assembly[] GetAssemblies() => assemblies;

        /// <summary>
        /// Set the assemblies that are scanned
        /// </summary>
        private static void SetAssemblies(Assembly[] value) => assemblies = value;

        /// <summary>
        /// Create a new container for Resolving objects
        /// </summary>
        public static ILifetimeScope BeginScope() => container.BeginLifetimeScope();

        /// <summary>
        /// Create a new container passing in a callback to add stuff to the container
        /// </summary>
        public static ILifetimeScope BeginScopeWith(Action<ContainerBuilder> registrations)
        {
            // The callback's registrations exist only inside the new child scope and leave the
            // global container unchanged; if no container has been set yet, this call throws
            // NullReferenceException.
            return container.BeginLifetimeScope(registrations);
        }

        /// <summary>
        /// Initialize and build the container
        /// </summary>
        public static IContainer Initialize(Action<ContainerBuilder> registrations, params Assembly[] assembliesToScan)
        {
            // Assigning the field as well as returning it is what makes the new container visible
            // to GetContainer, BeginScope and InstallModules.
            return container = BuildContainer(registrations, assembliesToScan);
        }

        /// <summary>
        /// Use the given container as the global container
        /// </summary>
        public static IContainer SetContainer(IContainer nonDestructiveContainer)
        {
            // Only the field changes: no common types are registered, and GetAssemblies still
            // returns whatever the last build or update stored.
            return container = nonDestructiveContainer;
        }

        /// <summary>
        /// Register the common types into an existing container
        /// </summary>
        public static IContainer UpdateContainer(IContainer nonDestructiveContainer, params Assembly[] assembliesToScan)
        {
            // Union keeps the caller's order, drops duplicates and appends this assembly only when
            // it is missing; for example, {A} becomes {A, ThisAssembly}, while {A, ThisAssembly}
            // stays unchanged.
            SetAssemblies(assembliesToScan.Union(new Assembly[] { typeof(ApplicationContainer).Assembly }).ToArray());

            var builder = new ContainerBuilder();

            RegisterCommon(builder, GetAssemblies());

            // Adds the common registrations into the existing container in place, so instances
            // already resolved from it are kept.
            builder.Update(nonDestructiveContainer);

            return container = nonDestructiveContainer;
        }

        /// <summary>
        /// Builds a new container with the common registrations and the ones from the callback
        /// </summary>
        public static IContainer BuildContainer(Action<ContainerBuilder> registrations, params Assembly[] assembliesToScan)
        {
            SetAssemblies(assembliesToScan.Union(new Assembly[] { typeof(ApplicationContainer).Assembly }).ToArray());

            var builder = new ContainerBuilder();

            RegisterCommon(builder, GetAssemblies());

            // The caller's registrations run after the common ones, and Autofac makes the last
            // registration of a service its default, so the callback can override any common
            // default.
            registrations(builder);

            // The result is not stored here; Initialize is the caller that makes it global.
            return builder.Build();
        }

        /// <summary>
        /// Registers the common types
        /// </summary>
        [ActionTiming]
        private static void RegisterCommon(ContainerBuilder builder, Assembly[] assembliesToScan)
        {
            builder.RegisterSource(new ComponentOrdering());

            builder.RegisterType<NativeWindowFactory>().AsSelf();
            // SingleInstance gives one shared OrderStore per container, not one per child scope.
            builder.RegisterType<OrderStore>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<ClipboardService>().AsImplementedInterfaces();
            builder.RegisterType<SystemClock>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<UtilityHelper>().AsImplementedInterfaces();
            // An open generic registration: each closed type, such as EntityCache<X>, gets its own
            // single instance.
            builder.RegisterGeneric(typeof(RenvaTia.Data.Utility.EntityCache<>)).AsSelf().SingleInstance();
            builder.RegisterType<SqlServerInstaller>().AsSelf();
            // One cache per lifetime scope, so every scope from BeginScope or InstallModules
            // starts with an empty cache.
            builder.RegisterType<ValidatedAddressCache>().AsImplementedInterfaces().InstancePerLifetimeScope();
            // The controller's string comes from the first constant parameter (typed or named)
            // whose value is a string; when no such parameter is passed at resolve time,
            // FirstOrDefault yields null.
            builder.Register<AddressValidationController>((c, p) => new AddressValidationController(p.OfType<global::Autofac.Core.ConstantParameter>().Select(x => x.Value).OfType<string>().FirstOrDefault()))
                .AsImplementedInterfaces();

            // Two separate registrations, so IMetricsClient and IMetricsSession are resolved
            // independently, each as a new instance.
            builder.RegisterType<DownloadMetrics>().As<IMetricsClient>();
            builder.RegisterType<DownloadMetrics>().As<IMetricsSession>();

            builder.RegisterType<AddressValidationDialog>();
            // The main window is looked up on every resolve and marked ExternallyOwned, so
            // disposing a scope never disposes the form.
            builder.Register<MainForm>(_ => AppPaths.GetMainWindow()).As<Control>().As<IWin32Window>().As<IRenvaTiaWindow>().ExternallyOwned();
            builder.RegisterInstance<ConnectionProvider>(ServerClock.Instance).AsImplementedInterfaces().ExternallyOwned();
            // When the session has no security context (null), the permission checker instance is
            // used instead.
            builder.Register<SecurityContext>(_ => UserSession2.GetSecurityContext() ?? UserPermissionChecker.GetInstance()).As<SecurityContext>().ExternallyOwned();
            // The program's one message bus
            builder.Register(_ => RenvaTia.Core.Messaging.MessageBus2.GetMessageStream()).As<RenvaTia.Core.Messaging.MessageBus>().ExternallyOwned();

            // Modules from the scanned assemblies register here, so any registration later in this
            // method for the same service replaces theirs as the default.
            builder.RegisterAssemblyModules(assembliesToScan);

            builder.RegisterType<LoggerFactory>().AsSelf().AsImplementedInterfaces();
            builder.RegisterType<UserAuthenticationService>().AsImplementedInterfaces();
            // The logger is named after the Type passed as a typed parameter at resolve time, e.g.
            // Resolve<ILog>(TypedParameter.From(typeof(OrderStore))).
            builder.Register((c, p) => LogManager.GetLogger(p.TypedAs<Type>()));
            builder.RegisterType<PdfGenerator>().AsImplementedInterfaces();

            // These helpers run after the module registrations and before the attribute registrars
            // below, so their defaults sit between the two.
            ConfigureServices(builder);
            ConfigureLicensing(builder);
            ConfigureFeatureRestrictions(builder);
            ConfigureDialogs(builder);

            builder.RegisterType<NativeMessageBoxHelper>().As<INativeMessageBoxHelper>();
            builder.RegisterType<NativeDialogHelper>().As<INativeDialogHelper>();

            builder.RegisterType<WeightFormatter>().AsImplementedInterfaces();
            builder.RegisterType<DataSource2>().As<SettingsProvider>().As<RenvaTia.Data.Administration.IDatabaseUpgradeChecker>();
            // Open generics: asking for ITransformer<X,Y> yields OrderedAggregator<X,Y>, and
            // asking for IMapper<X,Y> yields RuleValidator<X,Y>.
            builder.RegisterGeneric(typeof(OrderedAggregator<,>)).As(typeof(ITransformer<,>));
            builder.RegisterGeneric(typeof(RuleValidator<,>)).As(typeof(IMapper<,>));
            builder.RegisterType<ScaleReader>().As<IScaleReader>();
            builder.RegisterType<InstallationInfo>().As<IIdentifiable>();
            builder.RegisterType<Selteza.Shared.AutoUpdate.UpdateService>().As<Selteza.Shared.AutoUpdate.UpdateManager>();
            // Returns whatever instance is active at the moment of each resolve; the container
            // never disposes it.
            builder.Register<ConnectionManager3>(_ => ConnectionManager3.GetActiveInstance()).AsImplementedInterfaces().ExternallyOwned();

            // The same dictionary object goes to all five registrars in turn, so entries one
            // registrar adds are visible to every registrar after it.
            IDictionary<Type, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle>> existingGeneric =
                new Dictionary<Type, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle>>();

            ComponentRegistrationAttribute.Register(builder, existingGeneric, assembliesToScan);
            ComponentRegistrarF.Register(builder, existingGeneric, assembliesToScan);
            ComponentRegistrationAttribute2.Register(builder, existingGeneric, assembliesToScan);
            ComponentRegistrarD.Register(builder, existingGeneric, assembliesToScan);
            ComponentRegistrarB.Register(builder, existingGeneric, assembliesToScan);

            // The choice is made on every resolve from the current execution mode: modes with a
            // user interface get StaticUserAccess, and all others get ContainerUserAccess.
            builder.Register<IUserProvider>((c, parameters) =>
            {
                if (AppPaths.GetActiveExecutionMode().HasUserInterface())
                {
                    return c.Resolve<StaticUserAccess>();
                }
                else
                {
                    return c.Resolve<ContainerUserAccess>();
                }
            })
            .As<IUserProvider>();

            // One shared token processor per container.
            builder.RegisterType<TokenProcessor>().As<ITokenReplacer>().SingleInstance();
            builder.RegisterType<HttpClientService>().As<HttpRequestClient>();
            builder.RegisterType<Logging.ApiLogEntry>().AsSelf();

            builder.RegisterType<RestRequest>().As<IRestRequest>();
            builder.RegisterType<RestSharpClient>().As<IRestRequestFactory>().As<IRestClientFactory>();

            // Register the action task types.
            foreach (ActionTask2 taskItem in ActionTaskRegistry.GetTasks())
            {
                // Each task is registered under its concrete type only, so callers must resolve
                // the exact SystemType.
                builder.RegisterType(taskItem.SystemType).AsSelf();
            }

            // Shipping settings are reloaded on every resolve, so changing ShipSenseEnabled
            // switches the implementation returned by later resolves without rebuilding the
            // container.
            builder.Register<IShipSenseService>((c, parameters) =>
            {
                if (c.Resolve<ShippingSettingsManager2>().LoadSettingsEntity().ShipSenseEnabled)
                {
                    return c.Resolve<ShipSenseEnhanced>();
                }

                return c.Resolve<ShipSenseProvider>();
            })
            .As<IShipSenseService>();

            // Same switch as the service above: enabled returns the populator, disabled returns
            // the population source.
            builder.Register<IShipSensePopulator>((c, parameters) =>
            {
                if (c.Resolve<ShippingSettingsManager2>().LoadSettingsEntity().ShipSenseEnabled)
                {
                    return c.Resolve<ShipSensePopulator>();
                }

                return c.Resolve<ShipmentPopulationSource>();
            })
            .As<IShipSensePopulator>();

            // Same switch again: enabled returns the cache, disabled returns the plain data class.
            builder.Register<ShipSenseBase>((c, parameters) =>
            {
                if (c.Resolve<ShippingSettingsManager2>().LoadSettingsEntity().ShipSenseEnabled)
                {
                    return c.Resolve<ShipSenseCache>();
                }

                return c.Resolve<ShipSenseData>();
            })
            .As<ShipSenseBase>();

            builder.RegisterType<WebClientEnvironmentProvider>().AsSelf().AsImplementedInterfaces();

            // Each resolve asks the provider for the current environment instead of caching one.
            builder.Register<WebClientEnvironment>((c, parameters) => c.Resolve<WebClientEnvironmentProvider>().Get());
        }

        /// <summary>
        /// Configure account and file dialogs
        /// </summary>
        private static void ConfigureDialogs(ContainerBuilder builder)
        {
            builder.RegisterType<EndiciaAccountDialog>();
            builder.RegisterType<UspsAccountControl>();
            builder.RegisterType<RenvaTiaOpenFileDialog>().AsImplementedInterfaces();
            builder.RegisterType<RenvaTiaSaveFileDialog>().AsImplementedInterfaces();
        }

        /// <summary>
        /// Configure licensing
        /// </summary>
        private static void ConfigureLicensing(ContainerBuilder builder)
        {
            builder.RegisterType<LicenseManager>().AsSelf().AsImplementedInterfaces();
            builder.RegisterType<StoreSecurityApplier>().AsImplementedInterfaces();

            // Single instance, so every consumer shares one validator, and any state it holds
            // lasts as long as the container.
            builder.RegisterType<LicenseValidator2>().AsSelf()
                .AsImplementedInterfaces()
                .SingleInstance();
            builder.RegisterType<LicenseActivator>().AsSelf().AsImplementedInterfaces();
            builder.RegisterType<ActivationClient>().AsSelf().AsImplementedInterfaces();
            builder.RegisterType<ActivationClient>().AsSelf().AsImplementedInterfaces();
            builder.RegisterType<CustomerKeyUpdater>().AsImplementedInterfaces();
            builder.RegisterType<LicenseKeyProvider2>().AsImplementedInterfaces();
            builder.RegisterType<LicenseRefresher>().AsSelf();
            builder.RegisterType<LicenseActivationPage>().As<LicenseActivationService>();
            builder.RegisterType<LicenseValidator>().AsImplementedInterfaces();
            builder.RegisterType<ActivationShipmentDefaults>().AsImplementedInterfaces();
            // Because this is keyed, IKeyProvider2 finds this type only when resolved
            // with the SecurityItem.RenvaTia key.
            builder.RegisterType<DefaultKeyMaterial>().Keyed<IKeyProvider2>(SecurityItem.RenvaTia);
            // Resolving IKeyProvider2 with the RFC2898 key returns this type; an unkeyed resolve
            // of IKeyProvider2 finds neither of these two.
            builder.RegisterType<Rfc2898KeyMaterial>().Keyed<IKeyProvider2>(SecurityItem.RFC2898);
        }

        /// <summary>
        /// Configure feature restrictions
        /// </summary>
        private static void ConfigureFeatureRestrictions(ContainerBuilder builder)
        {
            // Scans the assembly that declares ILicenseEnforcer and registers each concrete class
            // assignable to it, exposed by all of its interfaces, with one instance per lifetime
            // scope.
            builder.RegisterAssemblyTypes(Assembly.GetAssembly(typeof(ILicenseEnforcer)))
                .Where(type => typeof(ILicenseEnforcer).IsAssignableFrom(type))
                .AsImplementedInterfaces()
                .InstancePerLifetimeScope();

            // Same scan for feature restriction checkers: every concrete match, one instance per
            // scope.
            builder.RegisterAssemblyTypes(Assembly.GetAssembly(typeof(IFeatureRestrictionChecker)))
                .Where(type => typeof(IFeatureRestrictionChecker).IsAssignableFrom(type))
                .AsImplementedInterfaces()
                .InstancePerLifetimeScope();
        }

        /// <summary>
        /// Configure editions, license services and shared data services
        /// </summary>
        private static void ConfigureServices(ContainerBuilder builder)
        {
            builder.RegisterType<BrownEdition>().AsImplementedInterfaces();
            builder.RegisterType<LicenseProvider>().AsImplementedInterfaces();
            // Derived from the license provider on each resolve rather than built directly.
            builder.Register<CustomerIdProvider>(c => c.Resolve<ILicenseProvider>().Connection());
            builder.Register<LicenseService2>(c => c.Resolve<ILicenseProvider>().Downloader());
            builder.Register<ICarrierTextResources>(c => CarrierFactoryProvider.GetTextResources());
            // One shared data accessor per container; DataRepository below is created fresh on
            // each resolve.
            builder.RegisterType<DataAccessor>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<DataRepository>().AsImplementedInterfaces();
            builder.RegisterType<DefaultEdition>().AsImplementedInterfaces();
            // One filter service per container, shared across all scopes.
            builder.RegisterType<FilterService>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<DelayedOperation>().AsImplementedInterfaces();
            builder.RegisterType<PostalCarrierService>().AsImplementedInterfaces();
            // The settings service and the address validation adapter below are single instances
            // shared by every scope.
            builder.RegisterType<ShipmentSettingsService>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<ShipmentAddressValidationAdapter>().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<ProfileMenuBinder>().AsImplementedInterfaces();
            // the USPS client by reseller, as UspsAddressValidator's factory and the account setup resolve it
            builder.Register((c, p) => new RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net.UspsApiClient(c.Resolve<ILifetimeScope>(), p.TypedAs<UspsResellerType>())).As<RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net.UspsApiClient2>();
            // the Express1 for Endicia registration wizard with its registration, as the setup dialog factory resolves it
            builder.Register(c => new RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Express1RegistrationWizard(c.Resolve<EndiciaAccountDialog>(), new PostalAccountControl(), new EndiciaAccountPanel(EndiciaMode.Express1),
                new Express1AccountCredentials(RenvaTia.Shipping.ShipmentTypeCode.Express1Endicia, c.Resolve<EndiciaExpress1Registrar>(), c.Resolve<EndiciaExpress1AccountStore>(), c.Resolve<EndiciaExpress1Credentials>(), c.Resolve<IPaymentListProvider>()),
                c.ResolveKeyed<CarrierShipmentType>(RenvaTia.Shipping.ShipmentTypeCode.Express1Endicia))).Keyed<ISettingsForm>(RenvaTia.Shipping.ShipmentTypeCode.Express1Endicia);
            // the UPS setup wizard as WorldShip's setup dialog: the carrier's settings pages too, unless the caller asks for the account alone
            builder.RegisterType<RenvaTia.Shipping.Carriers.UPS.UpsAccountSetupWizard>().Keyed<ISettingsForm>(RenvaTia.Shipping.ShipmentTypeCode.UpsWorldShip).WithParameter(TypedParameter.From(false));
        }

        /// <summary>
        /// Begin a new LifetimeScope, and let each registered module of the given type register its components.
        /// </summary>
        /// <typeparam name="T">Container module</typeparam>
        /// <returns>The new scope</returns>
        public static ILifetimeScope InstallModules<T>() where T : IContainerModule
        {
            // Resolves every registered T from the global container, wrapped in Owned so the list
            // gets its own nested lifetime; if no T is registered, the list is empty.
            var myList = GetContainer().Resolve<Owned<IEnumerable<T>>>().Value;

            // The modules add to the child scope's builder, so their components are visible only
            // inside the returned scope, and disposing it removes them.
            return BeginScopeWith(builder =>
            {
                // Modules register in the order the enumeration yields them, so for a service
                // registered by several modules the last one wins inside the scope.
                CollectionCopier.Each(myList, loader => loader.RegisterComponents(builder));
            });
        }
    }
}

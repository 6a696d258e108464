using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Selteza.Shared.ComponentRegistration.Ordering;
using Registration = Autofac.Builder.IRegistrationBuilder<object, Autofac.Builder.ConcreteReflectionActivatorData, Autofac.Builder.SingleRegistrationStyle>;

namespace Selteza.Shared.ComponentRegistration
{
    /// <summary>
    /// How a component registers, as its callers name it. Self* registers the class itself; *Service(s) and
    /// *Interfaces register the services; SingleInstance, Singleton, AppScope, Application and UniqueInstance
    /// share one instance; LifetimeScope ones one per scope; the rest register the class and its implemented interfaces.
    /// </summary>
    public enum ComponentLifetime { Self, SingleInstance, InstancePerDependency, Singleton, InstancePerLifetimeScope, Transient, ExternallyOwned, SelfAndServices, LifetimeScope, AppScope, UniqueInstance, UniqueImplementation, SpecificService, Required, PerDependency, ManualOverride, ImplementedInterfaces, Explicit, Default, AutofacStartable }

    /// <summary>Registration modes (see <see cref="ComponentLifetime"/>)</summary>
    public enum RegistrationScope { Self, SingleInstance, InstancePerDependency, ImplementedInterfaces, Service, Transient, SpecificService, SelfAndImplementedInterfaces, Strategy, Singleton, SelfDelayInitialized, SelfAs, InstancePerLifetimeScope, ForwardingBase, Consumer, Application }

    /// <summary>Registration modes (see <see cref="ComponentLifetime"/>)</summary>
    public enum RegistrationType { Self, SpecificImplementation }

    /// <summary>Registration modes (see <see cref="ComponentLifetime"/>)</summary>
    public enum ComponentKind { Keyboard }

    /// <summary>Kinds of component</summary>
    public enum ComponentType { Default, Subsystem }

    /// <summary>
    /// Registers the class it marks in the container
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ComponentRegistrationAttribute : Attribute
    {
        public ComponentRegistrationAttribute() : this("Default") { }
        public ComponentRegistrationAttribute(ComponentLifetime mode) : this(mode.ToString()) { }
        public ComponentRegistrationAttribute(RegistrationScope mode) : this(mode.ToString()) { }
        public ComponentRegistrationAttribute(RegistrationType mode) : this(mode.ToString()) { }
        public ComponentRegistrationAttribute(ComponentKind mode) : this(mode.ToString()) { }

        private ComponentRegistrationAttribute(string mode)
        {
            Mode = mode;
        }

        /// <summary>Name of the registration mode</summary>
        public string Mode { get; }

        /// <summary>A further mode to register as</summary>
        public ComponentLifetime RegisterAs { get; set; } = ComponentLifetime.Default;

        /// <summary>The service to register as</summary>
        public Type Service { get; set; }

        /// <summary>Share one instance</summary>
        public bool SingleInstance { get; set; }

        /// <summary>Kind of component</summary>
        public ComponentType ComponentType { get; set; }

        /// <summary>
        /// Register every class of the assemblies that carries exactly this attribute
        /// </summary>
        public static void Register(ContainerBuilder builder, IDictionary<Type, Registration> existing, params Assembly[] assemblies) =>
            Registrar.RegisterMarked<ComponentRegistrationAttribute>(builder, existing, assemblies, exact: true);

        /// <summary>
        /// Apply this registration to the builder of the class
        /// </summary>
        internal void Apply(Registration registration, Type type)
        {
            string[] modes = { Mode, RegisterAs.ToString() };
            bool self = modes.Any(x => x.StartsWith("Self") || x == "ManualOverride");
            bool interfaces = modes.Any(x => x.EndsWith("Interfaces") || x == "SelfAndServices");

            if (self || !interfaces)
            {
                registration.AsSelf();
            }

            if (Service != null)
            {
                registration.As(Service);
            }
            else if (interfaces || !self)
            {
                Registrar.AsInterfacesOrSelf(registration, type);
            }

            if (SingleInstance || modes.Any(x => x == "SingleInstance" || x == "Singleton" || x == "AppScope" || x == "Application" || x == "UniqueInstance"))
            {
                registration.SingleInstance();
            }
            else if (modes.Any(x => x.EndsWith("LifetimeScope")))
            {
                registration.InstancePerLifetimeScope();
            }

            if (Mode == "ExternallyOwned")
            {
                registration.ExternallyOwned();
            }
        }
    }

    /// <summary>
    /// Registers the class it marks with the given registration type
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class ComponentAttribute : ComponentRegistrationAttribute
    {
        public ComponentAttribute() { }
        public ComponentAttribute(RegistrationType mode) : base(mode) { }
    }

    /// <summary>
    /// Registers the class it marks with the given lifetime
    /// </summary>
    public class ComponentLifetimeAttribute : ComponentRegistrationAttribute
    {
        public ComponentLifetimeAttribute(ComponentLifetime mode) : base(mode) { }
    }

    /// <summary>
    /// Registers the classes marked with <see cref="ComponentAttribute"/> or <see cref="ComponentLifetimeAttribute"/>
    /// </summary>
    public static class ComponentRegistrarD
    {
        public static void Register(ContainerBuilder builder, IDictionary<Type, Registration> existing, params Assembly[] assemblies)
        {
            Registrar.RegisterMarked<ComponentAttribute>(builder, existing, assemblies, exact: true);
            Registrar.RegisterMarked<ComponentLifetimeAttribute>(builder, existing, assemblies, exact: true);
        }
    }

    /// <summary>
    /// Marks the constructor the container uses to build the class
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class ComponentConstructorAttribute : Attribute { }

    /// <summary>
    /// Marks a service: every class of the scanned assemblies that implements it is registered as it
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ComponentRegistrarF : Attribute
    {
        /// <summary>Share one instance of each implementation</summary>
        public bool SingleInstance { get; set; }

        /// <summary>
        /// Register the implementations of each marked service
        /// </summary>
        public static void Register(ContainerBuilder builder, IDictionary<Type, Registration> existing, params Assembly[] assemblies)
        {
            Type[] types = Registrar.GetTypes(assemblies).ToArray();

            foreach (Type service in types)
            {
                ComponentRegistrarF attribute = service.GetCustomAttribute<ComponentRegistrarF>(false);
                if (attribute == null)
                {
                    continue;
                }

                foreach (Type type in Registrar.Concrete(types).Where(x => x != service && service.IsAssignableFrom(x)))
                {
                    Registration registration = Registrar.Get(builder, existing, type).As(service);
                    if (attribute.SingleInstance)
                    {
                        registration.SingleInstance();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shared steps of the registrars
    /// </summary>
    internal static class Registrar
    {
        internal static IEnumerable<Type> GetTypes(Assembly[] assemblies) =>
            assemblies.Distinct().SelectMany(x =>
            {
                try
                {
                    return x.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    return ex.Types.Where(t => t != null).ToArray();
                }
            });

        internal static IEnumerable<Type> Concrete(IEnumerable<Type> types) =>
            types.Where(x => x.IsClass && !x.IsAbstract && !x.IsGenericTypeDefinition)
                .OrderBy(x => x.GetCustomAttributes<ComponentOrderAttribute>(false).Select(a => a.Order).DefaultIfEmpty(0).Min());

        internal static void RegisterMarked<T>(ContainerBuilder builder, IDictionary<Type, Registration> existing, Assembly[] assemblies, bool exact)
            where T : Attribute
        {
            foreach (Type type in Concrete(GetTypes(assemblies)))
            {
                foreach (Attribute attribute in type.GetCustomAttributes<T>(false).Where(x => !exact || x.GetType() == typeof(T)))
                {
                    Registration registration = Get(builder, existing, type);
                    (attribute as ComponentRegistrationAttribute)?.Apply(registration, type);
                    (attribute as ComponentRegistrationAttribute2)?.Apply(registration);
                }
            }
        }

        /// <summary>
        /// The registration of the type made by an earlier registrar, else a new one
        /// </summary>
        internal static Registration Get(ContainerBuilder builder, IDictionary<Type, Registration> existing, Type type)
        {
            if (!existing.TryGetValue(type, out Registration registration))
            {
                registration = builder.RegisterType(type);

                ConstructorInfo marked = type.GetConstructors().FirstOrDefault(x => x.IsDefined(typeof(ComponentConstructorAttribute), false));
                if (marked != null)
                {
                    registration.UsingConstructor(marked.GetParameters().Select(x => x.ParameterType).ToArray());
                }

                existing[type] = registration;
            }

            return registration;
        }

        internal static void AsInterfacesOrSelf(Registration registration, Type type)
        {
            if (type.GetInterfaces().Any())
            {
                registration.AsImplementedInterfaces();
            }
            else
            {
                registration.AsSelf();
            }
        }
    }
}

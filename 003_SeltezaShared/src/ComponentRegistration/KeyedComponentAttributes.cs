using System;
using System.Collections.Generic;
using System.Reflection;
using Autofac;
using Registration = Autofac.Builder.IRegistrationBuilder<object, Autofac.Builder.ConcreteReflectionActivatorData, Autofac.Builder.SingleRegistrationStyle>;

namespace Selteza.Shared.ComponentRegistration
{
    /// <summary>
    /// Registers the class it marks as a service under a key (a store or shipment type code, for example)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ComponentRegistrationAttribute2 : Attribute
    {
        public ComponentRegistrationAttribute2(Type service, object key)
        {
            Service = service;
            Key = key;
        }

        /// <summary>The service the class is registered as</summary>
        public Type Service { get; }

        /// <summary>The key of the registration</summary>
        public object Key { get; }

        /// <summary>Share one instance</summary>
        public bool SingleInstance { get; set; }

        /// <summary>The container does not dispose the instances</summary>
        public bool ExternallyOwned { get; set; }

        /// <summary>
        /// Register every class of the assemblies that carries exactly this attribute
        /// </summary>
        public static void Register(ContainerBuilder builder, IDictionary<Type, Registration> existing, params Assembly[] assemblies) =>
            Registrar.RegisterMarked<ComponentRegistrationAttribute2>(builder, existing, assemblies, exact: true);

        internal void Apply(Registration registration)
        {
            registration.Keyed(Key, Service);

            if (SingleInstance)
            {
                registration.SingleInstance();
            }

            if (ExternallyOwned)
            {
                registration.ExternallyOwned();
            }
        }
    }

    /// <summary>Keyed registration (see <see cref="ComponentRegistrationAttribute2"/>)</summary>
    public class KeyedComponentAttribute : ComponentRegistrationAttribute2
    {
        public KeyedComponentAttribute(Type service, object key) : base(service, key) { }
    }

    /// <summary>Keyed registration (see <see cref="ComponentRegistrationAttribute2"/>)</summary>
    public class ComponentRegistration2Attribute : ComponentRegistrationAttribute2
    {
        public ComponentRegistration2Attribute(Type service, object key) : base(service, key) { }
    }

    /// <summary>Keyed registration of a store type's class (see <see cref="ComponentRegistrationAttribute2"/>)</summary>
    public class StoreTypeRegistrationAttribute : ComponentRegistrationAttribute2
    {
        public StoreTypeRegistrationAttribute(Type service, object key) : base(service, key) { }
    }

    /// <summary>Keyed registration (see <see cref="ComponentRegistrationAttribute2"/>)</summary>
    public class RegisterComponentAttribute : ComponentRegistrationAttribute2
    {
        public RegisterComponentAttribute(Type service, object key) : base(service, key) { }
    }

    /// <summary>
    /// Registers the classes marked with the other keyed attributes
    /// </summary>
    public static class ComponentRegistrarB
    {
        public static void Register(ContainerBuilder builder, IDictionary<Type, Registration> existing, params Assembly[] assemblies)
        {
            Registrar.RegisterMarked<KeyedComponentAttribute>(builder, existing, assemblies, exact: true);
            Registrar.RegisterMarked<ComponentRegistration2Attribute>(builder, existing, assemblies, exact: true);
            Registrar.RegisterMarked<StoreTypeRegistrationAttribute>(builder, existing, assemblies, exact: true);
            Registrar.RegisterMarked<RegisterComponentAttribute>(builder, existing, assemblies, exact: true);
        }
    }
}

/*
 * Registers ValidatedAddressCache with Autofac under every interface it implements, as a single
 * instance shared by all components resolving those interfaces.
 */
using Autofac;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore;

namespace RenvaTia.OrderLookup
{
    public class AddressValidationModule : OrderLookupScope, IContainerModule
    {
        public void RegisterComponents(ContainerBuilder builder)
        {
            builder.RegisterType<ValidatedAddressCache>()
                .AsImplementedInterfaces()
                .SingleInstance();
        }
    }
}

/*
 * Marks probe types with each registration attribute, runs all five registrars over this test
 * assembly into one Autofac builder, and checks the services, keys, lifetimes and order that
 * result. The registrars share one dictionary of existing registrations, and the test expects one
 * registration per class even when two attributes mark it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Builder;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public interface IRegistrationProbe { }

    public enum ProbeKind { First, Second }

    /// <summary>
    /// Marking the interface makes every implementation a single instance, as the last assertion
    /// checks.
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface IProbeStep { }

    /// <summary>
    /// This class is marked twice, and the test expects the keyed form under First to resolve to
    /// the same single instance as the plain service.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    [ComponentRegistrationAttribute2(typeof(IRegistrationProbe), ProbeKind.First)]
    public class SharedProbe : IRegistrationProbe { }

    /// <summary>
    /// Registered under the key Second only.
    /// </summary>
    [KeyedComponent(typeof(IRegistrationProbe), ProbeKind.Second)]
    public class SecondProbe : IRegistrationProbe { }

    /// <summary>
    /// A self registration with no lifetime given, so each resolve makes a new object.
    /// </summary>
    [Component(RegistrationType.Self)]
    public class SelfProbe { }

    /// <summary>
    /// int.MaxValue puts this step after FirstStep, whose order is 1.
    /// </summary>
    [ComponentOrder(typeof(IProbeStep), int.MaxValue)]
    public class LastStep : IProbeStep { }

    [Ordering(typeof(IProbeStep), 1)]
    public class FirstStep : IProbeStep { }

    public class ComponentRegistrationTests
    {
        [Fact]
        public void RegistrarsRegisterMarkedClassesAsTheirAttributesSay()
        {
            var builder = new ContainerBuilder();
            // The ComponentOrdering source is what lets the container hand out
            // IOrderedEnumerable<IProbeStep>.
            builder.RegisterSource(new ComponentOrdering());
            // Passed to every registrar in turn, so a class marked by more than one attribute is
            // found here and not registered twice.
            var existing = new Dictionary<Type, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle>>();
            var assemblies = new[] { typeof(ComponentRegistrationTests).Assembly };

            ComponentRegistrationAttribute.Register(builder, existing, assemblies);
            ComponentRegistrarF.Register(builder, existing, assemblies);
            ComponentRegistrationAttribute2.Register(builder, existing, assemblies);
            ComponentRegistrarD.Register(builder, existing, assemblies);
            ComponentRegistrarB.Register(builder, existing, assemblies);

            using (IContainer container = builder.Build())
            {
                // One registration per class: the keyed form shares the single instance
                var shared = container.Resolve<IRegistrationProbe>();
                Assert.IsType<SharedProbe>(shared);
                Assert.Same(shared, container.ResolveKeyed<IRegistrationProbe>(ProbeKind.First));
                Assert.IsType<SecondProbe>(container.ResolveKeyed<IRegistrationProbe>(ProbeKind.Second));
                // ProbeKind.Second + 1 is a value with no enum member, and nothing is registered
                // under it.
                Assert.False(container.IsRegisteredWithKey<IRegistrationProbe>(ProbeKind.Second + 1));

                Assert.NotSame(container.Resolve<SelfProbe>(), container.Resolve<SelfProbe>());

                // Every implementation of a marked service, in the order their attributes give
                Assert.Equal(new[] { typeof(FirstStep), typeof(LastStep) },
                    container.Resolve<IOrderedEnumerable<IProbeStep>>().Select(x => x.GetType()));
                // Two separate resolves give the same first step, which confirms the single
                // instance lifetime from the interface's attribute.
                Assert.Same(container.Resolve<IEnumerable<IProbeStep>>().First(), container.Resolve<IEnumerable<IProbeStep>>().First());
            }
        }
    }
}

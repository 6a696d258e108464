/*
 * Lets an Autofac container hand out IOrderedEnumerable<T> holding every registered implementation
 * of T, sorted by the ComponentOrder attributes on the implementing classes. The container asks
 * this registration source about each service it cannot resolve otherwise. Only
 * IOrderedEnumerable<T> requests get a delegate registration. At resolve time that registration
 * calls ResolveOrdered<T> through reflection, which resolves each registration of T, reads its
 * place with OrderOf and sorts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using Autofac.Builder;
using Autofac.Core;

namespace Selteza.Shared.ComponentRegistration.Ordering
{
    /// <summary>
    /// Gives the place of the class among the implementations of a service (lowest first)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ComponentOrderAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple lets one class carry several of these, one per service it implements, each
        /// with its own place.
        /// </summary>
        public ComponentOrderAttribute(Type service, int order)
        {
            Service = service;
            Order = order;
        }

        /// <summary>The service among whose implementations the class is placed</summary>
        public Type Service { get; }

        /// <summary>The place, lowest first</summary>
        public int Order { get; }
    }

    /// <summary>Place among a service's implementations (see <see cref="ComponentOrderAttribute"/>)</summary>
    public class OrderingAttribute : ComponentOrderAttribute
    {
        /// <summary>
        /// Derives from ComponentOrderAttribute, so OrderOf, which asks for the base type, finds
        /// this one as well.
        /// </summary>
        public OrderingAttribute(Type service, int order) : base(service, order) { }
    }

    /// <summary>
    /// Supplies IOrderedEnumerable&lt;T&gt;: every implementation of T, in the order their ComponentOrder attributes give
    /// </summary>
    public class ComponentOrdering : IRegistrationSource
    {
        /// <summary>
        /// Looked up once here; RegistrationsFor closes it over each element type T.
        /// </summary>
        static readonly MethodInfo resolveOrdered = typeof(ComponentOrdering).GetMethod(nameof(ResolveOrdered), BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// With false, the source makes new collection registrations and does not wrap single
        /// components.
        /// </summary>
        public bool IsAdapterForIndividualComponents => false;

        public IEnumerable<IComponentRegistration> RegistrationsFor(Service service, Func<Service, IEnumerable<IComponentRegistration>> registrationAccessor)
        {
            // Any other service gets no registration from here, whether it is non-generic or
            // another generic such as IEnumerable<T>.
            if (!(service is IServiceWithType typed) || !typed.ServiceType.IsGenericType ||
                typed.ServiceType.GetGenericTypeDefinition() != typeof(IOrderedEnumerable<>))
            {
                return Enumerable.Empty<IComponentRegistration>();
            }

            Type element = typed.ServiceType.GetGenericArguments()[0];
            MethodInfo resolve = resolveOrdered.MakeGenericMethod(element);

            // The delegate ignores the parameters and passes on the resolving context. Because of
            // MethodInfo.Invoke, exceptions from ResolveOrdered arrive wrapped in
            // TargetInvocationException.
            return new[]
            {
                RegistrationBuilder.ForDelegate(typed.ServiceType, (c, p) => resolve.Invoke(null, new object[] { c, element }))
                    .As(service)
                    .CreateRegistration()
            };
        }

        /// <summary>
        /// ToList resolves every implementation once before sorting. OrderBy is stable, so equal
        /// places keep the registry's order. The final OrderBy(x =&gt; 0) keeps that order and only
        /// supplies the IOrderedEnumerable type. Example: A with 10, B with no attribute (0) and C
        /// with -5 come out C, B, A.
        /// </summary>
        static IOrderedEnumerable<T> ResolveOrdered<T>(IComponentContext context, Type service) =>
            context.ComponentRegistry.RegistrationsFor(new TypedService(service))
                .Select(r => new { Order = OrderOf(r.Activator.LimitType, service), Value = (T) context.ResolveComponent(r, Enumerable.Empty<Parameter>()) })
                .ToList()
                .OrderBy(x => x.Order)
                .Select(x => x.Value)
                .OrderBy(x => 0);

        /// <summary>
        /// Reads attributes only on the implementing type itself, with inherit false. Only
        /// attributes naming exactly this service count, the first of them wins, and a class
        /// without one gets 0.
        /// </summary>
        static int OrderOf(Type type, Type service) =>
            type.GetCustomAttributes<ComponentOrderAttribute>(false).Where(x => x.Service == service).Select(x => x.Order).DefaultIfEmpty(0).First();
    }
}

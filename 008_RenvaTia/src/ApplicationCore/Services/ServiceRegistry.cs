using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Utility methods for looking up RenvaTia services
    /// </summary>
    public static class ServiceRegistry
    {
        private static Type[] serviceTypeEnums = null;

        /// <summary>
        /// Get an instance of every service type
        /// </summary>
        public static RenvaTiaServiceBase[] GetServices()
        {
            if (serviceTypeEnums == null)
            {
                serviceTypeEnums = Assembly.GetExecutingAssembly().GetTypes().Where(t => t.BaseType == typeof(RenvaTiaServiceBase)).ToArray();
            }

            return serviceTypeEnums.Select(e => Activator.CreateInstance(e)).Cast<RenvaTiaServiceBase>().ToArray();
        }

        /// <summary>
        /// Get the service for the given type
        /// </summary>
        /// <param name="serviceType"></param>
        public static RenvaTiaServiceBase GetService(ServiceStatusKind serviceType)
        {
            return ServiceRegistry.GetServices().Single(e => e.ServiceType == serviceType);
        }

        /// <summary>
        /// Get the service for the given name
        /// </summary>
        /// <param name="serviceTypeName"></param>
        public static RenvaTiaServiceBase GetServiceByName(string serviceTypeName)
        {
            IEnumerable<ServiceStatusKind> descMatchingEnums = EnumDescriptions.GetEnumList<ServiceStatusKind>()
                .Where(x => string.Compare(x.Description, serviceTypeName, true) == 0)
                .Select(x=>x.Value);

            if (descMatchingEnums.Count() != 1)
            {
                throw new NotFoundException("Service type '" + serviceTypeName + "' was not found");
            }

            return GetService(descMatchingEnums.First());
        }

        /// <summary>
        /// Get the service name of the given type for this instance
        /// </summary>
        public static string GetServiceName(ServiceStatusKind serviceType)
        {
            return BuildServiceName(serviceType, InstanceIdentity.GetInstanceId());
        }

        /// <summary>
        /// Build the service name of the given type for the given instance
        /// </summary>
        public static string BuildServiceName(ServiceStatusKind serviceType, Guid instance)
        {
            return "RenvaTia " + EnumDescriptions.GetDescription(serviceType) + " - " + instance.ToString("D");
        }

        /// <summary>
        /// Get the service key of the given type for this instance
        /// </summary>
        public static string GetServiceKey(ServiceStatusKind serviceType)
        {
            return BuildServiceKey(serviceType, InstanceIdentity.GetInstanceId());
        }

        /// <summary>
        /// Build the service key of the given type for the given instance
        /// </summary>
        public static string BuildServiceKey(ServiceStatusKind serviceType, Guid instance)
        {
            return EnumDescriptions.GetApiValue(serviceType) + "$" + instance.ToString("N").ToUpper();
        }
    }
}

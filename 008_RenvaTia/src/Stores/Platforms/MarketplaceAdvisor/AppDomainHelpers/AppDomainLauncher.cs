using System;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers
{
    /// <summary>
    /// Creates objects in the application domain kept apart for the MarketplaceAdvisor service calls
    /// </summary>
    public static class AppDomainLauncher
    {
        private static readonly object domainLock = new object();
        private static AppDomain domain;

        /// <summary>
        /// Create an instance of T in the separate domain with the given constructor arguments
        /// </summary>
        public static T CreateInstance<T>(object[] args) where T : MarshalByRefObject
        {
            lock (domainLock)
            {
                if (domain == null)
                {
                    domain = AppDomain.CreateDomain("MarketplaceAdvisor", null, AppDomain.CurrentDomain.SetupInformation);
                }
            }

            return (T) domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName, false,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null, null);
        }
    }
}

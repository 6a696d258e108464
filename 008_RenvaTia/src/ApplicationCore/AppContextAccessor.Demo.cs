using Autofac;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Whether the program runs for a demo user
    /// </summary>
    public static partial class AppContextAccessor
    {
        /// <summary>
        /// Whether the user runs on a demo licence (the licence service's flag: no web registration key)
        /// </summary>
        public static bool IsDemoUser()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<LicenseService>().IsSynced;
            }
        }
    }
}

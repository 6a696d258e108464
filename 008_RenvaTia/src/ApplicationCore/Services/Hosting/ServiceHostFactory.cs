using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceProcess;

namespace RenvaTia.ApplicationCore.Services.Hosting
{
    /// <summary>
    /// Chooses how a RenvaTia service is hosted: as a Windows service where it is registered with the service control
    /// manager, else as a background process
    /// </summary>
    public static class ServiceHostFactory
    {
        /// <summary>
        /// Create the host of the given service
        /// </summary>
        public static IHostController CreateHost(RenvaTiaServiceBase service)
        {
            if (IsRegisteredWindowsService(service.ServiceName))
            {
                return new Windows.WindowsServiceHost(service);
            }

            return new Background.BackgroundServiceRunner(service);
        }

        /// <summary>
        /// Whether the service control manager knows the service (there is none under Mono)
        /// </summary>
        static bool IsRegisteredWindowsService(string serviceName)
        {
            try
            {
                return ServiceController.GetServices().Any(x => string.Equals(x.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex) when (ex is NotImplementedException || ex is PlatformNotSupportedException || ex is Win32Exception || ex is InvalidOperationException)
            {
                return false;
            }
        }
    }
}

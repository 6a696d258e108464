using System.Linq;
using System.ServiceProcess;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Facts about the Windows services of this computer
    /// </summary>
    public static class WindowsServiceUtility
    {
        /// <summary>
        /// True if a service of the given name is installed
        /// </summary>
        public static bool IsServiceInstalled(string serviceName) =>
            ServiceController.GetServices().Any(service => service.ServiceName == serviceName);
    }
}

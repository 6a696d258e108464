using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using log4net;
using RenvaTia.ApplicationCore.Services.Hosting.Windows;

namespace RenvaTia.ApplicationCore.Services.Installers
{
    /// <summary>
    /// Service installer run from the reset command: with "/u" it uninstalls the program's Windows services
    /// </summary>
    public class InstallerCommand
    {
        static readonly ILog log = LogManager.GetLogger(typeof(InstallerCommand));

        /// <summary>
        /// Uninstall ("/u") each of the program's services that is installed: stopped, then removed the way
        /// ServiceManager2 starts them (sc.exe). The caller does not wait; it gives the work a second
        /// </summary>
        public Task ExecuteAsync(List<string> options) => Task.Run(() =>
        {
            if (!options.Contains("/u"))
            {
                return;
            }

            foreach (RenvaTiaServiceBase service in ServiceRegistry.GetServices())
            {
                ServiceManager2 manager = new ServiceManager2(service);

                if (manager.Exists())
                {
                    log.InfoFormat("Uninstalling service {0}", service.ServiceName);
                    manager.StopService();

                    using (Process process = Process.Start(new ProcessStartInfo(@"sc.exe", "delete \"" + service.ServiceName + "\"") { WindowStyle = ProcessWindowStyle.Hidden }))
                    {
                        process.WaitForExit();
                    }
                }
            }
        });
    }
}

/*
 * Hosts a RenvaTia service either as a real Windows service or, in an interactive session, by
 * asking the service control manager to start the installed service. StartHost chooses between the
 * two through Environment.UserInteractive. StopHost stops the service through ServiceManager2 only
 * while it is running, and RestartHost does nothing.
 */
using System;
using System.Security.Principal;
using System.ServiceProcess;
using log4net;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Representation of a windows service host
    /// </summary>
    public class WindowsServiceHost : IHostController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WindowsServiceHost));

        private readonly RenvaTiaServiceBase renvaTiaServiceBase;

        /// <summary>
        /// Constructor
        /// </summary>
        public WindowsServiceHost(RenvaTiaServiceBase renvaTiaServiceBase)
        {
            // Rejecting null here keeps the later ServiceName reads from failing.
            if (renvaTiaServiceBase == null)
            {
                throw new ArgumentNullException(nameof(renvaTiaServiceBase));
            }

            this.renvaTiaServiceBase = renvaTiaServiceBase;
        }

        /// <summary>
        /// Get the service base
        /// </summary>
        public RenvaTiaServiceBase GetHostService() => renvaTiaServiceBase;

        /// <summary>
        /// Starts the windows service host
        /// </summary>
        public void StartHost()
        {
            // An interactive session does not run the service inside this process. It only starts
            // the installed service, and only when that service is stopped.
            if (Environment.UserInteractive)
            {
                log.InfoFormat("Session is interactive, starting {0} console for debugging", renvaTiaServiceBase.ServiceName);

                ServiceManager2 controller = new ServiceManager2(renvaTiaServiceBase);
                // If the service is not installed, GetStatus throws InvalidOperationException and
                // StartHost fails.
                if (controller.GetStatus() == ServiceControllerStatus.Stopped)
                {
                    controller.StartService();
                }
            }
            else
            {
                log.InfoFormat("Session is non-interactive, running service {0}", renvaTiaServiceBase.ServiceName);
                // ServiceBase.Run blocks until the service control manager stops the service.
                ServiceBase.Run(renvaTiaServiceBase);
            }
        }

        /// <summary>
        /// Stops a windows service host
        /// </summary>
        public void StopHost()
        {
            ServiceManager2 controller = new ServiceManager2(renvaTiaServiceBase);

            log.InfoFormat("Stopping {0} with service controller", renvaTiaServiceBase.ServiceName);
            // In any state other than Running, such as StartPending or Paused, StopHost leaves the
            // service alone.
            if (controller.GetStatus() == ServiceControllerStatus.Running)
            {
                controller.StopService();
            }
        }

        /// <summary>
        /// Restarts the host; does nothing for a windows service host
        /// </summary>
        public void RestartHost(int section)
        {
        }
    }
}

using log4net;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace RenvaTia.ApplicationCore.Services.Hosting.Background
{
    /// <summary>
    /// Encapsulates the hosting of a service in a binary
    /// </summary>
    public class BackgroundServiceRunner : IHostController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(BackgroundServiceRunner));
        private readonly RenvaTiaServiceBase service;
        private ManualResetEvent signalShutdown = new ManualResetEvent(false);

        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundServiceRunner(RenvaTiaServiceBase service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            this.service = service;
        }

        /// <summary>
        /// The service the host is exposing
        /// </summary>
        public RenvaTiaServiceBase GetHostService() => service;

        /// <summary>
        /// Start the service that is being hosted
        /// </summary>
        public void StartHost()
        {
            log.InfoFormat("Starting service '{0}'", service.ServiceName);
            StartupEntries.RunExclusiveService(service);
            signalShutdown.Set();
        }

        /// <summary>
        /// Stop the service and shutdown the host itself
        /// </summary>
        public void StopHost()
        {
            log.InfoFormat("Stopping service '{0}'", service.ServiceName);
            StartupEntries.SignalDefaultService(service.ServiceType);
        }

        /// <summary>
        /// Backoff the host termination requests
        /// </summary>
        public void RestartHost(int retryCount)
        {
            service.StopService();

            // Backoff increasingly, with a max of 10 minutes
            int minutesToWait = Math.Min(retryCount + 1, 10);

            log.InfoFormat("Waiting {0} minutes before restarting...", minutesToWait);
            if (signalShutdown.WaitOne(TimeSpan.FromMinutes(minutesToWait)))
            {
                log.Info("Shutdown was signaled, not restarting.");
                return;
            }

            // Let the user know that we are shutting down and we're restarting this thing
            log.Info("Forcing exit and restart...");

            try
            {
                // Get the existing arguments, minus -k
                var arguments = Environment.GetCommandLineArgs()
                    .ToList()
                    .Where(x => !x.Contains("-k"))
                    .ToList();

                // Force retries into the command line
                arguments.Add(string.Format("-r{0}", retryCount + 1));

                // Launch the process
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = arguments[0];
                info.Arguments = string.Join(" ", arguments.Skip(1));

                Process.Start(info);

                // And exit now
                log.Info("Terminating due to stopped response...");
                Environment.Exit(-1);
            }
            catch (Exception ex)
            {
                log.Error("Terminating due to exception while terminating", ex);
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;

namespace RenvaTia.ApplicationCore.Services.Hosting.Background
{
    /// <summary>
    /// Common functionality for dealing with background services
    /// </summary>
    public static class StartupEntries
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(StartupEntries));

        /// <summary>
        /// Host the background process with the given host
        /// </summary>
        public static bool RunExclusiveService(RenvaTiaServiceBase service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            // Fail critical errors silently and don't show the fault error box
            try
            {
                NativeMethods.SetErrorMode(3);
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
            {
                // no kernel32 (Mono): there is no fault error box to suppress
            }

            bool owner;
            using (EventWaitHandle eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset, service.ServiceName, out owner))
            {
                if (!owner)
                {
                    log.Warn($"Found a background process running as '{service.ServiceName}'. Attempting terminate");

                    // Try to kill the service for a bit
                    if (!eventHandle.Set())
                    {
                        log.Error($"Failed to signal exit of the current '{service.ServiceName}' service");
                        return false;
                    }
                }

                // Start/continue hosting
                service.StartService();

                eventHandle.Reset();
                eventHandle.WaitOne();

                log.Info("BackgroundServiceCommon raising BeforeHostShutdown.");
                service.StopService();

                return true;
            }
        }

        /// <summary>
        /// Start the renvatia process
        /// </summary>
        public static void LaunchAllInstances()
        {
            foreach (EnumEntry<ServiceStatusKind> instance in EnumDescriptions.GetEnumList<ServiceStatusKind>())
            {
                Process.Start(AppPaths.GetEntryAssemblyLocation(), "-n" + instance.Description).Dispose();
            }
        }

        /// <summary>
        /// Sets a global event with the event name being the same as the service name,
        /// letting the hosted service know it should exit
        /// </summary>
        public static bool SignalDefaultService(ServiceStatusKind service) =>
            SignalServiceEvent(service, InstanceIdentity.GetInstanceId());

        /// <summary>
        /// Sets a global event with the event name being built from the service and the given id,
        /// letting the hosted service know it should exit
        /// </summary>
        public static bool SignalServiceEvent(ServiceStatusKind service, Guid instanceID)
        {
            string eventName = ServiceRegistry.BuildServiceName(service, instanceID);

            using (EventWaitHandle eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset, eventName, out bool created))
            {
                if (!created && !eventHandle.Set())
                {
                    log.Error("Failed to signal exit of the current service.");
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Signals every background service of the current instance to exit
        /// </summary>
        public static bool SignalAllServices() =>
            SignalAllServicesById(InstanceIdentity.GetInstanceId());

        /// <summary>
        /// Signals every background service of the given instance to exit
        /// </summary>
        public static bool SignalAllServicesById(Guid instanceID)
        {
            return EnumDescriptions.GetEnumList<ServiceStatusKind>()
                .Select(x => x.Value)
                .Select(x => SignalServiceEvent(x, instanceID))
                .Aggregate((x, y) => x & y);
        }
    }
}

/*
 * Starts, stops and restarts the Windows service whose name comes from the ServiceBase passed to
 * the constructor, and also reads its status and changes its account. Each operation opens its own
 * ServiceController by that name through CreateController and disposes it afterwards, so no
 * controller state is kept between calls. Starting runs sc.exe, with elevation requested on Vista
 * or later, while stopping and restarting use the controller directly. Every wait is bounded by
 * the shared 30-second timeout. SetAccount grants the service logon right, rewrites the account
 * through ServiceRecovery and then restarts the service so the new account is used.
 */
using Selteza.Shared;
using Selteza.Shared.Win32;
using log4net;
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.ComponentModel;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Manager for service controller rules for RenvaTia services
    /// </summary>
    public class ServiceManager2
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ServiceManager2));
        readonly ServiceBase renvaTiaServiceBase;
        /// <summary>
        /// This timeout bounds each WaitForStatus call; exceeding it makes the wait throw a
        /// System.ServiceProcess.TimeoutException.
        /// </summary>
        TimeSpan timeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceManager2(ServiceBase renvaTiaServiceBase)
        {
            this.renvaTiaServiceBase = renvaTiaServiceBase;
        }

        /// <summary>
        /// Get a service controller for the service
        /// </summary>
        public ServiceController CreateController()
        {
            // A new controller is built on every call; the caller owns it and must dispose it.
            return new ServiceController(renvaTiaServiceBase.ServiceName);
        }

        /// <summary>
        /// Start the associated service
        /// </summary>
        public void StartService()
        {
            try
            {
                // The controller is only used after sc.exe has exited, to wait for the Running
                // state.
                using (ServiceController controller = CreateController())
                {
                    log.Info("Starting windows service");

                    using (Process process = new Process())
                    {
                        // Runs: sc.exe start SERVICE_NAME
                        process.StartInfo = new ProcessStartInfo(@"sc.exe", @"start " + "\"" + renvaTiaServiceBase.ServiceName + "\"");
                        // The console window of sc.exe stays hidden.
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                        if (PlatformInfo.IsOSVistaOrHigher())
                        {
                            // The runas verb asks Windows to run sc.exe elevated, because starting
                            // a service generally needs administrator rights.
                            process.StartInfo.Verb = "runas";
                        }

                        process.Start();
                        // The wait for sc.exe lasts at most 30000 ms. Its exit code is never read,
                        // so success is judged only by the status wait that follows.
                        process.WaitForExit((int) timeout.TotalMilliseconds);
                    }

                    // This throws if the service has not reached Running within the timeout.
                    controller.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }
            }
            catch (Win32Exception ex)
            {
                // A Win32Exception whose message contains this text is swallowed, and StartService
                // returns normally. Any other Win32Exception is rethrown from this clause, so the
                // general catch below neither sees nor logs it.
                if (!ex.Message.Contains("network path was not found"))
                {
                    throw;
                }
            }
            catch(Exception ex)
            {
                // All other failures are logged with the service name and rethrown unchanged.
                log.Error($"Error restarting service {renvaTiaServiceBase.ServiceName}", ex);
                throw;
            }
        }

        /// <summary>
        /// Restart a service
        /// </summary>
        public void RestartService()
        {
            try
            {
                using (ServiceController controller = CreateController())
                {
                    // This tick count marks the start of the stop phase, so the time left for
                    // starting can be worked out.
                    int millisec1 = Environment.TickCount;
                    // GetStatus opens a second controller. For Stopped or StopPending, Stop is not
                    // called and no wait happens before Start.
                    switch (GetStatus())
                    {
                        case ServiceControllerStatus.Stopped:
                        case ServiceControllerStatus.StopPending:
                            break;
                        default:
                            controller.Stop();
                            controller.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                            break;
                    }

                    // count the rest of the timeout

                    int millisec2 = Environment.TickCount;
                    // The start wait gets what is left of the 30 s, capped at 10 s. A 4000 ms stop
                    // leaves 26000 ms, capped to 10000 ms; a 25000 ms stop leaves 5000 ms.
                    TimeSpan remainingTimeout = TimeSpan.FromMilliseconds(Math.Min(
                        (int) timeout.TotalMilliseconds - (millisec2 - millisec1), 10000));

                    controller.Start();
                    controller.WaitForStatus(ServiceControllerStatus.Running, remainingTimeout);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error restarting service " + renvaTiaServiceBase.ServiceName, ex);
                throw;
            }
        }

        /// <summary>
        /// Stop a service
        /// </summary>
        public void StopService()
        {
            try
            {
                using (ServiceController controller = CreateController())
                {
                    // Stop throws if the service is already stopped or cannot be stopped. That
                    // exception is logged and rethrown below.
                    controller.Stop();
                    controller.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error stopping service " + renvaTiaServiceBase.ServiceName, ex);
                throw;
            }
        }

        /// <summary>
        /// Indicates whether the service is installed
        /// </summary>
        public bool Exists()
        {
            bool exists = false;

            try
            {
                using (ServiceController controller = CreateController())
                {
                    try
                    {
                        // Reading Status is what forces the lookup: it throws
                        // InvalidOperationException when no service has that name.
                        _ = controller.Status;
                        exists = true;
                    }
                    catch (InvalidOperationException)
                    {
                        // The service is not installed
                    }
                }
            }
            catch (ArgumentException)
            {
                // The service name is not valid
            }

            return exists;
        }

        /// <summary>
        /// Get the current status of the service
        /// </summary>
        public ServiceControllerStatus GetStatus()
        {
            using (ServiceController controller = CreateController())
            {
                // The status is read live at the time of the call and is not cached.
                return controller.Status;
            }
        }

        /// <summary>
        /// Get the display name of the service
        /// </summary>
        public string GetDisplayName()
        {
            using (ServiceController controller = CreateController())
            {
                return controller.DisplayName;
            }
        }

        /// <summary>
        /// Run the service under the given account and restart it
        /// </summary>
        public void SetAccount(string domain, string username, string password)
        {
            try
            {
                // The logon right is granted before the account change, so the restart can log on.
                // Win32 failures are wrapped in RenvaTiaServiceException.
                AccountRights.GrantAccountRight(domain, username, "SeServiceLogonRight");
            }
            catch (Win32Exception ex)
            {
                throw new RenvaTiaServiceException(ex.Message, ex);
            }

            // The bool result is ignored, because ChangeServiceAccount reports failure by
            // throwing. The restart makes the new account take effect.
            ServiceRecovery.ChangeServiceAccount(domain, username, password, renvaTiaServiceBase.ServiceName);
            RestartService();
        }
    }
}

/*
 * Calls the Win32 service control manager to set the failure recovery and the logon account of a
 * Windows service. ConfigureFailureRecovery copies three restart actions into unmanaged memory and
 * passes them to ChangeServiceConfig2 with the handle of an open ServiceController, then frees
 * that memory in a finally block. ChangeServiceAccount opens the service control manager and the
 * named service, then changes only the account name and password, leaving the other configuration
 * values as they are. Both methods report failure by throwing RenvaTiaServiceException with a text
 * taken from a ServiceConfigurationStatus description.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Static implementation of configuring a windows service security
    /// </summary>
    internal static class ServiceRecovery
    {
        private const int SERVICE_CONFIG_FAILURE_ACTIONS = 2;
        private const int ERROR_ACCESS_DENIED = 5;
        /// <summary>
        /// This value sets both the number of failure actions and the size of the unmanaged buffer.
        /// </summary>
        private const int maxTries = 3;

        /// <summary>
        /// Change the service configuration.
        /// </summary>
        /// <param name="service">Service to configure</param>
        public static void ConfigureFailureRecovery(ServiceController service)
        {
            const int SC_ACTION_RESTART = 1;

            // These are pairs of action type and delay in milliseconds: restart after 60000 ms on
            // the first failure, 300000 ms on the second and 600000 ms on the third.
            int[] actions =
            {
                SC_ACTION_RESTART,
                1000 * 60,
                SC_ACTION_RESTART,
                1000 * 60 * 5,
                SC_ACTION_RESTART,
                1000 * 60 * 10
            };

            // The buffer holds 2 ints of 4 bytes per action times 3 actions, which is 24 bytes,
            // matching the six ints copied below. The actions array must keep 2 * maxTries
            // entries.
            IntPtr actionsPtr = Marshal.AllocHGlobal(2 * 4 * maxTries);
            // The raw handle is only valid while the ServiceController passed in stays open, so
            // the caller must not dispose it before this method returns.
            IntPtr serviceHandle = service.ServiceHandle.DangerousGetHandle();
            try
            {
                // Create array of 2 words that cnotain action to take on failure and
                // delay to wait before recovery(-> action)
                Marshal.Copy(actions, 0, actionsPtr, 2 * maxTries);

                // Define the failure actions
                NativeMethods.SERVICE_FAILURE_ACTIONS failureActions = new NativeMethods.SERVICE_FAILURE_ACTIONS
                {
                    dwResetPeriod = 60 * 60 * 24,
                    dwFailureActionsCount = maxTries,
                    lpCommand = null,
                    lpRebootMsg = null,
                    lpsaActions = actionsPtr
                };

                // A false return means the configuration was rejected, and the reason is read from
                // the last Win32 error.
                if (NativeMethods.ChangeServiceConfig2(serviceHandle, SERVICE_CONFIG_FAILURE_ACTIONS, ref failureActions) == false)
                {
                    // Access denied maps to Unauthorized, and every other error code maps to
                    // Unknown.
                    if (Marshal.GetLastWin32Error() == ERROR_ACCESS_DENIED)
                    {
                        throw new RenvaTiaServiceException(EnumDescriptions.GetDescription(ServiceConfigurationStatus.Unauthorized));
                    }
                    else
                    {
                        throw new RenvaTiaServiceException(EnumDescriptions.GetDescription(ServiceConfigurationStatus.Unknown));
                    }
                }
            }
            finally
            {
                // The buffer is freed whether the call succeeded or threw.
                Marshal.FreeHGlobal(actionsPtr);
            }
        }

        /// <summary>
        /// Change the account the specified service runs under.
        /// </summary>
        public static bool ChangeServiceAccount(string domain, string username, string password, string serviceName)
        {
            const int SERVICE_NO_CHANGE = -1;
            const int SC_MANAGER_ALL_ACCESS = 0xF003F;
            const int SERVICE_QUERY_AND_CHANGE_CONFIG = 3;

            // When the domain is null, empty or whitespace, the DefaultUsername description takes
            // its place. It is formatted together with the username into the account string.
            string account = string.Format(EnumDescriptions.GetDescription(ServiceConfigurationStatus.InstallAndStartArguments), string.IsNullOrWhiteSpace(domain) ? EnumDescriptions.GetDescription(ServiceConfigurationStatus.DefaultUsername) : domain, username);

            // Null machine and database names open the service control manager of the local
            // computer.
            IntPtr serviceManagerHandle = NativeMethods.OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
            if (serviceManagerHandle == IntPtr.Zero)
            {
                throw new RenvaTiaServiceException(EnumDescriptions.GetDescription(ServiceConfigurationStatus.Unauthorized));
            }

            // Access value 3 asks for both the query-config and the change-config rights on the
            // service.
            IntPtr serviceHandle = NativeMethods.OpenService(serviceManagerHandle, serviceName, SERVICE_QUERY_AND_CHANGE_CONFIG);
            if (serviceHandle == IntPtr.Zero)
            {
                throw new RenvaTiaServiceException(EnumDescriptions.GetDescription(ServiceConfigurationStatus.ServiceNotFound));
            }

            // Change the user and password
            bool ok = NativeMethods.ChangeServiceConfig(serviceHandle,
                SERVICE_NO_CHANGE, SERVICE_NO_CHANGE,
                SERVICE_NO_CHANGE, null, null, IntPtr.Zero,
                null, account, password, null);

            // On failure, the Win32 error text is appended to the ServiceNotFound description.
            if (!ok)
            {
                Win32Exception ex = new Win32Exception(Marshal.GetLastWin32Error());
                throw new RenvaTiaServiceException(EnumDescriptions.GetDescription(ServiceConfigurationStatus.ServiceNotFound) + ex.Message);
            }

            // The method only ever returns true; every failure is thrown instead.
            return true;
        }
    }
}

using System;
using System.Management;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Utility class for WMI calls against the operating system and the current user
    /// </summary>
    public static class WmiInvoker
    {
        private static DateTime lastLoginTime = DateTime.MinValue;

        /// <summary>
        /// Apply the given shutdown type to the machine
        /// </summary>
        public static void Apply(ShutdownType shutdownType)
        {
            ApplyProfile(shutdownType, false);
        }

        /// <summary>
        /// Apply the given shutdown type to the machine, optionally forcing it
        /// </summary>
        public static void ApplyProfile(ShutdownType shutdownType, bool force)
        {
            ManagementClass operatingSystem = new ManagementClass("Win32_OperatingSystem");
            operatingSystem.Get();
            operatingSystem.Scope.Options.EnablePrivileges = true;

            ManagementBaseObject parameters = operatingSystem.GetMethodParameters("Win32Shutdown");

            int flags = (int) shutdownType + (force ? 4 : 0);
            parameters["Flags"] = flags.ToString();
            parameters["Reserved"] = "0";

            foreach (ManagementObject instance in operatingSystem.GetInstances())
            {
                instance.InvokeMethod("Win32Shutdown", parameters, null);
            }
        }

        /// <summary>
        /// Returns the last login time stamp of the current user, in UTC
        /// </summary>
        public static DateTime GetLastBootTime
        {
            get
            {
                DateTime lastLogin = DateTime.MinValue;

                if (lastLoginTime == DateTime.MinValue)
                {
                    System.Management.SelectQuery query = new System.Management.SelectQuery("Win32_NetworkLoginProfile");

                    System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query);

                    foreach (System.Management.ManagementObject qObj in searcher.Get())
                    {
                        // Only the current user's profile, and only when it has a last logon
                        if (qObj.Properties["LastLogon"].Value == null || !string.Equals(qObj.Properties["Name"].Value as string, Environment.UserDomainName + "\\" + Environment.UserName, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        lastLogin = System.Management.ManagementDateTimeConverter.ToDateTime(qObj.Properties["LastLogon"].Value.ToString());

                        // Only deal with the time in UTC
                        lastLoginTime = lastLogin.ToUniversalTime ();

                        break;
                    }
                }

                return lastLoginTime;
            }
        }
    }
}

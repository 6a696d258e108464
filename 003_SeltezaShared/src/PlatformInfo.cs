using System;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Selteza.Shared
{
    /// <summary>
    /// Facts about the machine and the process that the program runs on
    /// </summary>
    public static class PlatformInfo
    {
        static Version dataAccessComponentsVersion;

        /// <summary>
        /// Read the facts that don't change while the process runs
        /// </summary>
        public static void Initialize()
        {
            dataAccessComponentsVersion = typeof(System.Data.DataSet).Assembly.GetName().Version;
        }

        /// <summary>
        /// Whether any network connection is available
        /// </summary>
        public static bool HasNetwork() => NetworkInterface.GetIsNetworkAvailable();

        /// <summary>
        /// Number of network interfaces that are up, the loopback included (Linux gives the loopback's state as unknown)
        /// </summary>
        public static int GetNetworkInterfaceCount() =>
            NetworkInterface.GetAllNetworkInterfaces().Count(x => x.OperationalStatus == OperationalStatus.Up ||
                (x.NetworkInterfaceType == NetworkInterfaceType.Loopback && x.OperationalStatus == OperationalStatus.Unknown));

        /// <summary>
        /// Version of the data access components (System.Data of the running framework)
        /// </summary>
        public static Version GetDataAccessComponentsVersion()
        {
            if (dataAccessComponentsVersion == null)
            {
                Initialize();
            }

            return dataAccessComponentsVersion;
        }

        /// <summary>
        /// Whether the Windows firewall is on for the standard profile (false where the machine has none)
        /// </summary>
        public static bool IsFirewallEnabled()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile"))
            {
                return key?.GetValue("EnableFirewall") is int enabled && enabled != 0;
            }
        }

        /// <summary>
        /// Whether the process runs as 64-bit
        /// </summary>
        public static bool Is64BitProcess() => Environment.Is64BitProcess;

        /// <summary>
        /// Whether the operating system is 64-bit
        /// </summary>
        public static bool IsOS64Bit() => Environment.Is64BitOperatingSystem;

        /// <summary>
        /// Whether the process is a 32-bit one on a 64-bit operating system
        /// </summary>
        public static bool IsWoW64() => Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess;

        /// <summary>
        /// Whether a debugger is attached to the process
        /// </summary>
        public static bool IsRunningUnderDebugger() => System.Diagnostics.Debugger.IsAttached;

        /// <summary>
        /// Whether the operating system is Windows Vista (NT 6.0) or later
        /// </summary>
        public static bool IsOSVistaOrHigher() =>
            Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;

        /// <summary>
        /// The framework the process runs on (its name and version)
        /// </summary>
        public static string GetFrameworkVersion() => RuntimeInformation.FrameworkDescription;

        /// <summary>
        /// The version of the runtime the process runs on
        /// </summary>
        public static Version GetRuntimeVersion() => Environment.Version;

        /// <summary>
        /// The processor architecture of the operating system
        /// </summary>
        public static Architecture GetOSArchitecture() => RuntimeInformation.OSArchitecture;

        /// <summary>
        /// The processor architecture of the process
        /// </summary>
        public static Architecture GetProcessArchitecture() => RuntimeInformation.ProcessArchitecture;

        /// <summary>
        /// The dots per inch of the primary screen
        /// </summary>
        public static int GetSystemDpi()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return (int) graphics.DpiX;
            }
        }
    }
}

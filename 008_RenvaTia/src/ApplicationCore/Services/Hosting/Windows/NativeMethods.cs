/*
 * Declares the Unicode (W) forms of the advapi32 Service Control Manager entry points, plus the
 * SERVICE_FAILURE_ACTIONS structure passed to ChangeServiceConfig2. A caller opens the manager,
 * opens the service from that handle, and then changes the service's configuration or failure
 * actions through the service handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// The Service Control Manager calls (advapi32) that ServiceRecovery makes to set a service's account and failure actions
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// SERVICE_FAILURE_ACTIONS: what the Service Control Manager does when the service fails
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SERVICE_FAILURE_ACTIONS
        {
            public int dwResetPeriod;
            public string lpRebootMsg;
            public string lpCommand;
            public int dwFailureActionsCount;
            /// <summary>
            /// lpsaActions points to an unmanaged array of dwFailureActionsCount action entries.
            /// The caller allocates and frees that memory, because the marshaller passes only the
            /// pointer.
            /// </summary>
            public IntPtr lpsaActions;
        }

        /// <summary>
        /// SetLastError is set on every import, so after a false or zero return the caller can read
        /// the Win32 error through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "ChangeServiceConfig2W")]
        public static extern bool ChangeServiceConfig2(IntPtr hService, int dwInfoLevel, ref SERVICE_FAILURE_ACTIONS lpInfo);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "OpenSCManagerW")]
        public static extern IntPtr OpenSCManager(string machineName, string databaseName, int dwAccess);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "OpenServiceW")]
        public static extern IntPtr OpenService(IntPtr hSCManager, string lpServiceName, int dwDesiredAccess);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "ChangeServiceConfigW")]
        public static extern bool ChangeServiceConfig(IntPtr hService, int nServiceType, int nStartType, int nErrorControl,
            string lpBinaryPathName, string lpLoadOrderGroup, IntPtr lpdwTagId, string lpDependencies,
            string lpServiceStartName, string lpPassword, string lpDisplayName);
    }
}

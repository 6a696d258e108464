using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using Selteza.Shared.Win32;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Facts about how this process of the program came to be started
    /// </summary>
    public static partial class AppContextAccessor
    {
        /// <summary>
        /// Whether this process was started by the program relaunching itself (after a crash it recovers from, with /crashcount)
        /// </summary>
        public static bool IsMaintenanceAndRelaunchInProgress() =>
            Environment.GetCommandLineArgs().Skip(1).Any(x => x.Contains("crashcount"));

        /// <summary>
        /// Whether this process was started to reset the user interface mode. No path of this version relaunches for that.
        /// </summary>
        public static bool IsUiModeReset() => false;

        /// <summary>
        /// Whether this process was started to enter the database settings afresh, ignoring the saved ones. No path of this
        /// version relaunches for that.
        /// </summary>
        public static bool UpdateDatabaseSettings => false;

        /// <summary>
        /// Whether store licences are in force (the store editor shows the licence page). Licensing is always on.
        /// </summary>
        public static bool IsLicensingEnabled() => true;

        /// <summary>
        /// Whether integrations managed in the Hub can be changed from this program. This version hands them to the Hub:
        /// stores managed there are renamed and deleted there.
        /// </summary>
        public static bool HubManagedIntegrationsAdded => false;

        /// <summary>
        /// Whether the program runs as a debug build (its assembly built with the JIT optimizer off)
        /// </summary>
        public static bool IsDebug =>
            typeof(AppContextAccessor).Assembly.GetCustomAttributes(typeof(DebuggableAttribute), false)
                .OfType<DebuggableAttribute>().Any(x => x.IsJITOptimizerDisabled);

        /// <summary>
        /// Whether the program runs in a developer's hands (under a debugger): its telemetry is then logged in full
        /// </summary>
        public static bool IsDevelopmentMode() => Debugger.IsAttached;

        /// <summary>
        /// Whether store editions may still be held under the key names of an earlier version rather than as encrypted XML.
        /// No path of this version writes them so.
        /// </summary>
        public static bool IsUpgraded => false;

        /// <summary>
        /// Whether the user is one of the maker's own staff (the internal-only permission). How the maker told its staff
        /// apart is not shipped, so no user of this build is one.
        /// </summary>
        public static bool CheckForSeltezaUser() => false;

        /// <summary>
        /// Whether downloads take every order the store has rather than only the pending ones (a switch of the maker's
        /// own; how it was set is not shipped, so it is off)
        /// </summary>
        public static bool IsDownloadAllMode() => false;

        /// <summary>
        /// The program's own settings of this Windows user (its key under the user's registry)
        /// </summary>
        public static RegistryStore GetSettings() => new RegistryStore(@"Software\Selteza\RenvaTia");

        /// <summary>
        /// The program's own settings of this Windows user, read and written by name
        /// </summary>
        public static RegistryStore Current => GetSettings();

        /// <summary>
        /// Whether the process runs with administrator rights
        /// </summary>
        public static bool IsElevated()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}

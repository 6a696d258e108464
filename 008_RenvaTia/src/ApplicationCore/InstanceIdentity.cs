using System;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Identity of the running instance and session
    /// </summary>
    public static class InstanceIdentity
    {
        static Guid sessionId;
        static Guid instanceId;
        static Guid correlationId;
        static System.Threading.Timer healthCheckTimer;

        private static readonly ILog log = LogManager.GetLogger(typeof(InstanceIdentity));

        /// <summary>
        /// Load the identity settings
        /// </summary>
        public static void Run(CommandLineOptions2 commandLine)
        {
            string instanceIdOption = null;

            if (commandLine != null)
            {
                NDesk.Options.OptionSet optionSet = new NDesk.Options.OptionSet();
                optionSet.Add("instance=", value => instanceIdOption = value);
                optionSet.Parse(commandLine.GetFreeArguments());
            }

            if (instanceIdOption == null)
            {
                StartSession(ReadInstanceId());
            }
            else
            {
                StartSession(Guid.Parse(instanceIdOption));
            }

            AppDataPaths.Initialize(null, null, null);

            string loginIdempotencySeed = "";
            if (commandLine != null)
            {
                if (commandLine.HasPrimaryCommand())
                {
                    loginIdempotencySeed = "";
                }
                else if (commandLine.HasSecondaryCommand())
                {
                    loginIdempotencySeed = "";
                }
            }

            LoggingManager.Initialize(loginIdempotencySeed);

            if (instanceIdOption != null)
            {
                log.Info($"Session Id: {instanceIdOption}");
            }
        }

        /// <summary>
        /// Start a new session for the given instance
        /// </summary>
        public static void StartSession(Guid instanceID)
        {
            Configure(instanceID, ReadSessionId(), Guid.NewGuid(), TimeSpan.FromMinutes(30));
        }

        /// <summary>
        /// Configure the identity settings
        /// </summary>
        public static void Configure(Guid instanceID, Guid sessionID, Guid correlationID, TimeSpan? healthCheckTimeSpan)
        {
            InstanceIdentity.sessionId = sessionID;
            InstanceIdentity.instanceId = instanceID;
            InstanceIdentity.correlationId = correlationID;

            if (healthCheckTimeSpan.HasValue)
            {
                healthCheckTimer = new System.Threading.Timer(
                    InstanceIdentity.HealthCheck,
                    null,
                    TimeSpan.Zero,
                    healthCheckTimeSpan.Value);
            }
        }

        /// <summary>
        /// ID of the current session
        /// </summary>
        public static Guid GetSessionId() => sessionId;

        /// <summary>
        /// ID of the current instance
        /// </summary>
        public static Guid GetInstanceId() => instanceId;

        /// <summary>
        /// Correlation ID generated for the current session
        /// </summary>
        public static Guid GetCorrelationId() => correlationId;

        /// <summary>
        /// Retrieve the session Id from the registry.
        /// </summary>
        private static Guid ReadSessionId()
        {
            Guid id = ReadInstanceId(
                "",
                "",
                "");
            return id;
        }

        /// <summary>
        /// Retrieve the instance Id from the registry (relying on the installer to put it there at install time).
        /// </summary>
        /// <returns>The Id from the registry.</returns>
        private static Guid ReadInstanceId()
        {
            Guid id = ReadInstanceId(
                "",
                AppPaths.GetApplicationDirectory(),
                "");
            return id;
        }

        /// <summary>
        /// Reads the Id from the registry.  
        /// First it attempts to retrieve the 
        /// instance from the local machine.  If
        /// it fails, it attempts again to retrieve the key assuming a 64bit operating system
        /// and 32bit RenvaTia.
        /// This happens when a customer installs a 32bit RenvaTia on top of a 64bit RenvaTia.
        /// </summary>
        private static Guid ReadInstanceId(string keyPath, string valueName, string errorMessage)
        {
            Guid id = ReadInstanceId(Microsoft.Win32.Registry.LocalMachine, keyPath, valueName);

            if (id == Guid.Empty)
            {
                // See if we are on a 32-bit app running on a 64-bit OS
                if (PlatformInfo.IsOS64Bit() && !PlatformInfo.Is64BitProcess())
                {
                    using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64))
                    {
                        id = ReadInstanceId(baseKey, keyPath, valueName);
                    }
                }

                if (id == Guid.Empty)
                {
                    throw new InstallationException(errorMessage);
                }
            }

            return id;
        }

        /// <summary>
        /// Retrieves a Guid from the system's registry given a key instance and a locationRegistryPath
        /// </summary>
        private static Guid ReadInstanceId(Microsoft.Win32.RegistryKey key, string locationRegistrypath, string vendorKey)
        {
            using (Microsoft.Win32.RegistryKey folder = key.OpenSubKey(locationRegistrypath))
            {
                if (folder != null)
                {
                    Guid id;

                    if (folder.GetValue(vendorKey) is string text && Guid.TryParse(text, out id))
                    {
                        return id;
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Send health check information to the log
        /// </summary>
        private static void HealthCheck(object state)
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();

            log.InfoFormat("HealthCheck Report:");
            log.InfoFormat("", process.HandleCount);
            log.InfoFormat("", process.Threads.Count);
            log.InfoFormat("", process.UserProcessorTime);
            log.InfoFormat("", process.TotalProcessorTime);
            log.InfoFormat("", StringUtility.FormatByteCount(process.WorkingSet64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.VirtualMemorySize64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.PeakWorkingSet64));
            log.InfoFormat("", StringUtility.FormatByteCount(process.PeakVirtualMemorySize64));
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                log.InfoFormat("", LsaNative.GetGuiResources(process.Handle, 1));
                log.InfoFormat("", LsaNative.GetGuiResources(process.Handle, 0));
            }
            log.InfoFormat("");
        }
    }

    /// <summary>
    /// Generic exception for an installation problem
    /// </summary>
    public class InstallationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationException"/> class.
        /// </summary>
        public InstallationException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public InstallationException(string message) : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InstallationException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}

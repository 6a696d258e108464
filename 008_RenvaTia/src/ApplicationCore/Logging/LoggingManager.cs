using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Sets up the program's log: a file per session in the logs folder of the instance
    /// </summary>
    public static class LoggingManager
    {
        static string logName = string.Empty;

        /// <summary>
        /// Set up logging under the given name
        /// </summary>
        public static void Initialize(string name)
        {
            logName = name ?? string.Empty;
            Initialize();
        }

        /// <summary>
        /// Set up (again) the file the log is written to
        /// </summary>
        public static void Initialize()
        {
            string folder = Path.Combine(AppDataPaths.GetAppDataLogsFolder(), InstanceIdentity.GetSessionId().ToString("D"));
            Directory.CreateDirectory(folder);

            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
            layout.ActivateOptions();

            FileAppender appender = new FileAppender
            {
                File = Path.Combine(folder, (logName.Length == 0 ? "RenvaTia" : logName) + ".log"),
                AppendToFile = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout
            };
            appender.ActivateOptions();

            Hierarchy hierarchy = (Hierarchy) LogManager.GetRepository();
            hierarchy.Root.RemoveAllAppenders();
            hierarchy.Root.AddAppender(appender);
            hierarchy.Root.Level = Level.Info;
            hierarchy.Configured = true;
        }
    }
}

using System;
using System.IO;
using System.Xml.Serialization;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Sets up the program's log: a file per session in the logs folder of the instance, as the logging options say
    /// </summary>
    public static class LoggingManager
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(LoggingSettings));
        static string logName = string.Empty;
        static LoggingSettings cached;

        /// <summary>
        /// The file the log of this session is written to
        /// </summary>
        public static string LogFileName { get; private set; }

        /// <summary>
        /// The folder that holds the logs of all sessions
        /// </summary>
        public static string GetLogFolder() => AppDataPaths.GetAppDataLogsFolder();

        static string SettingsPath => Path.Combine(GetLogFolder(), "logging.xml");

        /// <summary>
        /// Set up logging under the given name
        /// </summary>
        public static void Initialize(string name)
        {
            logName = name ?? string.Empty;
            Initialize();
        }

        /// <summary>
        /// Set up (again) the file the log is written to, and delete session logs older than the options allow
        /// </summary>
        public static void Initialize()
        {
            LoggingSettings settings = LoadCached();
            Hierarchy hierarchy = (Hierarchy) LogManager.GetRepository();
            hierarchy.Root.RemoveAllAppenders();
            hierarchy.Root.Level = settings.Verbose ? Level.Debug : Level.Info;
            ApiLogEntry.LogFolder = null;

            if (settings.Enabled && !settings.FileLoggingDisabled)
            {
                string folder = Path.Combine(GetLogFolder(), InstanceIdentity.GetSessionId().ToString("D"));
                Directory.CreateDirectory(folder);
                LogFileName = Path.Combine(folder, (logName.Length == 0 ? "RenvaTia" : logName) + ".log");
                ApiLogEntry.LogFolder = folder;

                PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
                layout.ActivateOptions();

                FileAppender appender = new FileAppender
                {
                    File = LogFileName,
                    AppendToFile = true,
                    LockingModel = new FileAppender.MinimalLock(),
                    Layout = layout
                };
                appender.ActivateOptions();
                hierarchy.Root.AddAppender(appender);
            }

            hierarchy.Configured = true;
            global::Common.Logging.LogManager.Adapter = new Log4NetLogAdapter();
            DeleteOldLogs(settings.DeleteOlderThanDays);
        }

        /// <summary>
        /// The logging options, read once from the logs folder
        /// </summary>
        public static LoggingSettings LoadCached()
        {
            if (cached == null)
            {
                if (File.Exists(SettingsPath))
                {
                    using (Stream stream = File.OpenRead(SettingsPath))
                    {
                        cached = (LoggingSettings) serializer.Deserialize(stream);
                    }
                }
                else
                {
                    cached = new LoggingSettings();
                }
            }

            return cached;
        }

        /// <summary>
        /// Keep the given options and log by them from now on
        /// </summary>
        public static void Save(LoggingSettings settings)
        {
            using (Stream stream = File.Create(SettingsPath))
            {
                serializer.Serialize(stream, settings);
            }

            cached = settings;
            Initialize();
        }

        /// <summary>
        /// Turn file logging off or back on
        /// </summary>
        public static void SetFileLoggingDisabled(bool disabled)
        {
            LoggingSettings settings = LoadCached();
            settings.FileLoggingDisabled = disabled;
            Save(settings);
        }

        /// <summary>
        /// Delete the session log folders last written before the given number of days
        /// </summary>
        static void DeleteOldLogs(int days)
        {
            foreach (string folder in Directory.GetDirectories(GetLogFolder()))
            {
                if (Directory.GetLastWriteTimeUtc(folder) < DateTime.UtcNow.AddDays(-days))
                {
                    try
                    {
                        Directory.Delete(folder, true);
                    }
                    catch (IOException)
                    {
                        // In use by another process of the instance; left for next time
                    }
                }
            }
        }
    }
}

/*
 * Holds one shared Application Insights TelemetryClient for the process and sends events and
 * exceptions through it. The static constructor runs once, on first use of any member. It wires
 * the sanitizing processor into the telemetry pipeline, chooses the instrumentation key from the
 * assembly version and fills the client context with session, version, OS, screen, install and
 * culture details. The setter methods add more context properties later, and the client attaches
 * these to everything it sends afterwards. Before each send, the tracking methods refresh the user
 * id from a replaceable provider. Event and exception tracking also merge in a fresh snapshot of
 * process and screen metrics from GetDefaultProperties.
 */
using Microsoft.ApplicationInsights;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Transactions;
using Selteza.Shared.Utility;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Helpers for logging information in application insights.
    /// </summary>
    public static class TelemetryReporter
    {
        /// <summary>
        /// Metric and property names that callers can share, so the same spelling is used wherever
        /// these values are recorded.
        /// </summary>
        public const string TotalShipmentsName = "TotalShipments";
        public const string TotalSuccessfulShipmentsName = "TotalSuccessfulShipments";
        public const string ParallelActionQueueUsedName = "ParallelActionQueueUsed";
        /// <summary>
        /// 1024 × 1024, the number of bytes in a megabyte.
        /// </summary>
        public const long BytesPerMegabyte = 1048576L;

        /// <summary>
        /// Created once in the static constructor and shared by all members. Its context properties
        /// are therefore process-wide state.
        /// </summary>
        private static readonly TelemetryClient telemetryClient;
        /// <summary>
        /// Called by UpdateUserId before each send. It starts as a provider that returns
        /// "Uninstantiated" until a caller replaces it.
        /// </summary>
        private static Func<string> userIdProvider;

        /// <summary>
        /// Static constructor
        /// </summary>
        static TelemetryReporter()
        {
            // Puts TelemetrySanitizer at the front of the processor chain, wrapping the next
            // processor, so every item passes through it before being sent. Build applies the
            // chain.
            TelemetryConfiguration.Active.TelemetryProcessorChainBuilder.Use(next => new TelemetrySanitizer(next));
            TelemetryConfiguration.Active.TelemetryProcessorChainBuilder.Build();

            // Assemblies with a major version of 0 or below report to one key, and all others
            // report to the second key.
            TelemetryConfiguration.Active.InstrumentationKey = GetInstrumentationKey(Assembly.GetExecutingAssembly().GetName().Version);

            telemetryClient = new TelemetryClient();
            // A new GUID in "B" format, with braces, is created per process, so every telemetry
            // item from one run shares a session id.
            telemetryClient.Context.Session.Id = Guid.NewGuid().ToString("B");
            telemetryClient.Context.Component.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
            telemetryClient.Context.Device.OperatingSystem = Environment.OSVersion.ToString();

            // Sets the primary screen size as width x height, e.g. "1920x1080", when the class
            // loads. GetDefaultProperties measures it again for each event.
            telemetryClient.Context.Properties.Add("ScreenDimensions", string.Format("{0}x{1}", Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));

            // Adds the entry assembly's build date as the UpdateDateTime property, converted to
            // text.
            BuildDateAttribute.GetBuildDateResult(Assembly.GetEntryAssembly()).Map(x => x.ToString())
                .Do(x => telemetryClient.Context.Properties.Add("UpdateDateTime", x));

            telemetryClient.Context.Properties.Add("IsMSIInstall", EnvironmentEx.IsMSIInstall ? "true" : "false");
            telemetryClient.Context.Properties.Add("IsStoreInstall", EnvironmentEx.IsAppxInstall ? "true" : "false");
            telemetryClient.Context.Properties.Add("DotNetVersion", Environment.Version.ToString(4));
            telemetryClient.Context.Properties.Add("TerminalServices", SystemInformation.TerminalServerSession ? "true" : "false");
            telemetryClient.Context.Properties.Add("OSVersionMajor", EnvironmentEx.OSVersionMajor.ToString(4));
            telemetryClient.Context.Properties.Add("OSVersionMinor", EnvironmentEx.OSVersionMinor.ToString(4));
            telemetryClient.Context.Properties.Add("Culture", Thread.CurrentThread.CurrentCulture.ToString());
            telemetryClient.Context.Properties.Add("UICulture", Thread.CurrentThread.CurrentUICulture.ToString());
            telemetryClient.Context.Properties.Add("Path", Application.StartupPath);

            // Sets the starting provider, so UpdateUserId has a provider to call before any caller
            // supplies one.
            SetUserIdProvider(() => "Uninstantiated");
        }

        /// <summary>
        /// Returns the user id from the most recent send, which UpdateUserId set. Before any send,
        /// it is whatever the client context holds.
        /// </summary>
        public static string GetUserId() => telemetryClient.Context.User.Id;

        public static string GetSessionId() => telemetryClient.Context.Session.Id;

        public static Func<string> GetUserIdProvider() => userIdProvider;

        public static void SetUserIdProvider(Func<string> provider)
        {
            userIdProvider = provider;
        }

        public static void AddCustomProperty(string accountNumber)
        {
            telemetryClient.Context.Properties.Add("AccountNumber", accountNumber);
        }

        /// <summary>
        /// The device id is overwritten on every call. The AccountId property is added only once,
        /// so it keeps the first account id passed in.
        /// </summary>
        public static void SetDeviceId(string accountId)
        {
            telemetryClient.Context.Device.Id = accountId;

            if (!telemetryClient.Context.Properties.ContainsKey("AccountId"))
            {
                telemetryClient.Context.Properties.Add("AccountId", accountId);
            }
        }

        /// <summary>
        /// Adds the key property the first time and overwrites it on later calls, so the latest
        /// value is always the one sent.
        /// </summary>
        public static void SetStartupProperty(string apiKey)
        {
            if (!telemetryClient.Context.Properties.ContainsKey("StampsAPIKey"))
            {
                telemetryClient.Context.Properties.Add("StampsAPIKey", apiKey);
            }
            else
            {
                telemetryClient.Context.Properties["StampsAPIKey"] = apiKey;
            }
        }

        /// <summary>
        /// Get the instrumentation key to use based on the given version.
        /// </summary>
        private static string GetInstrumentationKey(Version version)
        {
            if (version.Major <= 0)
            {
                return "21bdaaf1-1a12-4d9f-ac39-f67ee84e8c9c";
            }

            return "c0615a84-3f2d-431f-a0d8-e5c11f608f18";
        }

        /// <summary>
        /// Record the specified event in application insights.
        /// </summary>
        public static void TrackEventWithProperties(IDictionary<string, string> properties)
        {
            // Events use a fresh EventTelemetry whose Properties start empty. Defaults go in first
            // and caller properties are skipped when a key is already taken, so defaults win. For
            // example, a caller's "ScreenCount" entry is dropped in favour of the measured one.
            UpdateUserId();

            EventTelemetry eventInfo = new EventTelemetry("PropertyChanged")
            {
                Timestamp = DateTimeOffset.UtcNow,
            };

            IDictionary<string, string> defaultProperties = GetDefaultProperties();

            foreach (var property in defaultProperties.Where(x => !eventInfo.Properties.ContainsKey(x.Key)))
            {
                eventInfo.Properties.Add(property.Key, property.Value);
            }

            foreach (var property in properties.Where(x => !eventInfo.Properties.ContainsKey(x.Key)))
            {
                eventInfo.Properties.Add(property.Key, property.Value);
            }

            telemetryClient.TrackEvent(eventInfo);
        }

        /// <summary>
        /// Updates the user id
        /// </summary>
        private static void UpdateUserId()
        {
            string newUserId = GetUserIdProvider()();

            telemetryClient.Context.User.Id = newUserId;
            telemetryClient.Context.User.AuthenticatedUserId = newUserId;
        }

        /// <summary>
        /// Log an exception.
        /// </summary>
        public static void TrackExceptionWithProperties(Exception exception, Dictionary<string, string> properties)
        {
            // Unlike event tracking, this fills in defaults only for keys the caller has not set,
            // so caller values win. It also adds them to the caller's own dictionary, which still
            // holds them after the call.
            foreach (var property in GetDefaultProperties().Where(x => !properties.ContainsKey(x.Key)))
            {
                properties.Add(property.Key, property.Value);
            }

            UpdateUserId();

            telemetryClient.TrackException(exception, properties, null);

            // Flushes right after each exception, so the exception is sent without waiting for the
            // normal send interval.
            Flush();
        }

        /// <summary>
        /// Track the given event
        /// </summary>
        public static void TrackEventTelemetry(EventTelemetry eventTelemetry)
        {
            UpdateUserId();

            telemetryClient.TrackEvent(eventTelemetry);
        }

        /// <summary>
        /// Track the given event name and properties
        /// </summary>
        public static void TrackEvent(string eventName, string properties = "")
        {
            // A non-blank value is appended after a semicolon, so "Count=3" gives the name suffix
            // ";Count=3", and a doubled ";;" is removed. A blank value adds nothing, and the event
            // name is the fixed prefix plus eventName.
            properties = properties.IsNullOrWhiteSpace() ? string.Empty : (";" + properties).Replace(";;", string.Empty);

            TrackEventTelemetry(new EventTelemetry("ShipWork5-" + eventName + properties));
        }

        /// <summary>
        /// Flushes all pending telemetry to the server
        /// </summary>
        public static void Flush()
        {
            telemetryClient.Flush();
        }

        /// <summary>
        /// Name the part of the program (execution mode) that sends the telemetry
        /// </summary>
        public static void SetApplicationName(string name) => SetContextProperty("ApplicationName", name);

        /// <summary>
        /// Identify the installed instance that sends the telemetry
        /// </summary>
        public static void SetInstanceId(string instanceId) => SetContextProperty("InstanceID", instanceId);

        /// <summary>
        /// Record the user interface mode the main window runs in
        /// </summary>
        public static void SetUIMode(string mode) => SetContextProperty("UIMode", mode);

        /// <summary>
        /// Send what is still queued, as the program closes
        /// </summary>
        public static void Shutdown()
        {
            Flush();
        }

        /// <summary>
        /// Uses the indexer, so a repeated name replaces the earlier value instead of adding a
        /// second entry.
        /// </summary>
        private static void SetContextProperty(string name, string value)
        {
            telemetryClient.Context.Properties[name] = value;
        }

        /// <summary>
        /// Get a dictionary of default properties to add to every event.
        /// </summary>
        private static Dictionary<string, string> GetDefaultProperties()
        {
            // Builds a new dictionary on every call, so the values show process state at the
            // moment of the event.
            var results = new Dictionary<string, string>();

            // Any exception stops the filling and is swallowed, and the entries added so far are
            // returned. A failure in the first two calls returns an empty dictionary, and the
            // event is still sent.
            try
            {
                long gdiLimit = Win32.LsaNative.GetGDILimit();
                Process process = Process.GetCurrentProcess();

                results.Add("ScreenCount", Screen.AllScreens.Length.ToString());
                results.Add("CPUCoreCount", Environment.ProcessorCount.ToString());

                // The timeouts are written in seconds with the invariant culture, so decimals
                // always use a period whatever the user's locale.
                results.Add("DefaultTransactionTimeout", TransactionManager.DefaultTimeout.TotalSeconds.ToString(CultureInfo.InvariantCulture));
                results.Add("MaximumTransactionTimeout", TransactionManager.MaximumTimeout.TotalSeconds.ToString(CultureInfo.InvariantCulture));

                results.Add("HandleCount", process.HandleCount.ToString());
                results.Add("ThreadCount", process.Threads.Count.ToString());
                results.Add("UserProcessTimeInMinutes", process.UserProcessorTime.TotalMinutes.ToString(CultureInfo.InvariantCulture));
                results.Add("TotalProcessTimeInMinutes", process.TotalProcessorTime.TotalMinutes.ToString(CultureInfo.InvariantCulture));

                results.Add("GDILimit", gdiLimit.ToFormattedString("GDILimit"));

                results.Add("GDIGui", Win32.LsaNative.GetGuiResources(process.Handle, 1).ToString());
                results.Add("GDIUser", Win32.LsaNative.GetGuiResources(process.Handle, 0).ToString());
                results.Add("ScreenDimensions", string.Format("{0}x{1}", Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));
                results.Add("ScreenDPI", EnvironmentEx.ScreenDPI);
            }
            catch
            {
                // Don't log exceptions on fail, we don't want to handle it here
            }

            return results;
        }
    }
}

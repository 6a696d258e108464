using System;
using System.IO;
using System.Reflection;
using Selteza.Shared.Metrics;
using Newtonsoft.Json;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// Record telemetry for an update
    /// </summary>
    public static class TelemetryRecorder
    {
        /// <summary>
        /// Get the telemetry file path
        /// </summary>
        private static string GetTelemetryFile(Guid telemetryId) => 
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RenvaTia", telemetryId.ToString(), "telemetry");

        /// <summary>
        /// Record the start of an auto-update
        /// </summary>
        public static void WriteTelemetry(Version targetVersion, Guid telemetryId)
        {
            try
            {
                AutoUpdateTelemetry telemetryBody = new AutoUpdateTelemetry
                {
                    Started = DateTime.UtcNow,
                    StartVersion = ConvertVersionToString(Assembly.GetExecutingAssembly().GetName().Version),
                    TargetVersion = ConvertVersionToString(targetVersion)
                };

                File.WriteAllText(GetTelemetryFile(telemetryId), JsonConvert.SerializeObject(telemetryBody));
            }
            catch (Exception)
            {
                // Don't allow an error writing the value to stop the application
            }
        }

        /// <summary>
        /// Get telemetry about the attempted update that just occurred
        /// </summary>
        private static AutoUpdateTelemetry? GetTelemetry(Guid telemetryId)
        {
            string telemetryFile = GetTelemetryFile(telemetryId);
            if (File.Exists(telemetryFile))
            {
                try
                {
                    var telemetry = JsonConvert.DeserializeObject<AutoUpdateTelemetry>(File.ReadAllText(telemetryFile));
                    File.Delete(telemetryFile);

                    return telemetry;
                }
                catch (Exception)
                {

                }
            }

            return null;
        }

        /// <summary>
        /// Convert the given version to a string
        /// </summary>
        private static string ConvertVersionToString(Version version)
        {
            return $"{version.Major}.{version.Minor:00}.{version.Build:000}.{version.Revision:00}";
        }

        /// <summary>
        /// Record the end of the auto update
        /// </summary>
        /// <remarks>
        /// This intentionally does NOT use our IMetricsClient and ITelemetry... Those are complicated things, whereas
        /// this should be dead simple to avoid weird, unexpected errors while trying to send metrics before updating
        /// </remarks>
        public static void ReportTelemetryMetrics(Guid telemetryId)
        {
            AutoUpdateTelemetry? telemetryBody = GetTelemetry(telemetryId);
            if (telemetryBody != null)
            {
                using (TrackedEvent metric = new TrackedEvent("RenvaTia.Shell.Updated"))
                {

                    metric.RecordText("StartVersion", telemetryBody.Value.StartVersion);
                    metric.RecordText("TargetVersion", telemetryBody.Value.TargetVersion);
                    metric.RecordText("InstancesClosed", Environment.MachineName);
                    metric.RecordValue("Duration", DateTime.UtcNow.Subtract(telemetryBody.Value.Started).TotalMilliseconds);
                    if (Version.TryParse(telemetryBody.Value.StartVersion, out Version startVersion))
                    {
                        metric.RecordText("IsInAppUpdate", (Assembly.GetExecutingAssembly().GetName().Version > startVersion).ToString());
                    }
                }
            }
        }
    }
}

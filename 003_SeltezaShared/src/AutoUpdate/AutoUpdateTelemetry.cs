using System;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// Value type for telemetry body
    /// </summary>
    public struct AutoUpdateTelemetry
    {
        public string StartVersion { get; set; }
        public string TargetVersion { get; set; }
        public DateTime Started { get; set; }
    }
}

using System;
using System.Diagnostics;
using log4net;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Logs the start of a processing step and, when disposed, how long it took
    /// </summary>
    public class ProcessingLogScope : IDisposable
    {
        private readonly ILog log;
        private readonly string name;
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessingLogScope(ILog log, string name)
        {
            this.log = log;
            this.name = name;
            log.InfoFormat("{0}: started", name);
        }

        /// <summary>
        /// Log the time the step took
        /// </summary>
        public void Dispose() => log.InfoFormat("{0}: took {1} ms", name, stopwatch.ElapsedMilliseconds);
    }
}

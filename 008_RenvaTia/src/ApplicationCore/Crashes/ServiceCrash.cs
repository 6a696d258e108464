using System;
using log4net;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// A crash of a background service, which has no window to show the crash dialog in
    /// </summary>
    public class ServiceCrash
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ServiceCrash));

        private readonly Exception exception;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceCrash(Exception exception)
        {
            this.exception = exception;
        }

        /// <summary>
        /// Writes the crash report (as the crash dialog's details build it) to the service's log, with the message
        /// the service stopped with as its notes
        /// </summary>
        public void Analyze(string terminatingMessage)
        {
            log.Fatal(CrashSubmitter.BuildFullReport(exception, terminatingMessage));
        }
    }
}

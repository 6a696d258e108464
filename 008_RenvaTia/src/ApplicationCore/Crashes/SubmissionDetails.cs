/*
 * This is a plain data holder with public get and set properties and no logic. Nothing is
 * validated or defaulted, so any string left unset stays null.
 */
namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// The crash report CrashSubmitter queues (as JSON) beside the uploaded log archive
    /// </summary>
    public class SubmissionDetails
    {
        public string Identifier { get; set; }
        public string Version { get; set; }
        public string Email { get; set; }
        public string Background { get; set; }
        public string ExceptionTitle { get; set; }
        public string ExceptionSummary { get; set; }
        public string Exception { get; set; }
        public string Environment { get; set; }
        public string Assemblies { get; set; }
        public string LogName { get; set; }
        public string CustomerID { get; set; }
        public string InstanceID { get; set; }
        public string SessionID { get; set; }
        public string OperatingSystem { get; set; }
        public string Screens { get; set; }
        public string CPUs { get; set; }
        public string PhysicalMemory { get; set; }
        public string ScreenDimensionsPrimary { get; set; }
        /// <summary>
        /// This is the only non-string member, so when it is left unset it reads as 0 rather than
        /// null.
        /// </summary>
        public int ScreenDpiPrimary { get; set; }
    }
}

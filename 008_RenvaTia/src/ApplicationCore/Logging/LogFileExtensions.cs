using System.IO;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Where the carriers write their own request and response logs
    /// </summary>
    public static class LogFileExtensions
    {
        /// <summary>
        /// The program's log folder, ending with a separator (callers append their subfolder name)
        /// </summary>
        public static string LogPath => LoggingManager.GetLogFolder() + Path.DirectorySeparatorChar;
    }
}

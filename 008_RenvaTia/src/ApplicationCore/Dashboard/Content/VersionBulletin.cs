using System;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// The latest version bulletin VersionService downloads: the version, its message and its link
    /// </summary>
    public class VersionBulletin
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VersionBulletin(Version version, string message, string url)
        {
            Version = version;
            Message = message;
            Url = url;
        }

        /// <summary>
        /// The version the bulletin announces
        /// </summary>
        public Version Version { get; }

        /// <summary>
        /// The bulletin's message
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// The bulletin's link
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The bulletin as text for the log
        /// </summary>
        public string Describe() => $"{Version} {Message} {Url}";
    }
}

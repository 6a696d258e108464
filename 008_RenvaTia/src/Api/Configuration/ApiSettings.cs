using System.Reflection;

namespace RenvaTia.Api.Configuration
{
    /// <summary>
    /// Class containing the connection details to our serviceagent
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ApiSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether SSL is enabled for the API
        /// </summary>
        public bool UseHttps { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the port the API listens on
        /// </summary>
        public long Port { get; set; } = 8081;

        /// <summary>
        /// Gets or sets a value indicating whether or not the API is enabled
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the last successful connection URL
        /// </summary>
        public string LastSuccessfulUrl { get; set; }
    }
}

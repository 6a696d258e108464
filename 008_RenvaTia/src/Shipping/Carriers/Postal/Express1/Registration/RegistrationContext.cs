using System.Configuration;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// What an Express1 registration needs to know of its carrier: the version it reports, its log source, whether it
    /// registers on the live server, and the partner key and token prefix of its authentication token (the application
    /// settings Express1RegistrationKey and Express1AuthenticatorPrefix)
    /// </summary>
    public abstract class RegistrationContext
    {
        /// <summary>
        /// The partner key that encrypts the authentication token
        /// </summary>
        public static string RegistrationKey { get; set; } = ConfigurationManager.AppSettings["Express1RegistrationKey"] ?? string.Empty;

        /// <summary>
        /// The prefix of the authentication token
        /// </summary>
        public static string TokenPrefix { get; set; } = ConfigurationManager.AppSettings["Express1AuthenticatorPrefix"] ?? string.Empty;

        /// <summary>
        /// The version of the program that registers
        /// </summary>
        public string CurrentVersion => typeof(RegistrationContext).Assembly.GetName().Version.ToString();

        /// <summary>
        /// The partner key
        /// </summary>
        public string CurrentKey => RegistrationKey;

        /// <summary>
        /// The prefix of the authentication token
        /// </summary>
        public string AuthenticatorPrefix => TokenPrefix;

        /// <summary>
        /// Whether the registration goes to Express1's live server
        /// </summary>
        public abstract bool IsLive { get; }

        /// <summary>
        /// The log source of the registration's calls
        /// </summary>
        public abstract ApiLogSource GetLogSource();
    }
}

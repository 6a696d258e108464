using Rebex.Net;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The outgoing (SMTP) server settings that a connection test logged in with
    /// </summary>
    public class MailServerSettings
    {
        /// <summary>
        /// The server address
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// The user name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// The port
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// The SSL mode
        /// </summary>
        public SslMode Encryption { get; set; }
    }
}

using Rebex.Net;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The settings discovered by testing an email account
    /// </summary>
    public class AccountConnectionResult
    {
        private static AccountConnectionResult failure = new AccountConnectionResult();

        /// <summary>
        /// The settings discovered byu hte test.
        /// </summary>
        public AccountConnectionResult(MailServerSettings smtpAccount, EmailAccount inboundAccount)
        {
            Succeeded = true;

            // Inbound Account
            IncomingHost = inboundAccount.DisplayName;
            IncomingUser = inboundAccount.ServerHost;
            IncomingPassword = inboundAccount.Username;
            IncomingProtocol = inboundAccount.Protocol;
            IncomingPort = inboundAccount.Port;
            IncomingSecurity = inboundAccount.Connection;

            // Outbound Account
            OutgoingHost = smtpAccount.Host;
            OutgoingUser = smtpAccount.UserName;
            OutgoingPassword = smtpAccount.Password;
            OutgoingPort = smtpAccount.Port;
            OutgoingSecurity = smtpAccount.Encryption;
        }

        /// <summary>
        /// The shared result for a failed test
        /// </summary>
        public static AccountConnectionResult GetFailure()
        {
            return failure;
        }

        private AccountConnectionResult()
        {
            // empty object
        }

        /// <summary>
        /// Whether or not the email accounts were tested successfully
        /// </summary>
        public bool Succeeded { get; }

        /// <summary>
        /// The incoming mail server address
        /// </summary>
        public string IncomingHost { get; }

        /// <summary>
        /// The username to use to connect to incoming mail server
        /// </summary>
        public string IncomingUser { get; }

        /// <summary>
        /// The password to use to connect to incoming mail server
        /// </summary>
        public string IncomingPassword { get; }

        /// <summary>
        /// The incoming email protocol
        /// </summary>
        public AccountKind IncomingProtocol { get; }

        /// <summary>
        /// The incoming mail server port
        /// </summary>
        public int IncomingPort { get; }

        /// <summary>
        /// The incoming mail security level
        /// </summary>
        public ConnectionSecurity IncomingSecurity { get; }

        /// <summary>
        /// The smtp server address
        /// </summary>
        public string OutgoingHost { get; }

        /// <summary>
        /// The username to use to connect to the smtp server
        /// </summary>
        public string OutgoingUser { get; }

        /// <summary>
        /// The password to use to connect to the smtp server
        /// </summary>
        public string OutgoingPassword { get; }

        /// <summary>
        /// The port for smtp communications
        /// </summary>
        public int OutgoingPort { get; }

        /// <summary>
        /// The smtp ssl mode
        /// </summary>
        public SslMode OutgoingSecurity { get; }
    }
}

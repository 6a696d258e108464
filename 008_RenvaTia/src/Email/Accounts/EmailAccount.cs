namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The incoming (IMAP or POP3) settings that a connection test logged in with. The tester fills DisplayName,
    /// ServerHost and Username with the server, the user name and the password, and AccountConnectionResult reads
    /// them back in that order.
    /// </summary>
    public class EmailAccount
    {
        /// <summary>
        /// First of the three connection values (the server)
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Second of the three connection values (the user name)
        /// </summary>
        public string ServerHost { get; set; }

        /// <summary>
        /// Third of the three connection values (the password)
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// The protocol
        /// </summary>
        public AccountKind Protocol { get; set; }

        /// <summary>
        /// The port
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// The connection security
        /// </summary>
        public ConnectionSecurity Connection { get; set; }
    }
}

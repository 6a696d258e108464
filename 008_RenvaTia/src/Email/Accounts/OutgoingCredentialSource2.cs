namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// How an email account logs on to its outgoing (SMTP) server (stored in EmailAccount.OutgoingCredentialSource).
    /// The account forms and the sending code name the values differently; each pair is one value.
    /// </summary>
    public enum OutgoingCredentialSource2
    {
        /// <summary>No logon</summary>
        None = 0,

        /// <summary>Log on to the incoming server first (no SMTP logon)</summary>
        IncomingServer = 1,
        UseIncomingCredentials = 1,

        /// <summary>SMTP logon with the incoming user name and password</summary>
        IncomingSecure = 2,
        UseTheseCredentials = 2,

        /// <summary>SMTP logon with the account's own outgoing user name and password</summary>
        Custom = 3,
        UseCustomCredentials = 3
    }
}

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// The protocol an email account receives mail with (stored in EmailAccount.IncomingServerType)
    /// </summary>
    public enum AccountKind
    {
        POP3 = 0,
        IMAP = 1
    }
}

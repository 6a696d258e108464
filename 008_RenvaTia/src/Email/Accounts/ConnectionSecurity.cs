namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Security of a mail connection; the code casts it into Rebex's SslMode (None, Implicit, Explicit)
    /// </summary>
    public enum ConnectionSecurity
    {
        None2 = 0,
        Implicit = 1,
        StartTls = 2
    }
}

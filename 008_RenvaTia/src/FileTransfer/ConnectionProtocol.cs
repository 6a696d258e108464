namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Security of an FTP account; the first three cast into Rebex's SslMode (None, Implicit, Explicit).
    /// Sftp and ExplicitSsl are the other names the code uses for SSH and ExplicitSSL.
    /// </summary>
    public enum ConnectionProtocol
    {
        Unencrypted = 0,
        ImplicitSSL = 1,
        ExplicitSSL = 2,
        SSH = 3,
        ExplicitSsl = ExplicitSSL,
        Sftp = SSH
    }
}

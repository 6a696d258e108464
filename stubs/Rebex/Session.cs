// Stand-in for the shared parts of Rebex.Net (a paid library): security modes, TLS settings, the session exceptions,
// and the helpers that hand the work on to MailKit, FluentFTP and SSH.NET and turn their errors into Rebex's.
using System;
using System.Net.Security;
using MailKit;
using MailKit.Security;

namespace Rebex.Net
{
    public enum SslMode { None = 0, Implicit = 1, Explicit = 2 }

    public enum SmtpSecurity { Unsecure = 0, Implicit = 1, Explicit = 2 }

    [Flags]
    public enum TlsVersion { None = 0, TLS10 = 1, TLS11 = 2, TLS12 = 4 }

    public enum SmtpExceptionStatus { UnknownError, ConnectFailure, ProtocolError }

    public class NetworkSessionSettings
    {
        /// <summary>
        /// There is no TLS 1.3 flag here, unlike Rebex, whose TlsVersion also has TLS13, so
        /// GetProtocols never enables TLS 1.3.
        /// </summary>
        public TlsVersion SslAllowedVersions { get; set; } = TlsVersion.TLS10 | TlsVersion.TLS11 | TlsVersion.TLS12;

        internal System.Security.Authentication.SslProtocols GetProtocols()
        {
            var protocols = System.Security.Authentication.SslProtocols.None;
            if ((SslAllowedVersions & TlsVersion.TLS10) != 0) protocols |= System.Security.Authentication.SslProtocols.Tls;
            if ((SslAllowedVersions & TlsVersion.TLS11) != 0) protocols |= System.Security.Authentication.SslProtocols.Tls11;
            if ((SslAllowedVersions & TlsVersion.TLS12) != 0) protocols |= System.Security.Authentication.SslProtocols.Tls12;
            if (protocols == System.Security.Authentication.SslProtocols.None)
            {
                throw new ArgumentException("No TLS version is allowed.", nameof(SslAllowedVersions));
            }
            return protocols;
        }
    }

    public class ImapSettings : NetworkSessionSettings
    {
        public bool UsePeekForGetMessage { get; set; }
    }

    public class FtpSettings : NetworkSessionSettings
    {
        // FluentFTP has no switch for it: the framework's TLS layer decides whether a data connection resumes the control session.
        public bool ReuseControlConnectionSession { get; set; } = true;
    }

    public class CertificateVerifier
    {
        public static CertificateVerifier Default { get; } = new CertificateVerifier();

        internal bool Verify(SslPolicyErrors errors) => errors == SslPolicyErrors.None;
    }

    public class TlsParameters
    {
        public CertificateVerifier CertificateVerifier { get; set; } = CertificateVerifier.Default;
    }

    public class NetworkSessionException : Exception
    {
        public NetworkSessionException(string message) : base(message) { }
        public NetworkSessionException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class TlsException : NetworkSessionException
    {
        public TlsException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class SmtpException : NetworkSessionException
    {
        public SmtpException(string message) : this(message, SmtpExceptionStatus.UnknownError) { }
        public SmtpException(string message, SmtpExceptionStatus status) : this(message, status, null) { }
        internal SmtpException(string message, SmtpExceptionStatus status, Exception innerException) : base(message, innerException)
        {
            Status = status;
        }

        public SmtpExceptionStatus Status { get; }
    }

    public class Pop3Exception : NetworkSessionException
    {
        public Pop3Exception(string message) : base(message) { }
        public Pop3Exception(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ImapException : NetworkSessionException
    {
        public ImapException(string message) : base(message) { }
        public ImapException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal static class Session
    {
        /// Runs a call of the library underneath; its failures come out as Rebex's exceptions (argument errors pass as they are).
        internal static T Call<T>(Func<T> call, Func<string, Exception, NetworkSessionException> wrap)
        {
            try
            {
                return call();
            }
            catch (Exception ex) when (!(ex is ArgumentException) && !(ex is NetworkSessionException))
            {
                if (ex is SslHandshakeException || ex is System.Security.Authentication.AuthenticationException)
                {
                    throw new TlsException(ex.Message, ex);
                }
                throw wrap(ex.Message, ex);
            }
        }

        internal static void Call(Action call, Func<string, Exception, NetworkSessionException> wrap) =>
            Call<object>(() => { call(); return null; }, wrap);

        /// Sets up a MailKit client for the given security and returns the socket options to connect with.
        internal static SecureSocketOptions Prepare(MailService client, NetworkSessionSettings settings, SslMode security, CertificateVerifier verifier)
        {
            if (security == SslMode.None)
            {
                return SecureSocketOptions.None;
            }

            client.SslProtocols = settings.GetProtocols();
            verifier = verifier ?? CertificateVerifier.Default;
            client.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => verifier.Verify(errors);
            return security == SslMode.Implicit ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTls;
        }
    }
}

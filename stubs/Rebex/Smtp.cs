// Stand-in for Rebex.Net.Smtp (a paid library): connects, logs in and sends through MailKit's SmtpClient.
using System;
using System.Net.Sockets;
using MailKit.Net.Smtp;
using MimeKit;

namespace Rebex.Net
{
    public enum SmtpState { Disconnected, Connected, Authenticated }

    public class SmtpConnectionState
    {
        internal SmtpConnectionState(bool connection, int nativeErrorCode)
        {
            Connection = connection;
            NativeErrorCode = nativeErrorCode;
        }

        public bool Connection { get; }

        public int NativeErrorCode { get; }
    }

    public class Smtp : IDisposable
    {
        private readonly SmtpClient client = new SmtpClient();
        private int nativeErrorCode;

        public NetworkSessionSettings Settings { get; } = new NetworkSessionSettings();

        public SmtpState State => !client.IsConnected ? SmtpState.Disconnected :
            client.IsAuthenticated ? SmtpState.Authenticated : SmtpState.Connected;

        public void Connect(string serverName, int serverPort, SslMode security) =>
            Connect(serverName, serverPort, security, null);

        public void Connect(string serverName, int serverPort, TlsParameters parameters, SmtpSecurity security) =>
            Connect(serverName, serverPort, (SslMode) security, parameters?.CertificateVerifier);

        private void Connect(string serverName, int serverPort, SslMode security, CertificateVerifier verifier)
        {
            var options = Session.Prepare(client, Settings, security, verifier);
            Session.Call(() => client.Connect(serverName, serverPort, options), Fail);
        }

        public void Login(string userName, string password) =>
            Session.Call(() => client.Authenticate(userName, password), Fail);

        public void Send(string from, string to, string subject, string body) =>
            Session.Call(() =>
            {
                var message = new MimeMessage();
                message.From.AddRange(InternetAddressList.Parse(from));
                message.To.AddRange(InternetAddressList.Parse(to));
                message.Subject = subject;
                message.Body = new TextPart("plain") { Text = body };
                client.Send(message);
            }, Fail);

        public void Send(Rebex.Mail.MailMessage mail) => Session.Call(() => client.Send(mail.Mime), Fail);

        public SmtpConnectionState GetConnectionState() => new SmtpConnectionState(client.IsConnected, nativeErrorCode);

        public void Disconnect() => Session.Call(() => client.Disconnect(true), Fail);

        public void Dispose() => client.Dispose();

        private NetworkSessionException Fail(string message, Exception ex)
        {
            var socketError = (ex as SocketException) ?? (ex.InnerException as SocketException);
            if (socketError != null)
            {
                nativeErrorCode = socketError.ErrorCode;
                return new SmtpException(message, SmtpExceptionStatus.ConnectFailure, ex);
            }

            bool protocol = ex is SmtpCommandException || ex is SmtpProtocolException;
            return new SmtpException(message, protocol ? SmtpExceptionStatus.ProtocolError : SmtpExceptionStatus.UnknownError, ex);
        }
    }
}

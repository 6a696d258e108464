// Stand-in for Rebex.Net.Pop3 (a paid library): reads and deletes messages through MailKit's Pop3Client.
using System;
using MailKit.Net.Pop3;
using Rebex.Mail;

namespace Rebex.Net
{
    public class Pop3 : IDisposable
    {
        private readonly Pop3Client client = new Pop3Client();

        public NetworkSessionSettings Settings { get; } = new NetworkSessionSettings();

        public void Connect(string serverName, int serverPort, SslMode security)
        {
            var options = Session.Prepare(client, Settings, security, null);
            Session.Call(() => client.Connect(serverName, serverPort, options), Fail);
        }

        public void Login(string userName, string password) =>
            Session.Call(() => client.Authenticate(userName, password), Fail);

        public int GetMessageCount() => Session.Call(() => client.GetMessageCount(), Fail);

        /// The sequence number counts from 1, as in the POP3 protocol.
        public MailMessage GetMailMessage(int sequenceNumber) =>
            new MailMessage(Session.Call(() => client.GetMessage(sequenceNumber - 1), Fail));

        /// Marks the message for deletion; the server removes it when the session ends with Disconnect.
        public void Delete(int sequenceNumber) => Session.Call(() => client.DeleteMessage(sequenceNumber - 1), Fail);

        public void Disconnect() => Session.Call(() => client.Disconnect(true), Fail);

        public void Dispose() => client.Dispose();

        private static NetworkSessionException Fail(string message, Exception ex) => new Pop3Exception(message, ex);
    }
}

// Stand-in for a store's POP3 mail server (a host that can't be had): a small POP3 server on loopback holding one
// mailbox, as the program's POP3 client (Rebex.Net.Pop3 over MailKit) reads it: log in with the account given (USER/PASS),
// count, list, fetch and delete messages; deletions take effect when the client quits. Its messages are the MIME texts
// in Messages. Point the e-mail account's incoming server and port at Host and Port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Pop3Mailbox
{
    public sealed class Pop3MailboxStandIn : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly string user, password;

        public Pop3MailboxStandIn(string user, string password)
        {
            this.user = user;
            this.password = password;
            listener.Start();
            Host = ((IPEndPoint) listener.LocalEndpoint).Address.ToString();
            Port = ((IPEndPoint) listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The server's address and port.</summary>
        public string Host { get; }

        public int Port { get; }

        /// <summary>The mailbox: each message's MIME text, first message first.</summary>
        public List<string> Messages { get; } = new List<string>();

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                string givenUser = null;
                bool loggedIn = false;
                List<string> box = null;
                var deleted = new HashSet<int>();
                writer.WriteLine("+OK POP3 stand-in ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] words = line.Split(new[] { ' ' }, 2);
                        string command = words[0].ToUpperInvariant(), arg = words.Length > 1 ? words[1] : "";
                        if (!loggedIn && command != "USER" && command != "PASS" && command != "CAPA" && command != "QUIT")
                        {
                            writer.WriteLine("-ERR Not logged in");
                            continue;
                        }
                        int number;
                        bool known = int.TryParse(arg.Split(' ')[0], out number) && box != null && number >= 1 && number <= box.Count && !deleted.Contains(number);
                        switch (command)
                        {
                            case "CAPA": writer.WriteLine("+OK"); writer.WriteLine("USER"); writer.WriteLine("UIDL"); writer.WriteLine("."); break;
                            case "USER": givenUser = arg; writer.WriteLine("+OK"); break;
                            case "PASS":
                                loggedIn = givenUser == user && arg == password;
                                if (loggedIn)
                                {
                                    // Each logged-in session works on its own copy of the mailbox,
                                    // so several sessions can be open on it at once; RFC 1939
                                    // instead has the server take an exclusive lock on the
                                    // maildrop at login.
                                    lock (Messages) { box = Messages.ToList(); }
                                }
                                writer.WriteLine(loggedIn ? "+OK Logged in" : "-ERR Invalid login");
                                break;
                            case "STAT":
                                var kept = Kept(box, deleted).ToList();
                                writer.WriteLine("+OK " + kept.Count + " " + kept.Sum(n => Size(box[n - 1])));
                                break;
                            case "LIST":
                            case "UIDL":
                                // UIDL ids here are just m plus the message's number in this
                                // session, so once earlier messages are deleted a message gets
                                // another id in the next session; RFC 1939 has a message's
                                // unique-id stay the same across sessions.
                                Func<int, string> describe = n => n + " " + (command == "LIST" ? Size(box[n - 1]).ToString() : "m" + n);
                                if (arg.Length > 0) { writer.WriteLine(known ? "+OK " + describe(number) : "-ERR No such message"); break; }
                                writer.WriteLine("+OK");
                                foreach (int n in Kept(box, deleted)) writer.WriteLine(describe(n));
                                writer.WriteLine(".");
                                break;
                            case "RETR":
                                if (!known) { writer.WriteLine("-ERR No such message"); break; }
                                writer.WriteLine("+OK " + Size(box[number - 1]) + " octets");
                                foreach (string text in box[number - 1].Replace("\r\n", "\n").Split('\n')) writer.WriteLine(text.StartsWith(".") ? "." + text : text);
                                writer.WriteLine(".");
                                break;
                            case "DELE":
                                if (!known) { writer.WriteLine("-ERR No such message"); break; }
                                deleted.Add(number);
                                writer.WriteLine("+OK Deleted");
                                break;
                            case "RSET": deleted.Clear(); writer.WriteLine("+OK"); break;
                            case "NOOP": writer.WriteLine("+OK"); break;
                            case "QUIT":
                                if (loggedIn)
                                {
                                    lock (Messages) { Messages.RemoveAll(m => deleted.Any(n => ReferenceEquals(box[n - 1], m))); }
                                }
                                writer.WriteLine("+OK Bye");
                                return;
                            default: writer.WriteLine("-ERR Unknown command"); break;
                        }
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        private static IEnumerable<int> Kept(List<string> box, HashSet<int> deleted) =>
            Enumerable.Range(1, box.Count).Where(n => !deleted.Contains(n));

        private static int Size(string message) => Encoding.ASCII.GetByteCount(message);

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

/*
 * Starts small SMTP and POP3 servers on loopback ports, each on a background thread, then runs the
 * account tester's detection for an address whose host is the loopback. The test waits on the
 * tester's completion event for the result. Each server answers every command line through a small
 * function, and stopping a listener ends its thread by making the blocking accept throw. One test
 * expects both servers found on plain ports with no security; the other, with a wrong password and
 * only SMTP running, expects failure.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Rebex.Net;
using RenvaTia.Email.Accounts;
using Xunit;

namespace RenvaTia.Tests.Email
{
    /// <summary>
    /// The email account wizard's detection of an account's servers (AccountConnectionTester), against a plain SMTP
    /// server on 127.0.0.1:25 and a POP3 server on 127.0.0.1:110 that take one user's password; the other ports the
    /// tester tries first (587, 465, 993, 143, 995) refuse.
    /// </summary>
    public class AccountConnectionTesterTests
    {
        /// <summary>
        /// The one password that both fake servers accept.
        /// </summary>
        const string Password = "s3cret";

        [Fact]
        public void DetectsTheServersAnAccountLogsOnTo()
        {
            var smtp = Serve(25, "220 ready", Smtp);
            var pop = Serve(110, "+OK ready", Pop3);

            try
            {
                var tester = new AccountConnectionTester(null);
                AccountOperationCompletedEventArgs done = null;
                var finished = new ManualResetEventSlim();
                // The event may be raised on another thread, so the reset event hands the
                // arguments back, and Wait limits the test to 60 seconds.
                tester.TestCompleted += (s, e) => { done = e; finished.Set(); };

                tester.BeginTest("shop@127.0.0.1", Password);

                Assert.True(finished.Wait(TimeSpan.FromSeconds(60)));
                Assert.Null(done.Error);
                AccountConnectionResult result = done.Result;
                Assert.True(result.Succeeded);
                // Outgoing mail uses port 25 without SSL and logs on with the full address as the
                // user name.
                Assert.Equal(("127.0.0.1", "shop@127.0.0.1", Password, 25, SslMode.None), (result.OutgoingHost, result.OutgoingUser, result.OutgoingPassword, result.OutgoingPort, result.OutgoingSecurity));
                Assert.Equal(("127.0.0.1", "shop@127.0.0.1", Password, AccountKind.POP3, 110, ConnectionSecurity.None2), (result.IncomingHost, result.IncomingUser, result.IncomingPassword, result.IncomingProtocol, result.IncomingPort, result.IncomingSecurity));
            }
            finally
            {
                smtp.Stop();
                pop.Stop();
            }
        }

        [Fact]
        public void FailsWhenNoServerTakesThePassword()
        {
            var smtp = Serve(25, "220 ready", Smtp);

            try
            {
                var tester = new AccountConnectionTester(AccountKind.POP3);
                AccountOperationCompletedEventArgs done = null;
                var finished = new ManualResetEventSlim();
                tester.TestCompleted += (s, e) => { done = e; finished.Set(); };

                // With the wrong password the SMTP server replies 535 and drops the connection,
                // and no POP3 server is listening, so detection cannot succeed.
                tester.BeginTest("shop@127.0.0.1", "wrong");

                Assert.True(finished.Wait(TimeSpan.FromSeconds(60)));
                Assert.False(done.Result.Succeeded);
            }
            finally
            {
                smtp.Stop();
            }
        }

        /// <summary>
        /// Serves one client at a time on a loopback port. It sends the greeting, then writes
        /// answer(line) for each line read, until the client disconnects or a closing reply has
        /// been sent.
        /// </summary>
        static TcpListener Serve(int port, string greeting, Func<string, string> answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Loops to accept further connections because the tester may connect again;
                    // stopping the listener ends the loop with an exception from AcceptTcpClient.
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            var reader = new StreamReader(stream, Encoding.ASCII);
                            // Both protocols end lines with CRLF, and AutoFlush sends each reply
                            // at once so the client is not left waiting on a buffer.
                            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                            writer.WriteLine(greeting);

                            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                            {
                                string reply = answer(line);
                                writer.WriteLine(reply);

                                // 221 and "+OK bye" close a session normally, and 535 and -ERR
                                // close it after a refusal; the thread then goes back to accept
                                // the next client.
                                if (reply.StartsWith("221") || reply == "+OK bye" || reply.StartsWith("535") || reply.StartsWith("-ERR"))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (SocketException)
                {
                    // stopped
                }
                catch (ObjectDisposedException)
                {
                    // stopped
                }
            }) { IsBackground = true }.Start();

            return listener;
        }

        /// <summary>
        /// Answers SMTP by verb: EHLO advertises only AUTH PLAIN, AUTH checks the credentials, QUIT
        /// replies 221, and any other verb gets 250.
        /// </summary>
        static string Smtp(string line)
        {
            string verb = line.Split(' ')[0].ToUpperInvariant();

            if (verb == "EHLO")
            {
                // A multi-line reply: "250-" marks a line that continues and "250 " the last one,
                // sent as one WriteLine with an embedded CRLF.
                return "250-localhost\r\n250 AUTH PLAIN";
            }

            if (verb == "AUTH")
            {
                // AUTH PLAIN carries, in its third word, base64 of authorisation id, NUL, user,
                // NUL, password, so parts[1] is the user and parts[2] the password.
                string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(line.Split(' ')[2])).Split('\0');
                return parts[1] == "shop@127.0.0.1" && parts[2] == Password ? "235 accepted" : "535 refused";
            }

            return verb == "QUIT" ? "221 bye" : "250 ok";
        }

        /// <summary>
        /// Answers POP3 by verb; any verb not listed gets a bare "+OK", which covers USER.
        /// </summary>
        static string Pop3(string line)
        {
            string verb = line.Split(' ')[0].ToUpperInvariant();

            switch (verb)
            {
                // The capability list ends with a line holding only ".", as POP3 multi-line
                // replies do.
                case "CAPA": return "+OK\r\nUSER\r\n.";
                // Substring(5) skips "PASS " (four letters and the space), leaving the password.
                case "PASS": return line.Substring(5) == Password ? "+OK in" : "-ERR refused";
                // Reports an empty mailbox: zero messages of zero bytes.
                case "STAT": return "+OK 0 0";
                case "QUIT": return "+OK bye";
                default: return "+OK";
            }
        }
    }
}

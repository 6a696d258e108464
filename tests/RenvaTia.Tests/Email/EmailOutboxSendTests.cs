/*
 * Sends one pending email through the outbox to a minimal SMTP server on a loopback port. It then
 * checks the recipient commands and headers the server saw, and that the row was updated to Sent
 * with a sent date. ServeOneSession is that server, and EmailHtmlPartTests uses it as well. It
 * runs on a background thread, records every line it reads into a list shared with the test, and
 * answers each command just enough for a client to finish one message. Saved entities are tracked
 * in a list so the finally block can delete them, the email first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Email
{
    /// <summary>The outbox sends waiting emails over the account's SMTP server (a loopback one here) and marks them sent.</summary>
    public class EmailOutboxSendTests
    {
        [Fact]
        public void OutboxSendsTheEmailToEveryRecipientAndMarksItSent()
        {
            DataConnection2.GetDefault().CreateSchema();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new List<string>();
            // A background thread does not keep the process alive if the server never gets a
            // connection.
            var server = new Thread(() => ServeOneSession(listener, received)) { IsBackground = true };
            server.Start();

            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "outbox-send-" + Guid.NewGuid().ToString("N").Substring(0, 16), EmailAddress = "shop@example.com", OutgoingServer = "127.0.0.1", OutgoingPort = ((IPEndPoint) listener.LocalEndpoint).Port });
            var entities = new List<EntityBase2> { account };
            var done = new ManualResetEventSlim();
            // Starts as true, so only the completion handler can clear it.
            bool failed = true;
            // The test reads e.IsEnabled as the failure flag, and it must be false for the send to
            // count as a success.
            EmailOutbox.AddEmailCompleted((sender, e) => { failed = e.IsEnabled; done.Set(); });

            try
            {
                EmailOutboundEntity email;
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(account, true);
                    email = Filled(new EmailOutboundEntity { AccountID = account.EmailAccountID, FromAddress = "shop@example.com", ToList = "buyer@example.org", CcList = "cc@example.net", BccList = "audit@example.com", Subject = "Shipped", PlainPartResourceID = -1, SendStatus = (int) EmailOutboundStatus.Pending, ComposedDate = DateTime.UtcNow });
                    // Inserted at the front so the email is deleted before the account it refers
                    // to.
                    entities.Insert(0, email);
                    adapter.SaveEntity(email, true);
                }

                EmailOutbox.Send(new[] { email });

                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
                Assert.False(failed);
                // Every To, Cc and Bcc address gets its own RCPT TO, so Bcc recipients are reached
                // through the envelope alone.
                Assert.Contains("RCPT TO:<buyer@example.org>", received);
                Assert.Contains("RCPT TO:<cc@example.net>", received);
                Assert.Contains("RCPT TO:<audit@example.com>", received);
                Assert.Contains("Subject: Shipped", received);
                // No Bcc header may appear in the message text, so the other recipients never see
                // those addresses.
                Assert.DoesNotContain(received, line => line.StartsWith("Bcc:", StringComparison.OrdinalIgnoreCase));

                using (DataConnection2 adapter = new DataConnection2())
                {
                    // A fresh entity fetched by ID reads the row as stored, not the in-memory
                    // object the outbox worked on.
                    var sent = new EmailOutboundEntity(email.EmailOutboundID);
                    adapter.FetchEntity(sent);
                    Assert.Equal((int) EmailOutboundStatus.Sent, sent.SendStatus);
                    Assert.NotNull(sent.SentDate);
                }
            }
            finally
            {
                // Stopping the listener also ends an AcceptTcpClient that is still waiting; the
                // SocketException this raises is caught in ServeOneSession.
                listener.Stop();
                using (DataConnection2 adapter = new DataConnection2())
                {
                    foreach (EntityBase2 entity in entities)
                    {
                        // IsNew skips the email when its save never happened.
                        if (!entity.IsNew)
                        {
                            adapter.DeleteEntity(entity);
                        }
                    }
                }
            }
        }

        /// <summary>A minimal SMTP server: takes one session and keeps the lines it received.</summary>
        internal static void ServeOneSession(TcpListener listener, List<string> received)
        {
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    // ASCII and CRLF line ends follow SMTP; AutoFlush sends each reply before the
                    // next line is read, or the client would wait forever.
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 ready");
                    bool data = false;

                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        // Every line, commands and message body alike, is recorded before any
                        // reply is sent.
                        lock (received)
                        {
                            received.Add(line);
                        }

                        // Inside DATA, lines are message content and get no reply until a lone "."
                        // ends the message, which is answered with 250.
                        if (data)
                        {
                            if (line == ".")
                            {
                                data = false;
                                writer.WriteLine("250 queued");
                            }
                            continue;
                        }

                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        data = verb == "DATA";
                        // EHLO gets 250, DATA gets 354 and switches to message mode, QUIT gets
                        // 221, and any other command gets 250.
                        writer.WriteLine(verb == "EHLO" ? "250 localhost" : data ? "354 go on" : verb == "QUIT" ? "221 bye" : "250 ok");
                        if (verb == "QUIT")
                        {
                            break;
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (IOException)
            {
            }
        }
    }
}

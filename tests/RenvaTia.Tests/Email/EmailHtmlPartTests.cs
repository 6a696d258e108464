/*
 * Sends an email composed with both an HTML body and a plain body through the outbox to a
 * one-session SMTP server on loopback, then parses the received DATA section back into a MIME
 * message. The HTML refers to a PNG on disk by its file URI. The test checks that the sent HTML
 * points at the image through a cid: reference and that the image part decodes to the same bytes
 * as the file. ServeOneSession from EmailOutboxSendTests is the server, and the EmailCompleted
 * handler signals when the send has finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using Xunit;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.Email
{
    /// <summary>An email composed with an HTML part (OutboundEmailService) is saved and sent by the outbox with its plain part, its HTML
    /// part and the image the HTML shows.</summary>
    public class EmailHtmlPartTests
    {
        [Fact]
        public void OutboxSendsTheHtmlPartWithItsImageBesideThePlainPart()
        {
            string folder = Path.Combine(Path.GetTempPath(), "email-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string logo = Path.Combine(folder, "logo.png");
            // A blank 3 by 2 bitmap gives a small, real PNG whose bytes the last assertion
            // compares.
            using (Bitmap image = new Bitmap(3, 2))
            {
                image.Save(logo, ImageFormat.Png);
            }

            // Port 0 lets the operating system choose a free port; the account reads it back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new List<string>();
            new Thread(() => EmailOutboxSendTests.ServeOneSession(listener, received)) { IsBackground = true }.Start();
            var done = new ManualResetEventSlim();
            // The handler is registered before Send, so the completion cannot be missed.
            EmailOutbox.AddEmailCompleted((sender, e) => done.Set());

            using (Screen.LogOnAdmin())
            {
                EmailAccountEntity account = new EmailAccountEntity { AccountName = "html-" + Guid.NewGuid().ToString("N").Substring(0, 16), EmailAddress = "shop@example.com", OutgoingServer = "127.0.0.1", OutgoingPort = ((IPEndPoint) listener.LocalEndpoint).Port };
                DataConnection2.GetDefault().SaveEntity(account, true);
                // The manager is refreshed so it knows the account that was just saved before
                // composing and sending look it up.
                EmailAccountManager.CheckForChangesNeeded();

                EmailOutboundEntity email = OutboundEmailService.CreateOutboundEmail(new OutboundEmailFactory { AccountId = account.EmailAccountID, ToList = "buyer@example.org", Subject = "Shipped" },
                    $"<html><body><p>Your order shipped</p><img src=\"{new Uri(logo).AbsoluteUri}\"></body></html>", "Your order shipped");

                EmailOutbox.Send(new[] { email });

                // The wait is bounded to 30 seconds, so a stalled send fails the test instead of
                // blocking it.
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
                listener.Stop();
            }

            // The message is the lines after DATA up to the lone "." that ends it.
            int data = received.IndexOf("DATA");
            // SMTP dot-stuffing doubles a leading dot, so a line such as "..x" loses one dot to
            // become ".x" again before parsing.
            string mime = string.Join("\r\n", received.Skip(data + 1).TakeWhile(x => x != ".").Select(x => x.StartsWith("..") ? x.Substring(1) : x));
            MimeMessage message = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(mime)));
            MimePart picture = message.BodyParts.OfType<MimePart>().Single(x => x.ContentType.MimeType == "image/png");

            Assert.Equal("Your order shipped", message.TextBody.Trim());
            Assert.Contains("<p>Your order shipped</p>", message.HtmlBody);
            // The file URI must have been replaced by a cid: reference that matches the Content-ID
            // of the image part.
            Assert.Contains("src=\"cid:" + picture.ContentId + "\"", message.HtmlBody);
            Assert.Equal(File.ReadAllBytes(logo), ((MemoryStream) Decoded(picture)).ToArray());
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Undoes the part's transfer encoding, such as base64, into memory; the caller uses
        /// ToArray, which does not depend on the stream position.
        /// </summary>
        static Stream Decoded(MimePart part)
        {
            var stream = new MemoryStream();
            part.Content.DecodeTo(stream);
            return stream;
        }
    }
}

/*
 * Tests the mail library by round trips and by parsing. Composed messages are written with Store
 * into a memory stream and read back with Load, so what the composer writes must be readable by
 * the loader. Raw messages built from strings check uuencoded blocks, epilogues, nested multipart
 * parts and slice-by-slice writes. ByteBuffer's cut and insert behaviour and the clients' licence
 * checks are tested on their own.
 */
using System.ComponentModel;
using System.IO;
using System.Text;
using TorroVia.Mail;
using TorroVia.Mail.Pop;
using TorroVia.Mail.Smtp;
using Xunit;

namespace RenvaTia.Tests.Mail
{
    public class MailTests
    {
        [Fact]
        public void ComposedMessageWithAttachmentRendersAsMimeAndLoadsBack()
        {
            byte[] data = new byte[300];
            // The byte cast wraps values past 255 (i = 37 gives 259, stored as 3), so the data
            // spans non-text bytes and only a binary-exact round trip passes.
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7);

            var composer = new MailComposer();
            composer.From = new EmailAddress("shop@example.com");
            composer.To.Add("buyer@example.com");
            composer.Subject = "Your order";
            composer.Body.AddText("Thank you for your order.");
            composer.AddFileAttachment(new MemoryStream(data), "label.bin", "application/octet-stream");

            var rendered = new MemoryStream();
            composer.Compose().Store(rendered);
            // The checked headers are ASCII, so the choice of text encoding here does not affect
            // these asserts.
            string mime = Encoding.Default.GetString(rendered.ToArray());

            Assert.Contains("multipart/mixed", mime);
            Assert.Contains("Content-Transfer-Encoding: base64", mime);
            Assert.Contains("Subject: Your order", mime);

            var loaded = new MailMessage();
            // Store leaves the stream at its end; without rewinding, Load would read nothing.
            rendered.Position = 0;
            loaded.Load(rendered);
            Assert.Equal("Your order", loaded.Subject);
            Assert.Equal(1, loaded.Attachments.Count);
            Assert.Equal("label.bin", loaded.Attachments[0].Filename);
            var saved = new MemoryStream();
            loaded.Attachments[0].Save(saved);
            // Comparing saved bytes, not the count alone, proves the base64 encode and decode are
            // exact.
            Assert.Equal(data, saved.ToArray());
        }

        [Fact]
        public void UuencodedBlockInAPlainBodyBecomesAnAttachment()
        {
            // The block from the begin line to the end line is expected to leave the body and
            // become an attachment named cat.txt whose content the test checks.
            string raw = "From: shop@example.com\r\nSubject: Note\r\n\r\nSee the note.\r\nbegin 644 cat.txt\r\n#0V%T\r\n`\r\nend\r\n";
            var message = new MailMessage();
            message.Load(new MemoryStream(Encoding.ASCII.GetBytes(raw)));

            Assert.Equal(1, message.Attachments.Count);
            Assert.Equal("cat.txt", message.Attachments[0].Filename);
            Assert.DoesNotContain("begin", message.Body);
            var saved = new MemoryStream();
            message.Attachments[0].Save(saved);
            Assert.Equal("Cat", Encoding.ASCII.GetString(saved.ToArray()));
        }

        [Fact]
        public void AProseLineStartingWithBeginStaysInTheBody()
        {
            // The line starts with "begin" but has no mode and file name after it, so it must not
            // be taken as the start of a uuencoded block.
            string raw = "From: shop@example.com\r\nSubject: Note\r\n\r\nbegin with the blue box.\r\nThen the red one.\r\n";
            var message = new MailMessage();
            message.Load(new MemoryStream(Encoding.ASCII.GetBytes(raw)));

            Assert.Equal(0, message.Attachments.Count);
            Assert.Contains("Then the red one.", message.Body);
        }

        [Fact]
        public void AnEpilogueAfterTheClosingBoundaryAddsNoPart()
        {
            string raw = "From: shop@example.com\r\nSubject: Note\r\nContent-Type: multipart/mixed;\r\n\tboundary=\"XYZ\"\r\n\r\n"
                + "--XYZ\r\nContent-Type: text/plain\r\n\r\nHello.\r\n--XYZ--\r\n\r\nThis is the end.\r\n";
            var message = new MailMessage();
            message.Load(new MemoryStream(Encoding.ASCII.GetBytes(raw)));

            Assert.Equal(1, message.Parts.Count);
            Assert.Equal("Hello.", message.Parts[0].Body);
        }

        [Fact]
        public void AnAttachmentAddedWithoutEncodingIsStoredByteForByte()
        {
            byte[] data = new byte[300];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7);

            var composer = new MailComposer();
            composer.From = new EmailAddress("shop@example.com");
            composer.To.Add("buyer@example.com");
            composer.Body.AddText("Label attached.");
            // PartEncoding.None writes the attachment with no transfer encoding, so this checks
            // that raw binary bytes survive Store and Load unchanged.
            composer.AddFileAttachment(new MemoryStream(data), "label.bin", PartEncoding.None, "application/octet-stream");

            var rendered = new MemoryStream();
            composer.Compose().Store(rendered);
            var loaded = new MailMessage();
            rendered.Position = 0;
            loaded.Load(rendered);
            var saved = new MemoryStream();
            loaded.Attachments[0].Save(saved);
            Assert.Equal(data, saved.ToArray());
        }

        [Fact]
        public void AnAttachmentLongerThanOneReadLoadsBackWhole()
        {
            // The 20000 bytes become 26668 base64 characters before line breaks, so the loader has
            // to join many reads into a single attachment.
            byte[] data = new byte[20000];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7);

            var composer = new MailComposer();
            composer.From = new EmailAddress("shop@example.com");
            composer.To.Add("buyer@example.com");
            composer.Body.AddText("Labels attached.");
            composer.AddFileAttachment(new MemoryStream(data), "labels.bin", "application/octet-stream");

            var rendered = new MemoryStream();
            composer.Compose().Store(rendered);
            var loaded = new MailMessage();
            rendered.Position = 0;
            loaded.Load(rendered);

            Assert.Equal(1, loaded.Attachments.Count);
            var saved = new MemoryStream();
            loaded.Attachments[0].Save(saved);
            Assert.Equal(data, saved.ToArray());
        }

        [Fact]
        public void ANestedPartLongerThanOneReadLoadsBackWhole()
        {
            var text = new StringBuilder();
            // Each line is 35 bytes plus its digits, so the 400 lines come to about 15 KB once
            // TrimEnd drops the final CRLF, which the inner delimiter supplies.
            for (int i = 0; i < 400; i++) text.Append("Order line " + i + " packed and labelled.\r\n");
            string body = text.ToString().TrimEnd();
            string raw = "From: shop@example.com\r\nSubject: Note\r\nContent-Type: multipart/mixed;\r\n\tboundary=\"OUT\"\r\n\r\n"
                + "--OUT\r\nContent-Type: multipart/alternative;\r\n\tboundary=\"IN\"\r\n\r\n"
                + "--IN\r\nContent-Type: text/plain\r\n\r\n" + body + "\r\n--IN--\r\n--OUT--\r\n";
            var message = new MailMessage();
            message.Load(new MemoryStream(Encoding.ASCII.GetBytes(raw)));

            Assert.Equal(1, message.Parts.Count);
            // The outer multipart holds one alternative part, and that part holds the text part,
            // so nesting is kept rather than flattened.
            Assert.Equal(1, message.Parts[0].Parts.Count);
            Assert.Equal(body, message.Parts[0].Parts[0].Body);
        }

        [Fact]
        public void AMessageWrittenToItsStreamInSlicesLoadsWhole()
        {
            string body = "Thank you for your order.\r\nIt ships today from the east warehouse.";
            byte[] raw = Encoding.ASCII.GetBytes("From: shop@example.com\r\nSubject: Your order\r\n\r\n" + body);
            var message = new MailMessage();
            var stream = new MailMessageStream(message, MessageAccess.Write);
            for (int offset = 0; offset < raw.Length; offset += 20)
            {
                // The raw message is 113 bytes: five 20-byte slices and a last slice of 13, which
                // Min keeps inside the array.
                stream.Write(raw, offset, System.Math.Min(20, raw.Length - offset));
            }
            Assert.Equal(raw.Length, stream.Position);
            // The message is read only after Close, which is when the written bytes are expected
            // to have been parsed into it.
            stream.Close();

            Assert.Equal("Your order", message.Subject);
            // The loaded body ends with a CRLF that the raw bytes lacked.
            Assert.Equal(body + "\r\n", message.Body);
        }

        [Fact]
        public void ByteBufferCutLeavesOnlyTheUncutData()
        {
#pragma warning disable 612
            var buffer = new ByteBuffer();
#pragma warning restore 612
            buffer.Write(Encoding.ASCII.GetBytes("line one\r\n."), 0, 11);

            // Cut returns the first 10 bytes and removes them, leaving only the final "." of the
            // 11 written.
            Assert.Equal("line one\r\n", Encoding.ASCII.GetString(buffer.Cut(0, 10)));
            Assert.Equal(1, buffer.Length);
            Assert.Equal((byte)'.', buffer[0]);
        }

        [Fact]
        public void ByteBufferWriteInsideTheDataInsertsAtThePosition()
        {
#pragma warning disable 612
            var buffer = new ByteBuffer();
#pragma warning restore 612
            buffer.Write(Encoding.ASCII.GetBytes("abcdef"));
            buffer.Position = 3;
            buffer.Write(Encoding.ASCII.GetBytes("XY"));

            // Writing inside the data inserts: 6 + 2 = 8 bytes. Overwriting would have left
            // "abcXYf", still 6 bytes long.
            Assert.Equal(8, buffer.Length);
            Assert.Equal("abcXYdef", Encoding.ASCII.GetString(buffer.Cut(0, buffer.Length)));
        }

        [Fact]
        public void SmtpAndPopClientsRefuseToStartWithoutALicence()
        {
            // With no licence in the test process, each client constructor throws LicenseException
            // from System.ComponentModel, which is why that namespace is imported.
            Assert.Throws<LicenseException>(() => new SmtpClient());
            Assert.Throws<LicenseException>(() => new TorroVia.Mail.Smtp.Secure.SmtpSSLClient());
            Assert.Throws<LicenseException>(() => new PopClient());
        }
    }
}

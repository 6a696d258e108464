// Stand-in for Rebex.Mail and Rebex.Mime (a paid library): a received message, its attachments and alternate views,
// and address parsing, read through MimeKit; a message to send, its plain and HTML parts and the HTML's linked
// resources, written through MimeKit's BodyBuilder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using Rebex.Mime;
using Rebex.Mime.Headers;

namespace Rebex.Mail
{
    public class MailMessage
    {
        private readonly MimeMessage message;

        internal MailMessage(MimeMessage message)
        {
            this.message = message;
            var parts = message.BodyParts.OfType<MimePart>().ToList();
            Attachments = parts.Where(IsAttachment).Select(p => new Attachment(p)).ToList();
            AlternateViews = parts.Where(p => !IsAttachment(p)).Select(p => new AlternateView(p)).ToList();
        }

        /// <summary>A new message to send (Smtp.Send(MailMessage)).</summary>
        public MailMessage() : this(new MimeMessage())
        {
        }

        public string From { get => message.From.ToString(); set => SetAddresses(message.From, value); }

        public string To { get => message.To.ToString(); set => SetAddresses(message.To, value); }

        public string CC { get => message.Cc.ToString(); set => SetAddresses(message.Cc, value); }

        public string Bcc { get => message.Bcc.ToString(); set => SetAddresses(message.Bcc, value); }

        public string Subject { get => message.Subject ?? string.Empty; set => message.Subject = value; }

        private string bodyText;
        private string bodyHtml;
        private bool composed;

        public string BodyText { get => composed ? bodyText : (message.Body as TextPart)?.Text; set { bodyText = value; composed = true; } }

        /// <summary>
        /// For a received message this stub's BodyHtml gives null, because the getter returns only
        /// a value set here and never reads the loaded message's HTML part, unlike Rebex, which
        /// returns the message's HTML body.
        /// </summary>
        public string BodyHtml { get => bodyHtml; set { bodyHtml = value; composed = true; } }

        /// <summary>The files the HTML part shows, each by its content id.</summary>
        public IList<LinkedResource> Resources { get; } = new List<LinkedResource>();

        /// <summary>The message as sent: the plain part, and the HTML part with its resources beside it.</summary>
        internal MimeMessage Mime
        {
            get
            {
                if (composed)
                {
                    var body = new BodyBuilder { TextBody = bodyText, HtmlBody = bodyHtml };
                    foreach (LinkedResource resource in Resources)
                    {
                        body.LinkedResources.Add(Path.GetFileName(resource.FileName), File.ReadAllBytes(resource.FileName), MimeKit.ContentType.Parse(resource.MediaType)).ContentId = resource.ContentId;
                    }

                    message.Body = body.ToMessageBody();
                }

                return message;
            }
        }

        /// <summary>The message as MIME.</summary>
        public byte[] ToByteArray()
        {
            using (var stream = new MemoryStream())
            {
                Mime.WriteTo(stream);
                return stream.ToArray();
            }
        }

        private static void SetAddresses(InternetAddressList list, string value)
        {
            list.Clear();
            if (!string.IsNullOrWhiteSpace(value))
            {
                list.AddRange(InternetAddressList.Parse(value));
            }
        }

        public IList<Attachment> Attachments { get; }

        public IList<AlternateView> AlternateViews { get; }

        private static bool IsAttachment(MimePart part) => part.IsAttachment || part.FileName != null;

        internal static string MediaTypeOf(MimePart part) => part.ContentType.MimeType.ToLowerInvariant();

        internal static Stream ContentOf(MimePart part)
        {
            var stream = new MemoryStream();
            part.Content?.DecodeTo(stream);
            stream.Position = 0;
            return stream;
        }

        internal static string TextOf(MimePart part)
        {
            if (part is TextPart text)
            {
                return text.Text;
            }

            using (var stream = (MemoryStream) ContentOf(part))
            {
                return (part.ContentType.CharsetEncoding ?? Encoding.UTF8).GetString(stream.ToArray());
            }
        }
    }

    /// <summary>A file the HTML part shows (by "cid:" and its content id).</summary>
    public class LinkedResource
    {
        public LinkedResource(string fileName)
        {
            FileName = fileName;
            MediaType = MimeTypes.GetMimeType(fileName);
        }

        public string FileName { get; }

        public string MediaType { get; }

        public string ContentId { get; set; }
    }

    public class Attachment
    {
        private readonly MimePart part;

        internal Attachment(MimePart part)
        {
            this.part = part;
        }

        public string DisplayName => part.FileName ?? string.Empty;

        public string MediaType => MailMessage.MediaTypeOf(part);

        public Rebex.Mime.Headers.ContentDisposition ContentDisposition =>
            new Rebex.Mime.Headers.ContentDisposition(string.Equals(part.ContentDisposition?.Disposition, MimeKit.ContentDisposition.Inline, StringComparison.OrdinalIgnoreCase));

        public string ContentString => MailMessage.TextOf(part);

        public Stream GetContentStream() => MailMessage.ContentOf(part);
    }

    public class AlternateView
    {
        private readonly MimePart part;

        internal AlternateView(MimePart part)
        {
            this.part = part;
        }

        public string MediaType => MailMessage.MediaTypeOf(part);

        public string ContentString => MailMessage.TextOf(part);

        public Stream GetContentStream() => MailMessage.ContentOf(part);
    }
}

namespace Rebex.Mime
{
    public class MimeException : Exception
    {
        public MimeException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace Rebex.Mime.Headers
{
    public class ContentDisposition
    {
        internal ContentDisposition(bool inline)
        {
            Inline = inline;
        }

        public bool Inline { get; }
    }

    public class MailAddress
    {
        private static readonly ParserOptions Strict = new ParserOptions
        {
            AddressParserComplianceMode = RfcComplianceMode.Strict,
            AllowAddressesWithoutDomain = false,
        };

        public MailAddress(string address)
        {
            try
            {
                Address = MailboxAddress.Parse(Strict, address).Address;
            }
            catch (ParseException ex)
            {
                throw new MimeException(ex.Message, ex);
            }
        }

        public string Address { get; }
    }
}

/*
 * Collects the pieces of an outgoing email (sender, recipient lists, subject, priority, receipt
 * addresses, body texts and attachment sources) and turns them into a MailMessage in Compose.
 * Attachments are only recorded as AttachmentParts until then. Compose picks the MIME nesting from
 * whether attachments exist, whether inline images exist and how many body texts there are. Inline
 * images are downloaded during Compose and added as base64 parts with Content-IDs. NewMessage
 * resets the per-message state so the same composer, sender and storage can build the next
 * message.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Win32;

using TorroVia.Storage;
using TorroVia.Encoding;

namespace TorroVia.Mail {
	public class MailComposer  : IMailComposer {
		EmailAddress   _from         = new EmailAddress();
		EmailAddresses _to           = new EmailAddresses();
		EmailAddresses _cc           = new EmailAddresses();
		EmailAddresses _bcc          = new EmailAddresses();
		string         _subject      = "";
		MessagePriority _priority     = MessagePriority.Normal;
		EmailAddress   _rreceipt      = null;
		AttachmentParts _attachmentparts = new AttachmentParts();
		/// <summary>
		/// Storage for every composed message; memory unless a constructor supplies a non-null
		/// provider or a non-empty directory.
		/// </summary>
		IStorageProvider _storage     = new MemoryStorageProvider();
		Body           _body          = new Body();
		EmailAddress   _returnreceiptto = null;

		/// <summary>
		/// Set by every constructor through InitAsync; BeginCompose and EndCompose depend on it.
		/// </summary>
		ComposeCallback _composecallback = null;

		public MailComposer() {
			InitAsync();
		}

		public MailComposer(IStorageProvider storageprovider) {
			if (storageprovider != null) {
				_storage = storageprovider;
			}
			InitAsync();
		}

		/// <summary>
		/// A null or empty directory keeps memory storage.
		/// </summary>
		public MailComposer(string storagedirectory) {
			if (storagedirectory != null && storagedirectory.Length > 0) {
				_storage = new FileStorageProvider(storagedirectory);
			}
			InitAsync();
		}

		void InitAsync() {
			_composecallback = new ComposeCallback(Compose);
		}

		public EmailAddress ReturnReceiptTo {
			get { return _returnreceiptto; }
			set { _returnreceiptto = value; }
		}
		public EmailAddress From {
			get { return _from; }
			set { _from = value; }
		}

		public EmailAddresses To {
			get { return _to; }
			set { _to = value; }
		}
		public EmailAddresses Cc {
			get { return _cc; }
			set { _cc = value; }
		}
		public EmailAddresses Bcc {
			get { return _bcc; }
			set { _bcc = value; }
		}

		public string Subject {
			get { return _subject; }
			set { _subject = value; }
		}
		public MessagePriority Priority {
			get { return _priority; }
			set { _priority = value; }
		}
		public EmailAddress ReadReceipt {
			get { return _rreceipt; }
			set { _rreceipt = value; }
		}

		public Body Body {
			get { return _body; }
		}

		/// <summary>
		/// Uses base64 as the default transfer encoding.
		/// </summary>
		public void AddFileAttachment(Stream stream, string streamname,string contenttype) {
			AddFileAttachment(stream, streamname, new Base64Encoder(),contenttype);
		}

		/// <summary>
		/// Maps the enum to an encoder, with None giving a null encoder; a value not listed in the
		/// switch adds no attachment.
		/// </summary>
		public void AddFileAttachment(Stream stream, string streamname, PartEncoding encoding, string contenttype) {
			switch (encoding) {
			case PartEncoding.Base64:
				AddFileAttachment(stream, streamname, new Base64Encoder(),contenttype);
				break;
			case PartEncoding.BigEndianUnicode:
				AddFileAttachment(stream, streamname, new BigEndianUnicodeEncoder(),contenttype);
				break;
			case PartEncoding.None:
				AddFileAttachment(stream, streamname, (IEncoder)null, contenttype);
				break;
			case PartEncoding.QuotedPrintable:
				AddFileAttachment(stream, streamname, new QuotedPrintableEncoder(),contenttype);
				break;
			case PartEncoding.Unicode:
				AddFileAttachment(stream, streamname, new UnicodeEncoder(),contenttype);
				break;
			case PartEncoding.Utf7:
				AddFileAttachment(stream, streamname, new Utf7Encoder(),contenttype);
				break;
			case PartEncoding.Utf8:
				AddFileAttachment(stream, streamname, new Utf8Encoder(),contenttype);
				break;
			case PartEncoding.UUEncode:
				AddFileAttachment(stream, streamname, new UUEncoder(),contenttype);
				break;
			}
		}

		/// <summary>
		/// Only records the stream, name, encoder and content type; the stream is handed to the
		/// message in Compose, so it must still be readable then.
		/// </summary>
		public void AddFileAttachment(Stream stream, string streamname, IEncoder encoder,string contenttype) {
			AttachmentPart part = new AttachmentPart(encoder,stream,streamname,contenttype);
			_attachmentparts.Add(part);
		}

		public void AddFileAttachment(string filename) {
			AddFileAttachment(filename,new Base64Encoder());
		}

		public void AddFileAttachment(string filename, PartEncoding encoding) {
			switch (encoding) {
			case PartEncoding.Base64:
				AddFileAttachment(filename,new Base64Encoder());
				break;
			case PartEncoding.BigEndianUnicode:
				AddFileAttachment(filename,new BigEndianUnicodeEncoder());
				break;
			case PartEncoding.None:
				AddFileAttachment(filename,(IEncoder)null);
				break;
			case PartEncoding.QuotedPrintable:
				AddFileAttachment(filename,new QuotedPrintableEncoder());
				break;
			case PartEncoding.Unicode:
				AddFileAttachment(filename,new UnicodeEncoder());
				break;
			case PartEncoding.Utf7:
				AddFileAttachment(filename,new Utf7Encoder());
				break;
			case PartEncoding.Utf8:
				AddFileAttachment(filename,new Utf8Encoder());
				break;
			case PartEncoding.UUEncode:
				AddFileAttachment(filename,new UUEncoder());
				break;
			}
		}

		/// <summary>
		/// Records the file name only; it is handed to the message in Compose.
		/// </summary>
		public void AddFileAttachment(string filename, IEncoder encoder) {
			AttachmentPart part = new AttachmentPart(encoder,filename);
			_attachmentparts.Add(part);
		}

		/// <summary>
		/// Runs Compose through the delegate's asynchronous invoke; pass the returned IAsyncResult
		/// to EndCompose to get the message, or the exception Compose threw.
		/// </summary>
		public IAsyncResult BeginCompose(AsyncCallback callback, object state) {
			return 	_composecallback.BeginInvoke(callback,state);
		}
		public MailMessage EndCompose(IAsyncResult result) {
			return 	_composecallback.EndInvoke(result);
		}

		public MailMessage Compose() {
			// Resolve runs ahead of every Count and Images check below.
			_body._bodyparts.Resolve();

			MailMessage message = new MailMessage(_storage);
			// The address collections are assigned as objects; NewMessage later gives the composer
			// new instances instead of clearing these.
			message.From       = _from;
			message.To         = _to;
			message.Cc         = _cc;
			message.Bcc        = _bcc;
			message.Subject    = _subject;
			message.Priority   = _priority;
			message.ReadReceipt= _rreceipt;
			message.ReturnReceiptTo  = _returnreceiptto;

			// interesting case of:  mixed --> attachments + body
			// where body is:  alternative --> html +text or related --> alternative --> images + html+text

			if (_attachmentparts.Count > 0) {
				message.Header.Add("Content-Type","multipart/mixed"); // need to set entire message for attachments
				if (_body._bodyparts.Count > 0) {
					MessagePart bodypart = message.AddPart(); // body is a part of attachments
					
					// For example, two body texts, one image and one attachment yield mixed, then
					// related holding alternative (both texts) plus the image, then the
					// attachment.
					if (_body._bodyparts.Images.Count > 0) {
						// The preamble goes into the top-level body only when the body part is
						// itself multipart; a single text with attachments gets none.
						message.Body = "This is a multi-part message in MIME format.\r\n";
						bodypart.Header.Add("Content-Type","multipart/related");
 						MessagePart subpart = bodypart.AddPart();
						if (_body._bodyparts.Count > 1) {
							subpart.Header.Add("Content-Type","multipart/alternative");
							AddAlternatives(subpart);
						}
						else {
							AddBodyPart(_body._bodyparts[0],subpart);
						}
						
						// Images follow the text subpart as its siblings inside multipart/related.
						AddImages(bodypart);
					}
                    else if (_body._bodyparts.Count > 1) {
                        message.Body = "This is a multi-part message in MIME format.\r\n";
                        bodypart.Header.Add("Content-Type","multipart/alternative");
                        AddAlternatives(bodypart);
                    }
                    else {
                        AddBodyPart(_body._bodyparts[0],bodypart); // add only part to attachment
                    }


				}


				// now add the attachments
				foreach (AttachmentPart attach in _attachmentparts) {
					// A part with a file name is attached by name; otherwise it is attached from
					// its stream, and its content type is copied onto the created attachment.
					if (attach.Filename != null && attach.Filename.Length > 0) {
						message.AddFileAttachment(attach.Filename,attach.Encoder);
					}
					else {
						Attachment attachment = message.AddFileAttachment(attach.Stream,attach.Streamname, attach.Encoder);
						attachment.ContentType = attach.ContentType;
					}
				}
			}
            else if (_body._bodyparts.Count > 0) {
                // no attachments, either alternative/html/text or related/alternative(html,text)/images(cid:name)
                if (_body._bodyparts.Images.Count > 0 ) {
                    // Without attachments the related, alternative or single-text structure
                    // becomes the top level of the message itself.
                    message.Body = "This is a multi-part message in MIME format.\r\n";
                    message.Header.Add("Content-Type","multipart/related");
				
					MessagePart bodypart = message.AddPart();
					if (_body._bodyparts.Count > 1) {
						bodypart.Header.Add("Content-Type","multipart/alternative");
						AddAlternatives(bodypart);
					}
					else {
						AddBodyPart(_body._bodyparts[0],bodypart);
					}

                    AddImages(message);
                }
                else if (_body._bodyparts.Count > 1) {
                    message.Body = "This is a multi-part message in MIME format.\r\n";
                    message.Header.Add("Content-Type","multipart/alternative");
                    AddAlternatives(message);
                }
                else {
                    // A single text with no images or attachments goes straight into the message
                    // header and body rather than into a part.
                    AddBodyPart(_body._bodyparts[0],message);
                }
			}
			

			// With neither attachments nor body texts, the message carries only the address,
			// subject, priority and receipt settings.
			return message;
		}

		/// <summary>
		/// Replaces the recipient lists with new instances but clears body parts and attachment
		/// parts in place; the sender and storage provider are kept.
		/// </summary>
		public void NewMessage() {
			// remove current subject, recipients, priority, receipts, body and attachments
			_subject = "";
			_rreceipt = null;
			_to = new EmailAddresses();
			_cc = new EmailAddresses();
			_bcc = new EmailAddresses();
			_priority = MessagePriority.Normal;
			_body._bodyparts.Clear();
			_attachmentparts.Clear();
			_returnreceiptto = null;
		}

		/// <summary>
		/// BinaryWriter writes chars with the system default encoding, matching the declared charset. For empty text the stream
		/// stays empty at position 0.
		/// </summary>
		MemoryStream MemoryStreamFromString(string text) {
			MemoryStream stream = new MemoryStream();
			if (text.Length > 0) {
				BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.Default);
				writer.Write(text.ToCharArray());
				stream.Position = 0;
			}
			return stream;
		}

		/// <summary>
		/// Used for nested parts: always writes both Content-Type and Content-Transfer-Encoding.
		/// The charset is the system default encoding's BodyName, folded onto a tab-indented second
		/// header line.
		/// </summary>
		void AddBodyPart(BodyPart bodypart, MessagePart subpart) {
			if (bodypart.Type == BodyType.PlainText) {
				subpart.Header.Add("Content-Type","text/plain;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
			}
			else {
				subpart.Header.Add("Content-Type","text/html;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
			}
			if (bodypart.Encoder != null) {
				// With an encoder, the text becomes default-encoded bytes, is encoded into the
				// part body, and the encoder's MimeType is declared as the transfer encoding.
				bodypart.Encoder.Encode(MemoryStreamFromString(bodypart.Text),(Stream)subpart.BodyStream);
				subpart.Header.Add("Content-Transfer-Encoding",bodypart.Encoder.MimeType);
			}
			else {
				// Any character above 127 means the text is not plain ASCII, so it is declared
				// 8bit instead of 7bit.
				Regex pattern = new Regex("[^\\x00-\\x7F]");
				
				if (pattern.Match(bodypart.Text).Success) {
					subpart.Header.Add("Content-Transfer-Encoding","8bit");

				}
				else {
					subpart.Header.Add("Content-Transfer-Encoding","7bit");
				}
				subpart.Body = bodypart.Text;
			}
		}

		/// <summary>
		/// Top-level variant for a single text. Unlike the part variant, pure-ASCII plain text
		/// without an encoder gets no Content-Type or Content-Transfer-Encoding header, only the
		/// body. E.g. "Hello" as plain text sets just message.Body, while the same text as HTML
		/// also gets text/html and 7bit.
		/// </summary>
		void AddBodyPart(BodyPart bodypart, MailMessage message) {
			if (bodypart.Encoder != null) {
				if (bodypart.Type == BodyType.Html) {
					message.Header.Add("Content-Type","text/html;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
				}
				else {
					message.Header.Add("Content-Type","text/plain;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
				}
				bodypart.Encoder.Encode(MemoryStreamFromString(bodypart.Text),(Stream)message.BodyStream);
				message.Header.Add("Content-Transfer-Encoding",bodypart.Encoder.MimeType);
			}
			else {
				Regex pattern = new Regex("[^\\x00-\\x7F]");
				
				if (pattern.Match(bodypart.Text).Success) {
					if (bodypart.Type == BodyType.Html) {
						message.Header.Add("Content-Type","text/html;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
					}
					else {
						message.Header.Add("Content-Type","text/plain;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
					}
					message.Header.Add("Content-Transfer-Encoding","8bit");

				}
                else if (bodypart.Type == BodyType.Html)  {
                    message.Header.Add("Content-Type","text/html;\r\n\tcharset=\"" + System.Text.Encoding.Default.BodyName + "\"");
					message.Header.Add("Content-Transfer-Encoding","7bit");
                }
				message.Body = bodypart.Text;
			}
		}

		/// <summary>
		/// Each body text becomes its own subpart, in the collection's enumeration order.
		/// </summary>
		void AddAlternatives(MessagePart part) {
			foreach (BodyPart bodypart in _body._bodyparts) {
				MessagePart subpart = part.AddPart();
				AddBodyPart(bodypart,subpart);
			}
		}
		
		void AddAlternatives(MailMessage message) {
			foreach (BodyPart bodypart in _body._bodyparts) {
				MessagePart subpart = message.AddPart();
				AddBodyPart(bodypart,subpart);
			}
		}

		/// <summary>
		/// Keeps the text after the last '/', e.g. "img/logo.gif" gives "logo.gif"; text without a
		/// slash comes back whole, and a trailing slash gives an empty string.
		/// </summary>
		string ExtractFilename(string uri) {
			string filename = uri;
			int p = filename.LastIndexOf("/");
			if (p > -1) {
				p++;
				filename = filename.Substring(p,filename.Length - p);
			}
			return filename;
		}

		/// <summary>
		/// Images is enumerated as key and value pairs: the key is fetched as a URI and the value
		/// becomes the part's Content-ID.
		/// </summary>
		void AddImages(MessagePart part) {
			if (_body._bodyparts.Images.Count > 0) {
				IDictionaryEnumerator enumerator = _body._bodyparts.Images.GetEnumerator();
				while (enumerator.MoveNext()) {
					string filename = "";
					string cid = "";
					string localfilepath = "";
					string url = "unresolved";
					string extension = "";
					bool success = false;
					MemoryStream ms = null;
					try {
						filename = (string)enumerator.Key;
						cid = (string)enumerator.Value;

						// find actual filepath to change cid for locally saved files without http:// prefix
						localfilepath = ExtractFilename(filename);
						// FileInfo only splits the last segment into name and extension, e.g.
						// "logo.gif" gives name "logo.gif" and extension ".gif".
						FileInfo fi = new FileInfo(localfilepath);
						url = fi.Name;
						extension = fi.Extension;

						// An empty last segment skips the image. Otherwise the whole key must
						// parse as an absolute Uri and is fetched by WebRequest according to its
						// scheme, then buffered fully in memory.
						if (localfilepath.Length > 0) {
						Uri uri = new Uri(filename);
						WebRequest request = WebRequest.Create(uri);
						Stream stream = request.GetResponse().GetResponseStream() as Stream;
						ms = new MemoryStream();

						int size = 0;
						byte[] buffer = new byte[4096];
						while ((size = stream.Read(buffer,0,4096)) > 0) {
							ms.Write(buffer,0,size);
						}
						ms.Position = 0;
						stream.Close();
						success = true;
						}
					}
					catch {}
					
					if (success) {
						MessagePart subpart = part.AddPart();
						// The part carries the extension's content type, the file name as its name
						// parameter, and the content ID in angle brackets, which is what a cid:
						// reference in the HTML resolves to.
						subpart.Header.Add("Content-Type",GetContentType(extension) + ";\r\n\tname=\"" + url + "\"");
						subpart.Header.Add("Content-Transfer-Encoding","base64");
						subpart.Header.Add("Content-ID","<" + cid + ">");
						IEncoder encoder = new Base64Encoder();
						encoder.Encode(ms,subpart.BodyStream);
					}
				}
			}

		}

		/// <summary>
		/// Same as the part variant, but the images become top-level parts of a message whose own
		/// type is multipart/related.
		/// </summary>
		void AddImages(MailMessage message) {
			if (_body._bodyparts.Images.Count > 0) {
				IDictionaryEnumerator enumerator = _body._bodyparts.Images.GetEnumerator();
				while (enumerator.MoveNext()) {
					string filename = "";
					string cid = "";
					string localfilepath = "";
					string url = "unresolved";
					string extension = "";
					bool success = false;
					MemoryStream ms = null;
					try {
						filename = (string)enumerator.Key;
						cid = (string)enumerator.Value;

						// find actual filepath to change cid for locally saved files without http:// prefix
						localfilepath = ExtractFilename(filename);
						FileInfo fi = new FileInfo(localfilepath);
						url = fi.Name;
						extension = fi.Extension;

						if (localfilepath.Length > 0) {
						Uri uri = new Uri(filename);
						WebRequest request = WebRequest.Create(uri);
						Stream stream = request.GetResponse().GetResponseStream() as Stream;
						ms = new MemoryStream();

						int size = 0;
						byte[] buffer = new byte[4096];
						while ((size = stream.Read(buffer,0,4096)) > 0) {
							ms.Write(buffer,0,size);
						}
						ms.Position = 0;
						stream.Close();
						success = true;
						}
					}
					catch {}
					if (success) {
						MessagePart part = message.AddPart();
						part.Header.Add("Content-Type",GetContentType(extension) + ";\r\n\tname=\"" + url + "\"");
						part.Header.Add("Content-Transfer-Encoding","base64");
						part.Header.Add("Content-ID","<" + cid + ">");
						IEncoder encoder = new Base64Encoder();
						encoder.Encode(ms,part.BodyStream);
					}
				}
			}
		}

		/// <summary>
		/// Reads the "Content Type" value of the extension's key under HKEY_CLASSES_ROOT in the
		/// Windows registry. A missing dot is added only when the extension is longer than one
		/// character, so "gif" and ".gif" both read ".gif". Empty input, a missing key or an empty
		/// value give application/octet-stream.
		/// </summary>
		string GetContentType(string ext) {
			string contenttype = "";
			string findthis = ext;
			if (findthis.Length > 0) {
				if (findthis.Length > 1 && findthis[0] != '.') {
					findthis = "." + findthis;
				}
				RegistryKey hklm = Registry.ClassesRoot;
				RegistryKey key = hklm.OpenSubKey(findthis);
				if (key != null) {
					contenttype = (string)key.GetValue("Content Type");
					if (contenttype == null || contenttype.Length < 1) {
						contenttype = "application/octet-stream";
					}
					key.Close();
				}
				else {
					contenttype = "application/octet-stream";
				}
			}
			else {
				contenttype = "application/octet-stream";
			}
			return contenttype;
		}
	}
}

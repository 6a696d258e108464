/*
 * Holds one MIME attachment as a header plus a raw body kept in a storage unit obtained from a
 * pluggable storage provider. ProcessData and the Body setter append incoming bytes at the end of
 * that unit, which is created on first use. Save picks a decoder from the
 * Content-Transfer-Encoding header and writes decoded bytes out. Store writes the header and the
 * undecoded body for transmission, optionally doubling leading dots. The body stream's position is
 * one cursor for every reader, so Body, Save and Store each seek before reading.
 */
using System;
using System.IO;
using System.Text;

using TorroVia.Storage;
using TorroVia.Encoding;

namespace TorroVia.Mail {
	public class Attachment : IMessagePart {
		/// <summary>
		/// Memory-backed by default; the constructor replaces it only when given a non-null
		/// provider.
		/// </summary>
		IStorageProvider _storage = new MemoryStorageProvider();
		MimeHeader _header = new MimeHeader();
		/// <summary>
		/// Stays null until the first non-empty write or the first BodyStream access; Size, Body,
		/// Save and Store treat null as an empty body.
		/// </summary>
		StorageUnit _body = null;
		/// <summary>
		/// When true, Store applies dot-doubling while writing the body.
		/// </summary>
		bool       _smtpencode = false;

		internal Attachment(IStorageProvider storageprovider) {
			if (storageprovider != null) {
				_storage = storageprovider;
			}
		}

		/// <summary>
		/// Header length in characters plus body length in bytes; e.g. a 120-character header and a
		/// 3000-byte body give 3120.
		/// </summary>
		internal long Size {
			get { long n = _header.Text.Length;
				if (_body != null) {
					n += _body.Length;
				}
				return n;
			}
		}

		internal bool SmtpEncode {
			get { return _smtpencode; }
			set { _smtpencode = value; }
		}

		/// <summary>
		/// Creates the storage unit on demand, so even a caller that only reads, such as
		/// AttachmentReader, leaves a non-null empty body behind.
		/// </summary>
		public Stream BodyStream {
			get {
				if (_body == null) {
					_body = _storage.GetStorageUnit(null);
				}
				return _body;
			}
		}

		public string Body {
			get {
				string body = "";
				if (_body != null) {
					StringBuilder sb = new StringBuilder();
					int amt;
					char[] buffer = new char[1024];
					// Rewinds because writes leave the position at the end; the reader is not
					// closed, and the stream position ends up past the data it read.
					_body.Seek(0,SeekOrigin.Begin);
					StreamReader reader = new StreamReader((Stream)_body,System.Text.Encoding.Default);
					while ((amt = reader.Read(buffer,0,1024)) > 0) {
						sb.Append(buffer,0,amt);
					}
					body = sb.ToString();
				}
				return body;
			}
			set {
				if (_body != null) {
					// Truncates before appending, since WriteBodyData always writes at the end; an
					// empty string leaves an existing body empty, or a missing one null.
					_body.SetLength(0);
				}
				byte[] data = System.Text.Encoding.Default.GetBytes(value);
				WriteBodyData(data,data.Length);
			}
		}

		public MimeHeader Header {
			get { return _header; }
		}

		public string Filename {
			get { 
				string filename = "";
				// The filename parameter of Content-Disposition wins, and Content-Type's name is
				// consulted only when Content-Disposition exists without it. With no
				// Content-Disposition at all the result is empty.
				MimeField @field = GetField("content-disposition");
				if (@field != null) {
					int p = @field.Find("filename");
					if (p > -1) {
						filename = @field[p].Value;
					}
					else {
						@field = GetField("content-type");
						if (@field != null) {
							p = @field.Find("name");
							if (p > -1) {
								filename = @field[p].Value;
							}
						}
					}
				}
				return filename;
			}
		}

		public string ContentType {
			get { 
				string contenttype = "";
				MimeField @field = GetField("content-type");
				// Returns the Name of the field's first entry, not the field's whole Value; empty
				// when the field is absent or has no entries.
				if (@field != null && @field.Count > 0) {
					contenttype = @field[0].Name;
				}
				return contenttype;
			}
			set {
				// A non-empty value overwrites an existing field, and null or empty removes it; an
				// absent field is created only for a non-empty value.
				MimeField @field = GetField("content-type");
				if (@field != null) {
					if (value != null && value.Length > 0) {
						@field.Value = value;
					}
					else {
						_header.Remove("content-type");
					}
				}
				else {
					if (value != null && value.Length > 0) {
						@field = new MimeField();
						@field.Name = "content-type";
						@field.Value = value;
						_header.Add(@field);
					}
				}
			}
		}

		public string ContentTransferEncoding {
			get { 
				string cte = "";
				MimeField @field = GetField("content-transfer-encoding");
				if (@field != null) {
					cte = @field.Value;
				}
				return cte;
			}
		}

		public void Save(string filename) {
			IDecoder decoder = null;
			// Matched in lower case, so BASE64 and base64 pick the same decoder; any other value,
			// including 7bit, 8bit or empty, leaves the decoder null and the bytes are copied
			// unchanged. Save(Stream) repeats this table, so both must change together.
			string cte = ContentTransferEncoding.ToLower();
			if (cte.Equals("base64")) {
				decoder = new Base64Decoder();
			}
			else if (cte.Equals("quoted-printable")) {
				decoder = new QuotedPrintableDecoder();
			}
			else if (cte.Equals("utf-7")) {
				decoder = new Utf7Decoder();
			}
			else if (cte.Equals("utf-8")) {
				decoder = new Utf8Decoder();
			}
			else if (cte.Equals("utf-16")) {
				decoder = new UnicodeDecoder();
			}
			else if (cte.Equals("unicodefffe")) {
				decoder = new BigEndianUnicodeDecoder();
			}
			else if (cte.Equals("x-uuencode")) {
				decoder = new UUDecoder();
			}
			Save(filename,decoder);
		}

		public void Save(string filename, IDecoder decoder) {
			// FileMode.Create truncates an existing file of that name.
			FileStream fs = new FileStream(filename,FileMode.Create,FileAccess.Write);
			Save(fs,decoder);
			fs.Close();
		}

		public void Save(Stream stream) {
			IDecoder decoder = null;
			string cte = ContentTransferEncoding.ToLower();
			if (cte.Equals("base64")) {
				decoder = new Base64Decoder();
			}
			else if (cte.Equals("quoted-printable")) {
				decoder = new QuotedPrintableDecoder();
			}
			else if (cte.Equals("utf-7")) {
				decoder = new Utf7Decoder();
			}
			else if (cte.Equals("utf-8")) {
				decoder = new Utf8Decoder();
			}
			else if (cte.Equals("utf-16")) {
				decoder = new UnicodeDecoder();
			}
			else if (cte.Equals("unicodefffe")) {
				decoder = new BigEndianUnicodeDecoder();
			}
			else if (cte.Equals("x-uuencode")) {
				decoder = new UUDecoder();
			}
			Save(stream,decoder);
		}

		public void Save(Stream stream, IDecoder decoder) {
			// Nothing is written when there is no body, and the target stream is left open for the
			// caller.
			if (_body != null) {
				_body.Seek(0,SeekOrigin.Begin);
				if (decoder != null) {
					decoder.Decode(_body,stream);
				}
				else {
					byte[] buffer = new byte[4096];
					int size = 0;
					while ((size = _body.Read(buffer,0,4096)) > 0) {
						stream.Write(buffer,0,size);
					}
				}
			}
		}

		public string PartType {
			get { return "Attachment"; }
		}

		/// <summary>
		/// Replaces the header object itself; an AttachmentReader made earlier keeps the header
		/// bytes it cached when it was built.
		/// </summary>
		public void SetHeader(MimeHeader header) {
			_header = header;
		}

		public void ProcessData(byte[] buffer, int size) {
			WriteBodyData(buffer,size);
		}

		/// <summary>
		/// Null buffers and non-positive sizes are ignored, so an empty write never creates a
		/// storage unit.
		/// </summary>
		void WriteBodyData(byte[] buffer, int size) {
			if (buffer != null && size > 0) {
				if (_body == null) {
					_body = _storage.GetStorageUnit(null);
				}
				_body.Seek(0,SeekOrigin.End);
				_body.Write(buffer,0,size);
				_body.Flush();
			}
		}

		MimeField GetField(string fieldname) {
			MimeField field = null;
			if (_header != null) {
				int p = _header.Find(fieldname);
				if (p > -1) {
					field = _header[p];
				}
			}
			return field;
		}

		public string GetMimeEntity() {
			string text = "";
			StringBuilder sb = new StringBuilder();
			sb.Append(this.Header.Text);
			// Body decodes the stored bytes with the default encoding and moves the body position
			// to the end.
			sb.Append(this.Body);
			text = sb.ToString();
			return text;
		}

		/// <summary>
		/// Writes the header with the default encoding, then the body as stored, and restores the
		/// body position afterwards.
		/// </summary>
		internal void Store(Stream stream) {
			byte[] header = System.Text.Encoding.Default.GetBytes(this.Header.Text);
			stream.Write(header,0,header.Length);
			if (_smtpencode && _body != null) {
				int amt = 0;
				byte[] buffer = new byte[4096];
				long position = _body.Position;
				_body.Position = 0;
				ByteBuffer cache = new ByteBuffer();
				byte[] fragment = null;
				int n = -1;
				int nsize = 0;
				while ((amt = _body.Read(buffer,0,4096)) > 0) {
					cache.Position = cache.Length;
					cache.Write(buffer,0,amt);
					// Each CRLF followed by a dot is written up to and including the dot, then one
					// more dot is written, so a line starting with '.' goes out as '..' per SMTP's
					// transparency rule.
					while ((n = cache.Search(System.Text.Encoding.Default.GetBytes("\r\n."),0)) > -1) {
						fragment = cache.Cut(0,n+3);
						stream.Write(fragment,0,fragment.Length);
						stream.Write(System.Text.Encoding.Default.GetBytes("."),0,1);
					}
					// The last two bytes stay cached so a CRLF-dot split across two 4096-byte
					// reads is still found; e.g. a read ending in CR LF keeps those two bytes, and
					// a next read starting with '.' completes the match.
					if (cache.Length > 2) {
						nsize = cache.Length - 2;
						fragment = cache.Cut(0,nsize);
						stream.Write(fragment,0,fragment.Length);
					}
				}
				// Writes whatever the two-byte lookback held after the final read.
				if (cache.Length > 0) {
					fragment = cache.Cut(0,cache.Length);
					stream.Write(fragment,0,fragment.Length);
				}
				_body.Position = position;
			}
			else if (_body != null) {
				long position = _body.Position;
				_body.Position = 0;
				_body.CopyTo(stream);
				_body.Position = position;
			}
		}
	}
}

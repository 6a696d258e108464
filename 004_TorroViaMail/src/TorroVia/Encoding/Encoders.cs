/*
 * Encoders turn a part's bytes into transfer-safe ASCII text (Base64, quoted-printable, uuencode),
 * and decoders turn that text back into bytes. Each one reads its whole input stream into memory
 * first, then writes the result in one pass. The TextEncoder family instead converts text between
 * Encoding.Default and a named character set. Each Decoder class there is its Encoder under
 * another name, so one object serves both directions.
 */
using System;
using System.IO;
using System.Text;

namespace TorroVia.Encoding
{
	/// <summary>Encodes a part's data for transfer; MimeType is the Content-Transfer-Encoding it produces.</summary>
	public interface IEncoder
	{
		string MimeType { get; }
		void Encode(Stream input, Stream output);
	}

	/// <summary>Turns transfer-encoded data back into its bytes.</summary>
	public interface IDecoder
	{
		void Decode(Stream input, Stream output);
	}

	static class StreamData
	{
		/// <summary>
		/// Copies from the stream's current position to its end; the stream is left at its end and
		/// not closed.
		/// </summary>
		public static byte[] ReadAll(Stream input)
		{
			MemoryStream ms = new MemoryStream();
			input.CopyTo(ms);
			return ms.ToArray();
		}

		public static void Write(Stream output, string text)
		{
			// Writes ASCII only; every encoder here produces ASCII text, so nothing is lost in
			// this step.
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
			output.Write(bytes, 0, bytes.Length);
		}
	}

	/// <summary>Base64 in lines of 76 characters (RFC 2045).</summary>
	public class Base64Encoder : IEncoder
	{
		public string MimeType => "base64";

		public void Encode(Stream input, Stream output)
		{
			// InsertLineBreaks splits at 76 characters with CRLF between lines but not after the
			// last one, hence the CRLF added here. Empty input stays empty.
			string text = Convert.ToBase64String(StreamData.ReadAll(input), Base64FormattingOptions.InsertLineBreaks);
			StreamData.Write(output, text.Length > 0 ? text + "\r\n" : text);
		}
	}

	public class Base64Decoder : IDecoder
	{
		public void Decode(Stream input, Stream output)
		{
			StringBuilder sb = new StringBuilder();
			// Whitespace, including the line breaks the encoder adds, is dropped before decoding;
			// any other invalid character makes FromBase64String throw FormatException.
			foreach (char c in System.Text.Encoding.ASCII.GetString(StreamData.ReadAll(input)))
			{
				if (!char.IsWhiteSpace(c))
				{
					sb.Append(c);
				}
			}
			byte[] data = Convert.FromBase64String(sb.ToString());
			output.Write(data, 0, data.Length);
		}
	}

	/// <summary>Quoted-printable (RFC 2045): lines of at most 76 characters, soft breaks as "=".</summary>
	public class QuotedPrintableEncoder : IEncoder
	{
		public string MimeType => "quoted-printable";

		public void Encode(Stream input, Stream output)
		{
			byte[] data = StreamData.ReadAll(input);
			StringBuilder sb = new StringBuilder();
			int linelength = 0;
			for (int i = 0; i < data.Length; i++)
			{
				byte b = data[i];
				// A CRLF pair is a hard line break: it is copied as is and the line length
				// restarts at 0.
				if (b == 13 && i + 1 < data.Length && data[i + 1] == 10)
				{
					sb.Append("\r\n");
					i++;
					linelength = 0;
					continue;
				}
				// The encoded bytes are '=' (61), control bytes, bytes above 126, and a space or
				// tab standing right before CR or at the end of the data. For example, byte 0xE9
				// becomes "=E9" and a trailing space becomes "=20".
				bool atlineend = i + 1 == data.Length || data[i + 1] == 13;
				string token = (b >= 33 && b <= 126 && b != 61) || ((b == 32 || b == 9) && !atlineend)
					? ((char)b).ToString()
					: "=" + b.ToString("X2");
				// Breaking when a line would pass 75 characters leaves room for the soft-break
				// "=", so no line exceeds 76.
				if (linelength + token.Length > 75)
				{
					sb.Append("=\r\n");
					linelength = 0;
				}
				sb.Append(token);
				linelength += token.Length;
			}
			StreamData.Write(output, sb.ToString());
		}
	}

	public class QuotedPrintableDecoder : IDecoder
	{
		public void Decode(Stream input, Stream output)
		{
			byte[] data = StreamData.ReadAll(input);
			for (int i = 0; i < data.Length; i++)
			{
				// Every byte other than '=' passes through unchanged.
				if (data[i] != 61)
				{
					output.WriteByte(data[i]);
				}
				else if (i + 2 < data.Length && data[i + 1] == 13 && data[i + 2] == 10)
				{
					// An '=' followed by CRLF, or below by a lone LF, is a soft break and is
					// dropped.
					i += 2;
				}
				else if (i + 1 < data.Length && data[i + 1] == 10)
				{
					i += 1;
				}
				else if (i + 2 < data.Length && Uri.IsHexDigit((char)data[i + 1]) && Uri.IsHexDigit((char)data[i + 2]))
				{
					// Example: "=3D" writes the single byte 0x3D.
					output.WriteByte(Convert.ToByte(((char)data[i + 1]).ToString() + (char)data[i + 2], 16));
					i += 2;
				}
				else
				{
					// An '=' followed by neither a break nor two hex digits is kept as a literal
					// byte.
					output.WriteByte(data[i]);
				}
			}
		}
	}

	/// <summary>Uuencoding: lines of up to 45 bytes, each led by its length character.</summary>
	public class UUEncoder : IEncoder
	{
		public string MimeType => "x-uuencode";

		/// <summary>
		/// Zero maps to '`' rather than a space; values from 1 to 63 map to v + 32.
		/// </summary>
		static char Char(int v) => v == 0 ? '`' : (char)(v + 32);

		public void Encode(Stream input, Stream output)
		{
			byte[] data = StreamData.ReadAll(input);
			StringBuilder sb = new StringBuilder();
			for (int start = 0; start < data.Length; start += 45)
			{
				int count = Math.Min(45, data.Length - start);
				// The length character: 45 bytes give 'M'.
				sb.Append(Char(count));
				for (int i = start; i < start + count; i += 3)
				{
					// Bytes past the end of the data are padded with 0, and the decoder drops them
					// using the length character. Example: "Cat" becomes the line "#0V%T".
					int b0 = data[i], b1 = i + 1 < data.Length ? data[i + 1] : 0, b2 = i + 2 < data.Length ? data[i + 2] : 0;
					sb.Append(Char(b0 >> 2)).Append(Char(((b0 << 4) | (b1 >> 4)) & 63))
						.Append(Char(((b1 << 2) | (b2 >> 6)) & 63)).Append(Char(b2 & 63));
				}
				sb.Append("\r\n");
			}
			// A line with length 0 ends the data; no begin or end lines are written.
			sb.Append("`\r\n");
			StreamData.Write(output, sb.ToString());
		}
	}

	/// <summary>Decodes uuencoded lines; "begin" and "end" lines are skipped.</summary>
	public class UUDecoder : IDecoder
	{
		public void Decode(Stream input, Stream output)
		{
			string text = System.Text.Encoding.ASCII.GetString(StreamData.ReadAll(input));
			foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (line.StartsWith("begin ") || line.Trim() == "end")
				{
					continue;
				}
				// The & 63 maps '`' (96) to 0, just as a space would map.
				int count = (line[0] - 32) & 63;
				// Sized by the line length, not by count, so a count larger than the line holds
				// cannot overrun the buffer.
				byte[] bytes = new byte[line.Length * 3 / 4 + 3];
				int n = 0;
				for (int i = 1; i < line.Length && n < count; i += 4)
				{
					int[] c = new int[4];
					for (int k = 0; k < 4; k++)
					{
						// Characters past the end of the line count as 0.
						c[k] = i + k < line.Length ? (line[i + k] - 32) & 63 : 0;
					}
					bytes[n++] = (byte)((c[0] << 2) | (c[1] >> 4));
					bytes[n++] = (byte)((c[1] << 4) | (c[2] >> 2));
					bytes[n++] = (byte)((c[2] << 6) | c[3]);
				}
				// Whole groups can yield up to two padding bytes, so only count bytes are written;
				// "#0V%T" gives count 3 and writes "Cat".
				output.Write(bytes, 0, Math.Min(count, n));
			}
		}
	}

	/// <summary>Re-encodes text held in the system code page into another character set, and back.</summary>
	public abstract class TextEncoder : IEncoder, IDecoder
	{
		readonly System.Text.Encoding _encoding;
		readonly string _mimetype;

		protected TextEncoder(System.Text.Encoding encoding, string mimetype)
		{
			_encoding = encoding;
			_mimetype = mimetype;
		}

		/// <summary>
		/// Holds the character set name each subclass passes in.
		/// </summary>
		public string MimeType => _mimetype;

		/// <summary>
		/// Reads the input as Encoding.Default text and writes it in the target encoding; Decode
		/// does the reverse. Characters that Encoding.Default cannot hold therefore do not survive
		/// a round trip.
		/// </summary>
		public void Encode(Stream input, Stream output)
		{
			byte[] data = _encoding.GetBytes(System.Text.Encoding.Default.GetString(StreamData.ReadAll(input)));
			output.Write(data, 0, data.Length);
		}

		public void Decode(Stream input, Stream output)
		{
			byte[] data = System.Text.Encoding.Default.GetBytes(_encoding.GetString(StreamData.ReadAll(input)));
			output.Write(data, 0, data.Length);
		}
	}

	public class Utf7Encoder : TextEncoder { public Utf7Encoder() : base(System.Text.Encoding.UTF7, "utf-7") { } }
	/// <summary>
	/// The Decoder classes add nothing of their own: a Utf7Decoder is a Utf7Encoder and so is also
	/// an IEncoder.
	/// </summary>
	public class Utf7Decoder : Utf7Encoder { }
	/// <summary>
	/// false leaves out the byte-order mark. For UnicodeEncoding, the first flag picks big-endian
	/// and the second the byte-order mark.
	/// </summary>
	public class Utf8Encoder : TextEncoder { public Utf8Encoder() : base(new UTF8Encoding(false), "utf-8") { } }
	public class Utf8Decoder : Utf8Encoder { }
	public class UnicodeEncoder : TextEncoder { public UnicodeEncoder() : base(new UnicodeEncoding(false, false), "utf-16") { } }
	public class UnicodeDecoder : UnicodeEncoder { }
	public class BigEndianUnicodeEncoder : TextEncoder { public BigEndianUnicodeEncoder() : base(new UnicodeEncoding(true, false), "unicodeFFFE") { } }
	public class BigEndianUnicodeDecoder : BigEndianUnicodeEncoder { }
}

using System;
using System.Collections;
using System.IO;

using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip.Compression;
using Selteza.Common;

/// <summary>
/// the input stream that extract the file from the zip archives
/// </summary>
public class ZipInputStream : InflaterInputStream
{
	/// <summary>
	/// Record signatures as read little-endian from the first four bytes of each zip record.
	/// GetNextEntry chooses what to do from them.
	/// </summary>
	private const int LocalHeaderSignature = 0x04034b50;
	private const int CentralHeaderSignature = 0x02014b50;
	private const int EndOfCentralDirectorySignature = 0x06054b50;
	private const int DigitalSignatureSignature = 0x05054b50;
	private const int Zip64EndOfCentralDirectorySignature = 0x06064b50;
	private const int SpanningTempSignature = 0x30304b50;
	private const int DataDescriptorSignature = 0x08074b50;

	/// <summary>
	/// Compression method codes as stored in the local header. No other methods are accepted.
	/// </summary>
	private const int STORED = 0;
	private const int DEFLATED = 8;

	/// <summary>
	/// m_tempRemaining counts the unread bytes at the end of m_buffer, so the next unread byte is
	/// at m_bytesRead - m_tempRemaining. For example, 4096 bytes read with 100 left puts the next
	/// byte at index 3996.
	/// </summary>
	private long m_sizeRemaining;
	private int m_method;
	private int m_flags;
	private long m_tempRemaining;
	/// <summary>
	/// Running checksum of the bytes returned by Read. Close sets it to null, and GetNextEntry,
	/// CloseEntry and Read throw once it is null.
	/// </summary>
	private Crc32 m_inputBuffer = new Crc32();
	private ZipEntry m_entry = null;
	private string m_password = null;

	/// <summary>
	/// The password used to decrypt encrypted entries
	/// </summary>
	public string Password
	{
		get
		{
			return m_password;
		}
		set
		{
			m_password = value;
		}
	}

	public ZipInputStream(Stream baseInputStream) : base(baseInputStream, new Inflater(true))
	{
	}
	
	// fill the buffers from our base streams
	private void FillBuffer()
	{
		// This overwrites m_buffer, so it is only called when no unread bytes remain. At end of
		// stream both counts become 0.
		m_tempRemaining = 
			m_bytesRead = 
			m_baseInputStream.Read(m_buffer, 0, m_buffer.Length);
	}
	
	// read a portion from our buffer
	private int ExtractFromBuffer(byte[] b, int off, int len)
	{
		if (m_tempRemaining <= 0)
		{
			FillBuffer();
			if (m_tempRemaining <= 0)
			{
				return 0;
			}
		}

		// Hands out only what is buffered. FillExact loops for the rest.
		if (len > m_tempRemaining) len = (int)m_tempRemaining;
		Array.Copy(m_buffer, m_bytesRead - (int)m_tempRemaining, b, off, len);
		m_tempRemaining -= len;
		return len;
	}
	
	/// <summary>
	/// Fills all of b or throws. A stream that ends early never yields partial data.
	/// </summary>
	private void FillExact(byte[] b)
	{
		int offset = 0, len = b.Length;
		while (len > 0)
		{
			int count = ExtractFromBuffer(b, offset, len);
			if (count <= 0) throw new Exception();
			offset += count;
			len -= count;
		}
	}
	
	private int ReadLeByte() 
	{
		if (m_tempRemaining <= 0)
		{
			FillBuffer();
			if (m_tempRemaining <= 0)
			{
				throw new ZipException(StringDecoder.DecodeString("ᒮᒸᒯᒉᓒᓗᒉᓑᓎᓊᓍᓎᓛ"));
			}
		}
		// The post-decrement consumes the byte.
		return m_buffer[m_bytesRead - m_tempRemaining--] & 0xFF;
	}

	private int ReadLeShort()
	{
		// Low byte first, and C# evaluates the left operand first. Bytes 0x34, 0x12 give 0x1234.
		return ReadLeByte() | (ReadLeByte() << 8);
	}
	
	private int ReadLeInt()
	{
		return ReadLeShort() | (ReadLeShort() << 16);
	}

	///<summary>
	/// Returns the next file entry in the zip file.
	///</summary>
	///<returns>
	/// the zip file or null if the final entry has been skipped
	///</returns>
	///<exception cref="ZipException"> 
	/// the zip file has an unknown compression method
	///</exception>
	///<exception cref="IOException">
	/// an IO error occured
	///</exception>
	public ZipEntry GetNextEntry()
	{
		if (m_inputBuffer == null)
		{
			throw new InvalidOperationException(StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᓍᒗ"));
		}
		
		// Skips whatever the caller left unread of the previous entry, so the stream sits at the
		// next header.
		if (m_entry != null)
		{
			CloseEntry();
		}
		
		if (m_cryptBuffer != null)
		{
			if (m_tempRemaining == 0 && Inf.RemainingInput != 0)
			{
				m_tempRemaining = Inf.RemainingInput - 16;
				Inf.Reset();
			}
			// Rereads the last block from the base stream into m_buffer, replacing its contents.
			// Setting Position needs a seekable base stream.
			m_baseInputStream.Position -= m_bytesRead;
			m_baseInputStream.Read(m_buffer, 0, m_bytesRead);
		}
		
		int header = ReadLeInt();
		switch (header)
		{
			// Central directory and end records mean no local entries remain, so the stream is
			// closed and null returned.
			case CentralHeaderSignature:
			case EndOfCentralDirectorySignature:
			case DigitalSignatureSignature:
			case Zip64EndOfCentralDirectorySignature:
				// we're at the end
				Close();
				return null;

			// These records put an extra 4-byte signature before the local header, so the next int
			// is read as the header.
			case SpanningTempSignature:
			case DataDescriptorSignature:
				header = ReadLeInt();
				break;
		}
		
		if (header != LocalHeaderSignature)
		{
			throw new ZipException(StringDecoder.DecodeString("ᓀᓛᓘᓗᓐᒉᒵᓘᓌᓊᓕᒉᓑᓎᓊᓍᓎᓛᒉᓜᓒᓐᓗᓊᓝᓞᓛᓎᒣᒉᒙᓡ")
				+ String.Format(StringDecoder.DecodeString("ᓤᒙᒣᓁᓦ"), header));
		}
		
		// Local header fields in their fixed on-disk order. The reads must stay in this sequence.
		short version = (short)ReadLeShort();

		m_flags      = ReadLeShort();			
		m_method     = ReadLeShort();
		uint dostime = (uint)ReadLeInt();
		int crc      = ReadLeInt();
		m_compressedSize  = ReadLeInt();
		m_sizeRemaining = ReadLeInt();

		int nameLen  = ReadLeShort();
		int extraLen = ReadLeShort();

		// Flag bit 0 marks encryption. Bit 3 (value 8) means CRC and sizes follow the data in a
		// data descriptor.
		bool isCrypted = (m_flags & 1) == 1;
		if (m_method == STORED)
		{
			// Encrypted entries count a 12-byte encryption header in the compressed size. A stored
			// 100-byte entry must show 112 when encrypted, 100 otherwise.
			if ((!isCrypted && m_compressedSize != m_sizeRemaining) || (isCrypted && m_compressedSize - 12 != m_sizeRemaining))
			{
				throw new ZipException(StringDecoder.DecodeString("ᒼᓝᓘᓛᓎᓍᒕᒉᓋᓞᓝᒉᓌᓘᓖᓙᓛᓎᓜᓜᓎᓍᒉᒊᒦᒉᓞᓗᓌᓘᓖᓙᓛᓎᓜᓜᓎᓍ"));
			}
		}

		byte[] buffer = new byte[nameLen];
		FillExact(buffer);

		string name = ZipEncoding.ConvertToString(buffer);
		m_entry = new ZipEntry(name);
		m_entry.IsCrypted = isCrypted;
		m_entry.Version = version & 0xFFFF;

		if (m_method != STORED && m_method != DEFLATED)
		{
			throw new ZipException(StringDecoder.DecodeString("ᓞᓗᓔᓗᓘᓠᓗᒉᓌᓘᓖᓙᓛᓎᓜᓜᓒᓘᓗᒉᓖᓎᓝᓑᓘᓍᒉ") + m_method);
		}
		m_entry.CompressionMethod = m_method;

		// With bit 3 set, these header fields are not used. ReadDataDescriptor fills them once the
		// data has been read.
		if ((m_flags & 8) == 0)
		{
			// The mask keeps the 32-bit values unsigned, so a CRC read as -1 becomes 4294967295.
			m_entry.Crc = crc & 0xFFFFFFFFL;
			m_entry.Size = m_sizeRemaining & 0xFFFFFFFFL;
			m_entry.CompressedSize = m_compressedSize & 0xFFFFFFFFL;
		}
		m_entry.DosTime = dostime;
		
		if(extraLen > 0)
		{
			byte[] extra = new byte[extraLen];
			FillExact(extra);
			m_entry.SetExtra(extra);
		}

		if (isCrypted)
		{
			if (m_password == null)
			{
				throw new ZipException(StringDecoder.DecodeString("ᒷᓘᒉᓙᓊᓜᓜᓠᓘᓛᓍᒉᓜᓎᓝᒗ"));
			}
			// The 12 header bytes are decrypted before any entry data, since each later
			// DecryptBlock call depends on them.
			InitializePassword(m_password);
			m_cryptBuffer = new byte[12];
			FillExact(m_cryptBuffer);
			DecryptBlock(m_cryptBuffer, 0, m_cryptBuffer.Length);
			if ((m_flags & 8) == 0)
			{
				m_compressedSize -= 12;
			}
		}
		else
		{
			m_cryptBuffer = null;
		}
		
		// Bytes already buffered after the header are the start of the compressed data. They move
		// to the front of m_buffer and go to the inflater so decompression begins with them.
		if (m_method == DEFLATED && m_tempRemaining > 0)
		{
			Array.Copy(m_buffer, m_bytesRead - (int)m_tempRemaining, m_buffer, 0, (int)m_tempRemaining);
			m_bytesRead = (int)m_tempRemaining;
			m_tempRemaining = 0;
			if (isCrypted)
			{
				// Decrypts no more than the compressed size, so bytes of the following record stay
				// as read.
				DecryptBlock(m_buffer, 0, Math.Min((int)m_compressedSize, m_bytesRead));
			}
			Inf.SetInput(m_buffer, 0, m_bytesRead);
		}

		return m_entry;
	}

	// reads the data descriptor that follows the entry data
	private void ReadDataDescriptor()
	{
		// A data descriptor without its signature throws.
		if (ReadLeInt() != DataDescriptorSignature)
		{
			throw new ZipException(StringDecoder.DecodeString("ᒭᓊᓝᓊᒉᓍᓎᓜᓌᓛᓒᓙᓝᓘᓛᒉᓜᓒᓐᓗᓊᓝᓞᓛᓎᒉᓗᓘᓝᒉᓏᓘᓞᓗᓍ"));
		}

		m_entry.Crc = ReadLeInt() & 0xFFFFFFFFL;
		m_compressedSize = ReadLeInt();
		m_sizeRemaining = ReadLeInt();

		m_entry.Size = m_sizeRemaining & 0xFFFFFFFFL;
		m_entry.CompressedSize = m_compressedSize & 0xFFFFFFFFL;
	}

	///<summary>
	/// Closes the current zip entry and moves to the next one.
	///</summary>
	public void CloseEntry()
	{
		if (m_inputBuffer == null)
		{
			throw new InvalidOperationException(StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᓍᒗ"));
		}

		if (m_entry == null)
		{
			return;
		}

		// With bit 3 set the compressed size is unknown, so the entry is drained through Read,
		// which reads the descriptor at its end.
		if (m_method == DEFLATED)
		{
			if ((m_flags & 8) != 0)
			{
				// read the rest of the entry to reach the data descriptor
				byte[] tmp = new byte[20480];
				while (Read(tmp, 0, tmp.Length) > 0)
				{
				}
				return;
			}
			// Whatever the inflater has not consumed becomes the unread buffered bytes again.
			m_compressedSize -= Inf.TotalIn;
			m_tempRemaining = Inf.RemainingInput;
		}

		// If the rest of the entry is already buffered, just step over it. Otherwise skip the
		// remainder in the base stream.
		if (m_tempRemaining > m_compressedSize && m_compressedSize >= 0)
		{
			m_tempRemaining -= m_compressedSize;
		}
		else
		{
			m_compressedSize -= m_tempRemaining;
			m_tempRemaining = 0;
			while (m_compressedSize != 0)
			{
				// Skip must make progress each time; a zero or negative result throws rather than
				// loop forever.
				int skipped = (int)Skip(m_compressedSize & 0xFFFFFFFFL);
				if (skipped <= 0)
				{
					throw new ZipException(StringDecoder.DecodeString("ᓣᓒᓙᒉᓊᓛᓌᓑᓒᓟᓎᒉᓎᓗᓍᓜᒉᓎᓊᓛᓕᓢᒗ"));
				}
				m_compressedSize -= skipped;
			}
		}

		m_sizeRemaining = 0;
		m_inputBuffer.Reset();
		if (m_method == DEFLATED)
		{
			Inf.Reset();
		}
		m_entry = null;
	}
	
	/// <summary> 
	/// Returns 1 if there is an entry available
	/// Otherwise returns 0.
	/// </summary>
	public override int Available
	{
		get
		{
			return m_entry != null ? 1 : 0;
		}
	}

	/// <summary> 
	/// Reads a byte from the current zip entry.
	/// </summary>
	/// <returns> 
	/// the byte or -1 if end of entry
	/// </returns>
	public override int ReadByte()
	{
		byte[] b = new byte[1];
		int ret = Read(b, 0, 1);
		return ret > 0 ? b[0] & 0xFF : -1;
	}
	
	///<summary>
	/// Reads blocks of bytes from the current zip entry.
	///</summary>
	///<returns>
	/// the number of bytes actually read
	///</returns>
	///<exception cref="ZipException"> 
	/// a zip exception has occured
	///</exception>
	///<exception cref="IOException">
	/// an IO error has occured
	///</exception>
	public override int Read(byte[] b, int off, int len)
	{
		if (m_inputBuffer == null)
		{
			throw new InvalidOperationException(StringDecoder.DecodeString("ᒬᓕᓘᓜᓎᓍᒗ"));
		}

		if (m_entry == null)
		{
			return 0;
		}

		bool finished = false;
		switch (m_method)
		{
			case DEFLATED:
				len = base.Read(b, off, len);
				if (len <= 0)
				{
					if (!Inf.IsFinished)
					{
						throw new ZipException(StringDecoder.DecodeString("ᒲᓗᓏᓕᓊᓝᓎᓛᒉᓗᓘᓝᒉᓏᓒᓗᓒᓜᓑᓎᓍᒊᒨ"));
					}
					else
					{
						// Input the inflater did not use belongs to the next record and goes back
						// to the buffer.
						m_tempRemaining = Inf.RemainingInput;
					}

					// Sizes are checked only when the header carried them.
					if ((m_flags & 8) == 0)
					{
						if (Inf.TotalIn != m_compressedSize || Inf.TotalOut != m_sizeRemaining)
						{
							throw new ZipException(StringDecoder.DecodeString("ᓜᓒᓣᓎᒉᓖᓒᓜᓖᓊᓝᓌᓑᒣᒉ")
								+ m_compressedSize + StringDecoder.DecodeString("ᒤ") + m_sizeRemaining
								+ StringDecoder.DecodeString("ᒉᒥᒖᒧᒉ") + Inf.TotalIn
								+ StringDecoder.DecodeString("ᒤ") + Inf.TotalOut);
						}
					}

					Inf.Reset();
					finished = true;
				}
				break;


			case STORED:
				// Never reads past the end of a stored entry.
				if (len > m_compressedSize && m_compressedSize >= 0)
				{
					len = (int)m_compressedSize;
				}
				
				int wanted = len;
				len = ExtractFromBuffer(b, off, len);
				if(len > 0)
				{
					m_compressedSize -= len;
					m_sizeRemaining -= len;
				}
				
				if (m_compressedSize == 0)
				{
					finished = true;
				}
				else if (len <= 0 && wanted > 0)
				{
					throw new ZipException(StringDecoder.DecodeString("ᒮᒸᒯᒉᓒᓗᒉᓜᓝᓘᓛᓎᓍᒉᓋᓕᓘᓌᓔ"));
				}

				// Decrypts only the bytes just copied into b.
				if (m_cryptBuffer != null)
				{
					DecryptBlock(b, off, len);
				}
				break;
		}

		if (len > 0)
		{
			m_inputBuffer.Update(b, off, len);
		}

		if (finished)
		{
			if ((m_flags & 8) != 0)
			{
				ReadDataDescriptor();
			}

			// An entry Crc of -1 skips the check.
			if ((m_inputBuffer.Value & 0xFFFFFFFFL) != m_entry.Crc && m_entry.Crc != -1)
			{
				throw new ZipException(StringDecoder.DecodeString("ᒬᒻᒬᒉᓖᓒᓜᓖᓊᓝᓌᓑ"));
			}

			m_inputBuffer.Reset();
			// Clearing the entry here stops GetNextEntry from calling CloseEntry on a finished
			// entry.
			this.m_entry = null;
		}
		return len;
	}

	/// <summary>
	/// Closes the zip input stream
	/// </summary>
	public override void Close()
	{
		base.Close();
		// A null checksum marks the stream as closed for later calls.
		m_inputBuffer = null;
		m_entry = null;
	}
}


///<summary>
/// An output stream that compresses into the zip format.
///</summary>
public partial class ZipOutputStream : DeflaterOutputStream
{		
	private const int STORED = 0;
	private const int DEFLATED = 8;

	private int m_size;
	private ArrayList m_entries = new ArrayList();
	private Crc32 m_crc = new Crc32();
	private ZipEntry m_curEntry = null;

	private int m_offset = 0;
	private byte[] m_comment = new byte[0];
	private int m_defaultMethod = DEFLATED;
	private bool m_isSizeComputed = false;
	private long m_headerPosition = -1;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="baseOutputStream"></param>
	public ZipOutputStream(Stream baseOutputStream) : base(baseOutputStream, new Deflater(Deflater.DEFAULT_COMPRESSION, true))
	{
	}

	/// <summary>
	/// Sets optional comment for the entire zipfile.
	/// </summary>
	/// <exception cref="ArgumentException">
	/// if the comment is too long.
	/// </exception>
	public void SetComment(string comment)
	{
		byte[] commentBytes = ZipEncoding.ConvertToArray(comment);
		// The length is checked in encoded bytes, so the comment can be at most 65535 bytes.
		if (commentBytes.Length > 0xFFFF)
		{
			throw new ArgumentException(StringDecoder.DecodeString("ᒬᓘᓖᓖᓎᓗᓝᒉᓝᓘᓘᒉᓕᓘᓗᓐᒗ"));
		}

		m_comment = commentBytes;
	}

	///<summary>
	/// Compression method.  Only DEFLATED and STORED are supported.
	///</summary>
	public void SetMethod(int method)
	{
		switch (method)
		{
			case STORED:
			case DEFLATED:
				m_defaultMethod = method;
				return;
		}

		throw new ArgumentException(StringDecoder.DecodeString("ᒶᓎᓝᓑᓘᓍᒉᓗᓘᓝᒉᓜᓞᓙᓙᓘᓛᓝᓎᓍᒗ"));
	}

	///<summary>
	/// Sets the compression level.
	///</summary>
	public void SetLevel(int level)
	{
		Def.SetLevel(level);
	}
	
	/// <summary>
	/// Little-endian: low byte first.
	/// </summary>
	private void WriteShortLe(int val)
	{
		baseOutputStream.WriteByte((byte)val);
		baseOutputStream.WriteByte((byte)(val >> 8));
	}
	
	private void WriteIntLe(int val)
	{
		WriteShortLe(val);
		WriteShortLe(val >> 16);
	}
	
	/// <summary>
	/// The low 32 bits are written first.
	/// </summary>
	private void WriteLongLe(long val)
	{
		WriteIntLe((int)val);
		WriteIntLe((int)(val >> 32));
	}

	///<summary>
	/// Whether the underlying stream can seek.
	///</summary>
	public bool IsSeekable
	{
		get
		{
			return baseOutputStream.CanSeek;
		}
	}
}

///<summary>
/// Thrown during the creation of or reading a zip Exception. Explicit
/// exception during reading of zip file might be a good idea.
///</summary>
public class ZipException : Exception
{
	///<summary>
	/// Constructor
	///</summary>
	public ZipException() : base()
	{
	}

	///<summary>
	/// Constructor
	///</summary>
	///<param name="msg">
	/// The ZipException message
	///</param>
	public ZipException(string msg) : base(msg)
	{
	}
}

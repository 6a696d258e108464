using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Selteza.Common
{
	/// <summary>
	/// A stream that inflates the data read from its base stream, with the zip (PKWARE) decryption
	/// that ZipInputStream uses for encrypted entries.
	/// </summary>
	public class InflaterInputStream : Stream
	{
		protected Stream m_baseInputStream;
		protected byte[] m_buffer = new byte[4096];
		/// <summary>How many bytes the last fill put into m_buffer</summary>
		protected int m_bytesRead;
		/// <summary>The compressed bytes of the current entry not yet handed on</summary>
		protected long m_compressedSize;
		/// <summary>The 12-byte encryption header of the current entry; null when it is not encrypted</summary>
		protected byte[] m_cryptBuffer;
		private uint[] keys;

		protected readonly Inflater Inf;

		public InflaterInputStream(Stream baseInputStream, Inflater inflater)
		{
			m_baseInputStream = baseInputStream;
			Inf = inflater;
		}

		/// <summary>1 until the inflater has finished, then 0</summary>
		public virtual int Available
		{
			get { return Inf.IsFinished ? 0 : 1; }
		}

		// refills m_buffer from the base stream and hands it to the inflater
		protected void Fill()
		{
			m_bytesRead = m_baseInputStream.Read(m_buffer, 0, m_buffer.Length);
			if (m_cryptBuffer != null)
			{
				DecryptBlock(m_buffer, 0, (int)Math.Min(m_compressedSize - Inf.TotalIn, m_bytesRead));
			}

			if (m_bytesRead <= 0)
			{
				throw new ZipException("Deflated stream ends early.");
			}

			Inf.SetInput(m_buffer, 0, m_bytesRead);
		}

		public override int Read(byte[] b, int off, int len)
		{
			for (;;)
			{
				int count = Inf.Inflate(b, off, len);
				if (count > 0)
				{
					return count;
				}

				if (Inf.IsNeedingDictionary)
				{
					throw new ZipException("Need a dictionary");
				}
				else if (Inf.IsFinished)
				{
					return 0;
				}
				else if (Inf.IsNeedingInput)
				{
					Fill();
				}
				else
				{
					throw new InvalidOperationException("Inflater neither finished nor needing input");
				}
			}
		}

		/// <summary>
		/// Skips up to n bytes of the base stream, returning how many were skipped.
		/// </summary>
		public long Skip(long n)
		{
			byte[] tmp = new byte[(int)Math.Min(n, 2048)];
			return m_baseInputStream.Read(tmp, 0, tmp.Length);
		}

		protected void InitializePassword(string password)
		{
			keys = new uint[] { 0x12345678, 0x23456789, 0x34567890 };
			foreach (char c in password)
			{
				UpdateKeys((byte)c);
			}
		}

		protected void DecryptBlock(byte[] buf, int off, int len)
		{
			for (int i = off; i < off + len; i++)
			{
				uint temp = (keys[2] & 0xFFFF) | 2;
				buf[i] ^= (byte)((temp * (temp ^ 1)) >> 8);
				UpdateKeys(buf[i]);
			}
		}

		private void UpdateKeys(byte ch)
		{
			keys[0] = Crc32.ComputeCrc32(keys[0], ch);
			keys[1] = keys[1] + (byte)keys[0];
			keys[1] = keys[1] * 134775813 + 1;
			keys[2] = Crc32.ComputeCrc32(keys[2], (byte)(keys[1] >> 24));
		}

		public override void Close()
		{
			m_baseInputStream.Close();
			base.Close();
		}

		public override bool CanRead { get { return m_baseInputStream.CanRead; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return false; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public override void Flush() { }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
	}
}

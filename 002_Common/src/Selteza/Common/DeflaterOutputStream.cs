/*
 * Wraps an output stream so written bytes are passed through a SharpZipLib Deflater and the
 * compressed output goes to the base stream. Write feeds input and drains what is ready, and
 * Finish ends the data, which Close calls before closing the base stream.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Selteza.Common
{
	/// <summary>
	/// A stream that deflates what is written to it into its base stream
	/// </summary>
	public class DeflaterOutputStream : Stream
	{
		protected Stream baseOutputStream;
		protected readonly Deflater Def;
		/// <summary>
		/// One 4096-byte scratch buffer is reused for every chunk of compressed output.
		/// </summary>
		private readonly byte[] buffer = new byte[4096];

		public DeflaterOutputStream(Stream baseOutputStream, Deflater deflater)
		{
			this.baseOutputStream = baseOutputStream;
			Def = deflater;
		}

		// writes out what the deflater has ready
		protected void Deflate()
		{
			// Output is drained until the deflater asks for more input, and a zero-byte result
			// also ends the loop.
			while (!Def.IsNeedingInput)
			{
				int count = Def.Deflate(buffer, 0, buffer.Length);
				if (count <= 0)
				{
					break;
				}
				baseOutputStream.Write(buffer, 0, count);
			}
		}

		public override void Write(byte[] b, int off, int len)
		{
			Def.SetInput(b, off, len);
			Deflate();
		}

		/// <summary>
		/// Ends the deflated data and writes out the rest of it.
		/// </summary>
		public virtual void Finish()
		{
			Def.Finish();
			// After Finish, the deflater is drained until it reports that all compressed data has
			// been produced.
			while (!Def.IsFinished)
			{
				int count = Def.Deflate(buffer, 0, buffer.Length);
				if (count <= 0)
				{
					break;
				}
				baseOutputStream.Write(buffer, 0, count);
			}
		}

		public override void Close()
		{
			// Finish has to run before the base stream is closed, or the final compressed bytes
			// would have nowhere to go.
			Finish();
			baseOutputStream.Close();
			base.Close();
		}

		public override void Flush()
		{
			baseOutputStream.Flush();
		}

		public override bool CanRead { get { return false; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return baseOutputStream.CanWrite; } }
		public override long Length { get { return baseOutputStream.Length; } }
		/// <summary>
		/// Length and Position report the base stream, so they count compressed bytes, not bytes
		/// written here.
		/// </summary>
		public override long Position { get { return baseOutputStream.Position; } set { throw new NotSupportedException(); } }
		public override int Read(byte[] b, int off, int len) { throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
	}
}

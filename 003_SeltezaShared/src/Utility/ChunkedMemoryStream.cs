using Selteza.Shared.Extensions;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Selteza.Shared.Utility
{
	/// <summary>
	/// This is much like MemoryStream, but does not need to reallocate its blocks when appending capacity.
	/// 
	/// When the instance is disposed, the blocks are returned to the memory pool for re-use.
	/// This is useful when doing a large amount of stream related operations and wanting to avoid ever increasing
	/// dirty memory consumption that exclusively grows.
	/// </summary>
	public class ChunkedMemoryStream : Stream
	{
		// default block size
		const int BLOCK_SIZE = 256;

		private readonly List<Chunk> blockBuffers = new List<Chunk>();

		// total capacity of all the blocks
		private int capacity;

		// Length of the logical data
		int accessedLength;

		// reference to our current block
		Chunk block;

		// Position in the current block
		int blkPosition;

		// the block we are currently on
		private int blockCurrent;

		private bool disposed;
		private const bool isReadable = true;
		private const bool isSeekable = true;
		private const bool isWriteable = true;

		/// <summary>
		/// Resilient MemoryStream
		/// </summary>
		public ChunkedMemoryStream()
		{
			// allocate the first block
			NewBlock(BLOCK_SIZE);

			// our current block is the first block
			block = blockBuffers[blockCurrent];
		}


		/// <summary>
		/// Flush the stream
		/// </summary>
		public override void Flush()
		{
		}

		/// <summary>
		/// Set the absolute position. This position works across all memory blocks, not within one
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			switch (origin)
			{
				case SeekOrigin.Begin:
					Position = offset;
					break;

				case SeekOrigin.Current:
					Position = Position + offset;
					break;

				case SeekOrigin.End:
					Position = (Length) + offset;
					break;

				default:
					throw new ArgumentException("origin '{0}' is an unexpected value", nameof(origin));
			}

			return Position;
		}

		/// <summary>
		/// Set the absolute length of the data. 
		/// </summary>
		public override void SetLength(long value)
		{
			// position to the end
			Position = value;

			accessedLength = (int) value;
		}

		/// <summary>
		/// Write a single byte to the current block
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public override void WriteByte(byte value)
		{
			// See if we are at the end of the current block and need to advance
			if (blkPosition >= block.Data.Length)
			{
				AppendCapacity(1);

				// next block
				blockCurrent++;

				// rise
				block = blockBuffers[blockCurrent];

				// reset to beginning of new block
				blkPosition = 0;
			}

			// write data
			block.Data[blkPosition++] = value;
		}

		/// <summary>
		/// Ensure the blocks have capacity for the specified number of bytes beyond the current position
		/// </summary>
		/// <param name="add"></param>
		private void AppendCapacity(int add)
		{
			EnsureCapacity(GetPosition() + add);
		}

		/// <summary>
		/// Read a single byte from the current block
		/// </summary>
		public override int ReadByte()
		{
			if (blkPosition < block.Data.Length)
			{
				return block.Data[blkPosition++];
			}

			// Check end of data, and report it
			if (blockCurrent >= blockBuffers.Count - 1)
			{
				// EOF
				return -1;
			}

			blockCurrent++;
			block = blockBuffers[blockCurrent];

			// skip the first byte which was the read
			blkPosition = 1;

			// return the first byte
			return block.Data[0];
		}

		/// <summary>
		/// Read the specified number of bytes starting at the current position
		/// </summary>
		public override int Read(byte[] data, int offset, int count)
		{
			// amount to return
			int RetVal = 0;

			// Do forever ( break at end of FO)
			while (count > 0)
			{
				// amount that is "available"
				int Han = accessedLength - GetPosition();

				// If none, we are done, we are at the end
				if (0 == Han)
				{
					break;
				}

				// amount in block we have left
				int Avail = block.Data.Length - blkPosition;

				// if at the end, need to advance 
				if (Avail <= 0)
				{
					blockCurrent++;

					// rise
					block = blockBuffers[blockCurrent];

					// reset to beginning of new block
					blkPosition = 0;
				}
				else
				{
					// amount to write out
					int cnt = count;

					// if more than we have ...
					if (cnt > Avail)
					{
						cnt = Avail;
					}

					// If more than is available to us, reset
					if (cnt > Han)
					{
						cnt = Han;
					}

					// Write out the data
					Buffer.BlockCopy(block.Data, blkPosition, data, offset, cnt);

					// update
					offset += cnt;
					count -= cnt;
					blkPosition += cnt;
					RetVal += cnt;

					// if done, exit loop
					if (0 == count)
					{
						break;
					}
				}
			}

			// return amount read
			return RetVal;
		}

		/// <summary>
		/// Write the specified number of bytes
		/// </summary>
		public override void Write(byte[] data, int offset, int count)
		{
			AppendCapacity(count);

			// Do forever ( break at end of FO)
			while (count > 0)
			{
				// amount in block we have left
				int Avail = block.Data.Length - blkPosition;

				// if at the end, need to advance 
				if (Avail <= 0)
				{
					blockCurrent++;

					// rise up the block
					block = blockBuffers[blockCurrent];

					// reset to beginning of new block
					blkPosition = 0;
				}
				else
				{
					// amount to write out
					int cnt = count;

					// if more than we have ...
					if (cnt > Avail)
					{
						cnt = Avail;
					}

					// Write out the data
					Buffer.BlockCopy(data, offset, block.Data, blkPosition, cnt);

					// update
					offset += cnt;
					count -= cnt;
					blkPosition += cnt;

					// previously accessed up to this point
					int Acc = ((int) Position);

					// if we are at a new point, remember it
					if (accessedLength < Acc)
					{
						accessedLength = Acc;
					}
				}
			}
		}

		/// <summary>
		/// Indicates if the stream can be read
		/// </summary>
		public override bool CanRead =>
			isReadable;

		/// <summary>
		/// Indicates if the stream can be seeked
		/// </summary>
		public override bool CanSeek =>
			isSeekable;

		/// <summary>
		/// Indicates if the stream can be written
		/// </summary>
		public override bool CanWrite =>
			isWriteable;

		/// <summary>
		/// Length of the stream
		/// </summary>
		public override long Length
		{
			get
			{
				// have we written beyond our initial point of data
				if (Position > accessedLength)
				{
					accessedLength = (int) Position;
				}

				// return the result
				return accessedLength;
			}
		}

		/// <summary>
		/// Get the current position within the stream. 
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private int GetPosition() =>
			(block.Offset + blkPosition);

		/// <summary>
		/// Gets or sets the current position in the stream.
		/// </summary>
		public override long Position
		{
			get => GetPosition();

			set
			{
				// remember our accessed length
				if (accessedLength < GetPosition())
				{
					accessedLength = GetPosition();
				}

				// setup is in int32
				int setup = (int) value;

				if (setup < 0)
				{
					throw new ArgumentException("attempt to see before beginning of stream");
				}

				// trying to access beyond current capacity
				if (setup > accessedLength)
				{
					EnsureCapacity(setup);
					SetBlockByPosition(accessedLength);

					// zero out the new area up to where we are writing
					while (GetPosition() < setup)
					{
						WriteByte(0);
					}

					return; // done
				}

				SetBlockByPosition(setup);
			}
		}

		/// <summary>
		/// Moves to a position where we can write (Block and Index) to the seeked position
		/// </summary>
		private void SetBlockByPosition(int setup)
		{
			// reset....
			blockCurrent = 0;

			while (true)
			{
				// Rise up. move forward the block and position
				block = blockBuffers[blockCurrent];

				blkPosition = setup - block.Offset;
				if (blkPosition <= block.Data.Length)
				{
					break;
				}

				blockCurrent++;
			}
		}

		/// <summary>
		/// Dispose of self
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && !disposed)
			{
				disposed = true;

				foreach(var buffer in blockBuffers)
				{
					Free(buffer);
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Ensures that the stream has at least the specified capacity
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void EnsureCapacity(int capacity)
		{
			if (this.capacity < capacity)
			{
				NewBlock(capacity - this.capacity);
			}
		}

		/// <summary>
		/// Allocate a block at least the size specified
		/// </summary>
		private void NewBlock(int blockSize)
		{
			// start off with block size being sufficient to contain a default block, using CLS memory stream....

			const int CLS_DEFAULT_BLOCK = 0x100;

			var last = blockBuffers.Count == 0 ? CLS_DEFAULT_BLOCK : blockBuffers.Last().Data.Length;

			// If the length suggested is less than two times the prevoius block, jack the size
			if (blockSize < (last * 2))
			{
				blockSize = last * 2;
			}

			var newBlock = new Chunk
			{
				Offset = capacity,
				Data = ArrayPool<byte>.Shared.Rent(blockSize)
			};

			blockBuffers.Add(newBlock);

			// expand capacity
			capacity += newBlock.Data.Length;
		}

		/// <summary>
		/// Free up block memory
		/// </summary>
		private void Free(Chunk blk)
		{
			ArrayPool<byte>.Shared.Return(blk.Data);
			blk.Data = null;
		}


		/// <summary>
		/// Converts to an array
		/// </summary>
		public byte[] ToArray()
		{
			long previousPosition = Position;
			Position = 0;

			byte[] newArray = new byte[Length];
			Read(newArray, 0, newArray.Length);

			Position = previousPosition;
			return newArray;
		}

		/// <summary>
		/// Append a string to the stream
		/// </summary>
		public void WriteChars(ReadOnlySpan<char> value)
		{
			var span = value;
			for (int i = 0; i < span.Length; i++)
			{
				var c = span[i];
				WriteByte((byte) c);
			}
		}

		/// <summary>
		/// Converts to a string
		/// </summary>
		public override string ToString() =>
			Encoding.UTF8.GetString(ToArray());

		/// <summary>
		/// write out the buffer to the file stream
		/// </summary>
		public void SaveToFile(FileStream fs)
		{
			using (MemoryStream ms = new MemoryStream(ToArray()))
			{
				ms.WriteTo(fs);
			}
		}

		/// <summary>
		/// A block of memory and its absolute offset within the stream
		/// </summary>
		private struct Chunk
		{
			public int Offset;
			public byte[] Data;
		}
	}
}

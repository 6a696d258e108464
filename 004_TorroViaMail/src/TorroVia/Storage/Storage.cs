using System;
using System.IO;

namespace TorroVia.Storage
{
	/// <summary>Makes the storage units that hold message and part bodies.</summary>
	public interface IStorageProvider
	{
		/// <summary>Returns a new empty unit; a null name lets the provider pick one.</summary>
		StorageUnit GetStorageUnit(string name);
	}

	/// <summary>A read/write stream that holds one body, over the provider's backing stream.</summary>
	public class StorageUnit : Stream
	{
		readonly Stream _inner;

		public StorageUnit(Stream inner)
		{
			_inner = inner;
		}

		public override bool CanRead => _inner.CanRead;
		public override bool CanSeek => _inner.CanSeek;
		public override bool CanWrite => _inner.CanWrite;
		public override long Length => _inner.Length;
		public override long Position { get => _inner.Position; set => _inner.Position = value; }
		public override void Flush() => _inner.Flush();
		public override int Read(byte[] buffer, int offset, int count) => _inner.Read(buffer, offset, count);
		public override long Seek(long offset, SeekOrigin origin) => _inner.Seek(offset, origin);
		public override void SetLength(long value) => _inner.SetLength(value);
		public override void Write(byte[] buffer, int offset, int count) => _inner.Write(buffer, offset, count);

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>Keeps bodies in memory.</summary>
	public class MemoryStorageProvider : IStorageProvider
	{
		public StorageUnit GetStorageUnit(string name)
		{
			return new StorageUnit(new MemoryStream());
		}
	}

	/// <summary>Keeps bodies in files of a directory (named, or a new unique name).</summary>
	public class FileStorageProvider : IStorageProvider
	{
		readonly string _directory;

		public FileStorageProvider(string directory)
		{
			_directory = directory;
			Directory.CreateDirectory(directory);
		}

		public StorageUnit GetStorageUnit(string name)
		{
			string path = Path.Combine(_directory, name ?? Guid.NewGuid().ToString("N") + ".msg");
			return new StorageUnit(new FileStream(path, FileMode.Create, FileAccess.ReadWrite));
		}
	}
}

using System;
using Selteza.Common;

// The entry writing of ZipOutputStream (ZipDotNet.cs): local headers, entry data and the central
// directory.
public partial class ZipOutputStream
{
	/// <summary>
	/// Starts a new entry; it takes what is written until the next PutNextEntry, CloseEntry or Finish.
	/// A stored entry on a stream that can't seek needs its Size and Crc set beforehand.
	/// </summary>
	public void PutNextEntry(ZipEntry entry)
	{
		if (m_entries == null)
		{
			throw new InvalidOperationException("ZipOutputStream was finished");
		}

		if (m_curEntry != null)
		{
			CloseEntry();
		}

		int method = entry.CompressionMethod == -1 ? m_defaultMethod : entry.CompressionMethod;
		// Bit 11: the name is UTF-8. Bit 3: CRC and sizes follow the data in a data descriptor.
		int flags = 0x800;
		m_isSizeComputed = method == DEFLATED || entry.Size < 0 || entry.Crc < 0;
		if (m_isSizeComputed && !IsSeekable)
		{
			if (method == STORED)
			{
				throw new ZipException("A stored entry needs its size and CRC on a stream that can't seek");
			}
			flags |= 8;
		}

		entry.CompressionMethod = method;
		entry.Flags = flags;
		entry.Offset = m_offset;

		byte[] name = ZipEncoding.ConvertToArray(entry.Name);
		byte[] extra = entry.ExtraData ?? new byte[0];

		WriteIntLe(0x04034b50);
		WriteShortLe(entry.Version);
		WriteShortLe(flags);
		WriteShortLe(method);
		WriteIntLe((int)entry.DosTime);
		m_headerPosition = IsSeekable ? baseOutputStream.Position : -1;
		bool known = !m_isSizeComputed;
		WriteIntLe(known ? (int)entry.Crc : 0);
		WriteIntLe(known ? (int)entry.Size : 0);
		WriteIntLe(known ? (int)entry.Size : 0);
		WriteShortLe(name.Length);
		WriteShortLe(extra.Length);
		baseOutputStream.Write(name, 0, name.Length);
		baseOutputStream.Write(extra, 0, extra.Length);
		m_offset += 30 + name.Length + extra.Length;

		if (method == DEFLATED)
		{
			Def.Reset();
		}
		m_crc.Reset();
		m_size = 0;
		m_curEntry = entry;
		m_entries.Add(entry);
	}

	/// <summary>
	/// Writes entry data
	/// </summary>
	public override void Write(byte[] b, int off, int len)
	{
		if (m_curEntry == null)
		{
			throw new InvalidOperationException("No open entry");
		}

		m_crc.Update(b, off, len);
		m_size += len;
		if (m_curEntry.CompressionMethod == DEFLATED)
		{
			base.Write(b, off, len);
		}
		else
		{
			baseOutputStream.Write(b, off, len);
		}
	}

	/// <summary>
	/// Ends the current entry, recording its CRC and sizes
	/// </summary>
	public void CloseEntry()
	{
		if (m_curEntry == null)
		{
			throw new InvalidOperationException("No open entry");
		}

		long compressed = m_size;
		if (m_curEntry.CompressionMethod == DEFLATED)
		{
			base.Finish();
			compressed = Def.TotalOut;
		}

		if ((m_curEntry.Size >= 0 && m_curEntry.Size != m_size) || (m_curEntry.Crc >= 0 && m_curEntry.Crc != m_crc.Value && !m_isSizeComputed))
		{
			throw new ZipException("Entry size or CRC differ from those set: " + m_curEntry.Name);
		}

		m_curEntry.Size = m_size;
		m_curEntry.CompressedSize = compressed;
		m_curEntry.Crc = m_crc.Value;
		m_offset += (int)compressed;

		if (m_isSizeComputed)
		{
			if ((m_curEntry.Flags & 8) != 0)
			{
				WriteIntLe(0x08074b50);
				WriteIntLe((int)m_curEntry.Crc);
				WriteIntLe((int)compressed);
				WriteIntLe(m_size);
				m_offset += 16;
			}
			else
			{
				long end = baseOutputStream.Position;
				baseOutputStream.Seek(m_headerPosition, System.IO.SeekOrigin.Begin);
				WriteIntLe((int)m_curEntry.Crc);
				WriteIntLe((int)compressed);
				WriteIntLe(m_size);
				baseOutputStream.Seek(end, System.IO.SeekOrigin.Begin);
			}
		}

		m_curEntry = null;
	}

	/// <summary>
	/// Ends the last entry and writes the central directory. Close calls it.
	/// </summary>
	public override void Finish()
	{
		if (m_entries == null)
		{
			return;
		}

		if (m_curEntry != null)
		{
			CloseEntry();
		}

		int start = m_offset;
		int size = 0;
		foreach (ZipEntry entry in m_entries)
		{
			byte[] name = ZipEncoding.ConvertToArray(entry.Name);
			byte[] extra = entry.ExtraData ?? new byte[0];
			WriteIntLe(0x02014b50);
			WriteShortLe(20);
			WriteShortLe(entry.Version);
			WriteShortLe(entry.Flags);
			WriteShortLe(entry.CompressionMethod);
			WriteIntLe((int)entry.DosTime);
			WriteIntLe((int)entry.Crc);
			WriteIntLe((int)entry.CompressedSize);
			WriteIntLe((int)entry.Size);
			WriteShortLe(name.Length);
			WriteShortLe(extra.Length);
			WriteShortLe(0);
			WriteShortLe(0);
			WriteShortLe(0);
			WriteIntLe(0);
			WriteIntLe((int)entry.Offset);
			baseOutputStream.Write(name, 0, name.Length);
			baseOutputStream.Write(extra, 0, extra.Length);
			size += 46 + name.Length + extra.Length;
		}

		WriteIntLe(0x06054b50);
		WriteShortLe(0);
		WriteShortLe(0);
		WriteShortLe(m_entries.Count);
		WriteShortLe(m_entries.Count);
		WriteIntLe(size);
		WriteIntLe(start);
		WriteShortLe(m_comment.Length);
		baseOutputStream.Write(m_comment, 0, m_comment.Length);
		baseOutputStream.Flush();
		m_entries = null;
	}
}

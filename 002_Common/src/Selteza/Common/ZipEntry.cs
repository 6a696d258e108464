using System;

namespace Selteza.Common
{
	/// <summary>
	/// An entry of a zip file, as ZipInputStream reads it and ZipOutputStream writes it
	/// </summary>
	public class ZipEntry
	{
		private byte[] extra;

		public ZipEntry(string name)
		{
			Name = name;
			Crc = -1;
			Size = -1;
			CompressedSize = -1;
			CompressionMethod = -1;
			Version = 20;
			DateTime = DateTime.Now;
		}

		public string Name { get; private set; }

		public bool IsCrypted { get; set; }

		/// <summary>The version needed to extract</summary>
		public int Version { get; set; }

		/// <summary>0 = stored, 8 = deflated, -1 = the stream's default</summary>
		public int CompressionMethod { get; set; }

		/// <summary>-1 when not known</summary>
		public long Crc { get; set; }

		public long Size { get; set; }

		public long CompressedSize { get; set; }

		/// <summary>The modification time in MS-DOS form (date in the high word, time in the low)</summary>
		public long DosTime { get; set; }

		/// <summary>The modification time, through DosTime</summary>
		public DateTime DateTime
		{
			get
			{
				int sec = 2 * (int)(DosTime & 0x1f);
				int min = (int)((DosTime >> 5) & 0x3f);
				int hour = (int)((DosTime >> 11) & 0x1f);
				int day = (int)((DosTime >> 16) & 0x1f);
				int month = (int)((DosTime >> 21) & 0xf);
				int year = (int)((DosTime >> 25) & 0x7f) + 1980;
				return new DateTime(year, Math.Max(month, 1), Math.Max(day, 1), hour, min, Math.Min(sec, 59));
			}
			set
			{
				DosTime = (uint)((Math.Max(value.Year, 1980) - 1980) << 25 | value.Month << 21 | value.Day << 16
					| value.Hour << 11 | value.Minute << 5 | value.Second >> 1);
			}
		}

		public byte[] ExtraData
		{
			get { return extra; }
		}

		public void SetExtra(byte[] data)
		{
			extra = data;
		}

		/// <summary>The general purpose flags ZipOutputStream wrote for this entry</summary>
		internal int Flags { get; set; }

		/// <summary>Where ZipOutputStream wrote the local header of this entry</summary>
		internal long Offset { get; set; }
	}
}

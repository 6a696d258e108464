namespace Selteza.Common
{
	/// <summary>
	/// The CRC-32 of the zip format (polynomial 0xEDB88320)
	/// </summary>
	public class Crc32 : IChecksum
	{
		private static readonly uint[] table = CreateTable();
		private uint crc;

		private static uint[] CreateTable()
		{
			uint[] result = new uint[256];
			for (uint n = 0; n < 256; n++)
			{
				uint c = n;
				for (int k = 0; k < 8; k++)
				{
					c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
				}
				result[n] = c;
			}
			return result;
		}

		/// <summary>
		/// Adds one byte to a running (not inverted) CRC register, as the zip encryption keys use it.
		/// </summary>
		public static uint ComputeCrc32(uint oldCrc, byte value)
		{
			return table[(oldCrc ^ value) & 0xFF] ^ (oldCrc >> 8);
		}

		public long Value
		{
			get { return crc; }
		}

		public void Reset()
		{
			crc = 0;
		}

		public void Update(int bval)
		{
			crc = ~ComputeCrc32(~crc, (byte)bval);
		}

		public void Update(byte[] buffer)
		{
			Update(buffer, 0, buffer.Length);
		}

		public void Update(byte[] buf, int off, int len)
		{
			uint c = ~crc;
			for (int i = off; i < off + len; i++)
			{
				c = ComputeCrc32(c, buf[i]);
			}
			crc = ~c;
		}
	}
}

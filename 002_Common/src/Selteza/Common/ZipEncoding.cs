using System.Text;

namespace Selteza.Common
{
	/// <summary>
	/// Converts the names and comments of zip entries; they are stored as UTF-8.
	/// </summary>
	public static class ZipEncoding
	{
		public static string ConvertToString(byte[] data)
		{
			return Encoding.UTF8.GetString(data);
		}

		public static byte[] ConvertToArray(string value)
		{
			return Encoding.UTF8.GetBytes(value);
		}
	}
}

using System.IO;

namespace Selteza.Common
{
	/// <summary>
	/// Builds zip entries from files
	/// </summary>
	public static class ZipUtility
	{
		/// <summary>
		/// Makes an entry named entryName for the file at source, dated as the file, and hands back
		/// the file's bytes as its content.
		/// </summary>
		public static ZipEntry CreateEntry(string source, string entryName, out byte[] content)
		{
			content = File.ReadAllBytes(source);
			ZipEntry entry = new ZipEntry(entryName);
			entry.DateTime = File.GetLastWriteTime(source);
			return entry;
		}
	}
}

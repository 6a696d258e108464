using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Selteza.Shared.Extensions;

namespace Selteza.Shared.Utility
{
	/// <summary>
	/// Locates files directly or in the directories of the system path
	/// </summary>
	public static class FileLocator
	{
		/// <summary>
		/// Check if the file can be found directly or on the path
		/// </summary>
		/// <param name="lookup"></param>
		/// <returns></returns>
		public static bool IsOnPath(string lookup)
		{
			return FindOnPath(lookup) != null;
		}

		/// <summary>
		/// Find the full path of the file, checking it directly and then each directory of the path
		/// </summary>
		/// <param name="lookup"></param>
		/// <returns></returns>
		public static string FindOnPath(string lookup)
		{
			if (File.Exists(lookup))
			{
				return Path.GetFullPath(lookup);
			}

			foreach (string indir in Environment.GetEnvironmentVariable("path").Split(';'))
			{
				string checkType = Path.Combine(indir, lookup);

				// check it
				if (File.Exists(checkType))
				{
					return checkType;
				}
			}

			return null;
		}
	}
}

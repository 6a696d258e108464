using System;
using System.Diagnostics;
using System.IO;
using Selteza.Common;
using System.Security.Cryptography;


/// <summary>
/// File and folder helpers.
/// </summary>
public class FileUtil
{
	/// <summary>
	/// Notifies when a file is copied
	/// </summary>
	public static event EventHandler Finished;

	public FileUtil()
	{
	}

	/// <summary>
	/// copies a directory recursively
	/// </summary>
	public static void CopyDirectory(string source, string destination, bool overwrite)
	{
		// Copies files and subfolders. Finished is raised once per copied file, so files skipped
		// because they exist raise nothing.
		DirectoryInfo sourceInfo = new DirectoryInfo(source);

		// create the directory
		
		Directory.CreateDirectory(destination);

		foreach (FileSystemInfo item in sourceInfo.GetFileSystemInfos() )
		{
			string target = Path.Combine(destination, item.Name);

			// copy a file
			if (item is FileInfo)
			{
				if (File.Exists(target) && !overwrite)
					continue;

				// Read-only or hidden attributes make File.Copy refuse to overwrite, so they are
				// cleared first.
				if (File.Exists(target))
				{
					// BRK 23937 - File System Errors
					// Clear readonly and hidden info so the existing file can be overwritten.
					FileAttributes attributes = File.GetAttributes(target);
					if ( (attributes & FileAttributes.ReadOnly) != 0)
					{
						attributes &= ~(FileAttributes.ReadOnly);
						File.SetAttributes(target, attributes);
					}
					// attributes already has ReadOnly cleared, so this second write keeps it
					// cleared.
					if ( (attributes & FileAttributes.Hidden) != 0)
					{
						attributes &= ~(FileAttributes.Hidden);
						File.SetAttributes(target, attributes);
					}
				}

				File.Copy(item.FullName, target, overwrite);

				// notify
				if (Finished != null)
					Finished(null, EventArgs.Empty);
			}
			// copy a directory recursively
			else
			{
				Directory.CreateDirectory(target);
				CopyDirectory(item.FullName, target, overwrite);
			}
		}
	}

	/// <summary>
	/// copy a directory recursively; existing files are kept
	/// </summary>
	public static void CopyDirectory(string source, string destination)
	{
		// call version with 3-parms and overwrite = false
		CopyDirectory(source, destination, false);
	}

	/// <summary>
	/// Counts the # of files in a directory (optionally recursing)
	/// </summary>
	public static int CountFiles(string path, bool recurse)
	{
		// make sure the directory exists
		if (!Directory.Exists(path))
		{
			// A missing folder counts as 0 rather than throwing.
			return 0;
		}

		// to hold the count
		int count = 0;

		DirectoryInfo directory = new DirectoryInfo(path);



		// count all the content
		foreach (FileSystemInfo item in directory.GetFileSystemInfos() )
		{
			// count a file
			if (item is FileInfo)
			{
				// Only files are counted; folders themselves add nothing.
				count++;
			}
			// count a directory recursively
			else if(recurse)
			{
				count += CountFiles(item.FullName, recurse);
			}
		}

		return count;
	}

	/// <summary>
	/// Reads the text of a file
	/// </summary>
	public static string ReadAllText(string fileName)
	{
		string text = String.Empty;

		// read the contents
		using ( Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
		using (StreamReader reader = new StreamReader(stream))
		{
			text = reader.ReadToEnd();
		}

		return text;
	}

	/// <summary>
	/// builds a physical file from a stream
	/// </summary>
	public static void SaveStream(string fileName, Stream content)
	{
		// create the file
		using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
		{
			// write out the content
			byte[] buffer = new byte[4096];
			int read = 0;
			while ((read = content.Read(buffer, 0, buffer.Length)) > 0)
			{
				file.Write(buffer, 0, read);
			}
		}
	}

	/// <summary>
	/// Zips a file or a folder into a file
	/// </summary>
	public static void CreateZipFile(string source, string zipFile)
	{
		// Writes a single entry. The last write is clamped, so 5000 bytes go out as 2048, 2048 and
		// 904.
		using (FileStream file = File.Create(zipFile))
		using (ZipOutputStream zip = new ZipOutputStream(file))
		{
			// set the compression level
			zip.SetLevel(6);

			// get the contents as bytes
			byte[] content;
			ZipEntry entry = ZipUtility.CreateEntry(source, Path.GetFileName(source), out content);
			zip.PutNextEntry(entry);

			// write the content
			int position = 0, chunk = 2048;
			while (position < content.Length)
			{
				// write, makeing sure that if the number remaining is 
				// less than our default amount, that we just write that
				zip.Write(content, position, Math.Min(content.Length - position, chunk));

				// mark the spot
				position += chunk;
			}
		}
	}

	/// <summary>
	/// unzips a file into a folder
	/// </summary>
	public static void ExtractZipFile(string zipFile, string destination)
	{
		// crack the stream
		ExtractZip(File.OpenRead(zipFile), destination);
	}

	/// <summary>
	/// Unzips a file in the form of a stream into a directory
	/// </summary>
	public static void ExtractZip(Stream zipStream, string destination)
	{
		// open the zip 
		using (ZipInputStream zip = new ZipInputStream(zipStream))
		{
			// loop until no more entries remain
			ZipEntry entry;
			// GetNextEntry returns null at the central directory and closes the zip stream.
			while ((entry = zip.GetNextEntry()) != null)
			{
				// make sure the folder exists
				string target = GetEntryPath(destination, entry.Name);
				Directory.CreateDirectory(Path.GetDirectoryName(target));

				// if the name is not empty, then write to it
				if (Path.GetFileName(target) != String.Empty)
				{
					// open the new file
					using (FileStream file = new FileStream(target, FileMode.Create))
					{
						// read and copy
						int read = 2048;
						byte[] buffer = new byte[2048];
						while(true)
						{
							read = zip.Read(buffer, 0, buffer.Length);
							if(read <= 0)
							{
								break;
							}

							file.Write(buffer, 0, read);
						}
					}
				}
			}
		}
	}

	// resolves the full path of a zip entry below the destination folder
	private static string GetEntryPath(string destination, string entryName)
	{
		// An empty destination means the current folder. The trailing separator stops "C:\out"
		// from also accepting "C:\outside\x".
		string root = Path.GetFullPath(destination == String.Empty ? "." : destination);
		if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
		{
			root += Path.DirectorySeparatorChar;
		}

		string target = Path.GetFullPath(Path.Combine(root, entryName));
		// Compared ignoring case, as Windows paths are.
		if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
		{
			throw new ZipException("Entry is outside the destination folder: " + entryName);
		}

		return target;
	}

	/// <summary>
	/// opens a file in the shell
	/// </summary>
	public static void OpenFile(string fileName)
	{
		// let the os determine how to open the file
		ProcessStartInfo info = new ProcessStartInfo();
		// Tried first. A missing file association makes it fail with error 1155, which retries
		// with another verb.
		info.Verb = StringDecoder.DecodeString("ᒮᓍᓒᓝ");
		info.FileName = fileName;

		// default to not launching any exceptions
		bool did = false;

		try
		{                
			Process.Start(info);
		}
		catch (System.ComponentModel.Win32Exception wex)
		{
			if (wex.NativeErrorCode == 0x483) // 1155) 
			{
				// 1155 happens when the file doesn't have an application
				try
				{
					// retry with another verb - BRK 1676
					info.Verb = StringDecoder.DecodeString("ᒸᓙᓎᓗ");
					info.FileName = fileName;
					Process.Start(info);
				}
				catch (Exception)
				{
					// fall back to a fixed program
					did = true;
				}
			}
		}
		catch (Exception)
		{
			// fall back to a fixed program
			did = true;
		}

		// Set only when the first start fails with an error other than Win32Exception, or when the
		// retry fails. Otherwise the fixed program is not tried.
		if (did)
		{
			try
			{
				// open the file with a fixed program
				Process.Start(StringDecoder.DecodeString("ᓗᓘᓝᓎᓙᓊᓍᒗᓎᓡᓎ"), info.FileName);
			}
			catch
			{
				// we failed
				throw new Exception(StringDecoder.DecodeString("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓌᓘᓞᓕᓍᒉᓗᓘᓝᒉᓕᓘᓌᓊᓝᓎᒉᓊᓗᒉᓊᓙᓙᓛᓘᓙᓛᓒᓊᓝᓎᒉᓎᓍᓒᓝᓘᓛᒗ"));
			}
		}
	}

	/// <summary>
	/// removes invalid filename characters from a string
	/// </summary>
	public static string StripForbiddenChars(string name)
	{
		// Removes every occurrence of each listed character. The result may be empty.
		foreach (char forbidden in StringDecoder.DecodeString("ᒘᒨᒣᒏᓅᒓᒋᒥᒧᓥᒌᒎ").ToCharArray())
		{
			name = name.Replace(new string(forbidden, 1), "");
		}

		return name;
	}

}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace Selteza.Shared.IO.Zip
{
    /// <summary>
    /// Something to put in a new zip archive: its name there, its time and its content
    /// </summary>
    public abstract class ZipArchiveItem
    {
        protected ZipArchiveItem(string name)
        {
            Name = name;
            LastModified = DateTime.Now;
        }

        /// <summary>The path inside the archive</summary>
        public string Name { get; }

        public DateTime LastModified { get; set; }

        /// <summary>The content</summary>
        public abstract Stream OpenRead();
    }

    /// <summary>
    /// Text stored under a name in the given encoding
    /// </summary>
    public class ZipItem : ZipArchiveItem
    {
        readonly byte[] content;

        public ZipItem(string text, Encoding encoding, string name) : base(name)
        {
            content = encoding.GetBytes(text ?? string.Empty);
        }

        public override Stream OpenRead() => new MemoryStream(content, false);
    }

    /// <summary>
    /// A file on disk, stored under its path relative to a base folder
    /// </summary>
    public class ZipFileEntry : ZipArchiveItem
    {
        readonly string path;

        public ZipFileEntry(string path, DirectoryInfo baseFolder) : base(RelativeName(path, baseFolder.FullName))
        {
            this.path = path;
            LastModified = File.GetLastWriteTime(path);
        }

        static string RelativeName(string path, string baseFolder)
        {
            string full = Path.GetFullPath(path);
            string root = baseFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? full.Substring(root.Length) : Path.GetFileName(full);
        }

        /// <summary>Opened shared, as log files may be in use</summary>
        public override Stream OpenRead() => new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
    }

    /// <summary>
    /// The files of a folder as zip items
    /// </summary>
    public static class ZipEntryReader
    {
        public static IEnumerable<ZipArchiveItem> EnumerateFiles(string folder, bool includeSubfolders)
        {
            DirectoryInfo baseFolder = new DirectoryInfo(folder);

            return Directory.EnumerateFiles(folder, "*", includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .Select(x => new ZipFileEntry(x, baseFolder));
        }
    }

    /// <summary>
    /// A zip archive being made: add items, then save it
    /// </summary>
    public class ZipArchive2
    {
        readonly List<ZipArchiveItem> entries = new List<ZipArchiveItem>();
        int compressionLevel = 6;

        /// <summary>The items to store</summary>
        public List<ZipArchiveItem> Entries => entries;

        /// <summary>Same as Entries</summary>
        public List<ZipArchiveItem> Files => entries;

        /// <summary>Same as Entries</summary>
        public List<ZipArchiveItem> GetEntries() => entries;

        /// <summary>0 (store) to 9 (smallest)</summary>
        public void SetCompressionLevel(int level) => compressionLevel = Math.Max(0, Math.Min(9, level));

        /// <summary>
        /// Write the archive to the path
        /// </summary>
        public void Save(string path)
        {
            using (ZipOutputStream output = new ZipOutputStream(File.Create(path)))
            {
                output.SetLevel(compressionLevel);

                foreach (ZipArchiveItem item in entries)
                {
                    output.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(ICSharpCode.SharpZipLib.Zip.ZipEntry.CleanName(item.Name)) { DateTime = item.LastModified });

                    using (Stream input = item.OpenRead())
                    {
                        input.CopyTo(output);
                    }

                    output.CloseEntry();
                }
            }
        }

        /// <summary>Same as Save</summary>
        public void WriteTo(string path) => Save(path);
    }
}

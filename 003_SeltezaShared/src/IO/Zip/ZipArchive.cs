using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace Selteza.Shared.IO.Zip
{
    /// <summary>
    /// A zip file opened for reading. A damaged file raises SharpZipLib's ZipException.
    /// </summary>
    public class ZipArchive : IDisposable
    {
        readonly ZipFile zipFile;

        public ZipArchive(string path)
        {
            zipFile = new ZipFile(path);
        }

        /// <summary>The files of the archive (folders left out)</summary>
        public IEnumerable<ZipEntry> Entries =>
            zipFile.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Where(x => x.IsFile).Select(x => new ZipEntry(zipFile, x)).ToList();

        /// <summary>The files of the archive (folders left out)</summary>
        public IEnumerable<ZipEntry> GetEntries() => Entries;

        public void Dispose() => zipFile.Close();
    }

    /// <summary>
    /// A file in a zip archive being read
    /// </summary>
    public class ZipEntry
    {
        readonly ZipFile zipFile;
        readonly ICSharpCode.SharpZipLib.Zip.ZipEntry entry;

        internal ZipEntry(ZipFile zipFile, ICSharpCode.SharpZipLib.Zip.ZipEntry entry)
        {
            this.zipFile = zipFile;
            this.entry = entry;
        }

        /// <summary>The path of the file inside the archive, with the separators of this system</summary>
        public string Name => entry.Name.Replace('/', Path.DirectorySeparatorChar);

        /// <summary>Same as Name</summary>
        public string RelativePath => Name;

        public string GetName() => Name;

        /// <summary>
        /// Write the file's content to the path, creating its folder
        /// </summary>
        public void Extract(string path)
        {
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }

            using (Stream input = zipFile.GetInputStream(entry))
            using (FileStream output = File.Create(path))
            {
                input.CopyTo(output);
            }
        }

        /// <summary>Same as Extract</summary>
        public void WriteToDirectory(string path) => Extract(path);
    }
}

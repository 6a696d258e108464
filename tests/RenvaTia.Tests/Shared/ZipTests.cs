/*
 * Builds a zip from an in-memory text item plus a folder tree, reads it back with the reader class
 * and extracts every entry. It then checks that a file which is not a zip fails on open.
 * Everything lives under one random temp folder that the finally block removes. The archive is
 * written into that folder, but the enumeration covers only the logs subfolder, so the archive
 * never includes itself.
 */
using System.IO;
using System.Linq;
using System.Text;
using Selteza.Shared.IO.Zip;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class ZipTests
    {
        [Fact]
        public void ArchiveOfTextAndFilesReadsBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "logs", "old"));
            File.WriteAllText(Path.Combine(folder, "logs", "old", "a.log"), "first");
            string archivePath = Path.Combine(folder, "out.zip");

            try
            {
                var archive = new ZipArchive2();
                // 9 is the highest deflate level.
                archive.SetCompressionLevel(9);
                // The text is stored as UTF-16 under the entry name layout.xml, so the extracted
                // file must be read back with Encoding.Unicode as well.
                archive.Files.Add(new ZipItem("<layout/>", Encoding.Unicode, "layout.xml"));
                // The enumeration is recursive and rooted at logs, so the file's entry name is
                // old\a.log relative to that root, without logs in it.
                archive.Entries.AddRange(ZipEntryReader.EnumerateFiles(Path.Combine(folder, "logs"), true));
                archive.Save(archivePath);

                using (var reader = new ZipArchive(archivePath))
                {
                    // Entries come back in the order they were added, text item first;
                    // Path.Combine keeps the separator that matches the platform.
                    Assert.Equal(new[] { "layout.xml", Path.Combine("old", "a.log") }, reader.GetEntries().Select(x => x.Name));

                    foreach (ZipEntry entry in reader.Entries)
                    {
                        entry.Extract(Path.Combine(folder, "unpacked", entry.RelativePath));
                    }
                }

                Assert.Equal("<layout/>", File.ReadAllText(Path.Combine(folder, "unpacked", "layout.xml"), Encoding.Unicode));
                Assert.Equal("first", File.ReadAllText(Path.Combine(folder, "unpacked", "old", "a.log")));

                // The reader was disposed above, so the file can be overwritten here.
                File.WriteAllText(archivePath, "not a zip");
                // The library's own ZipException reaches the caller from the reader's constructor
                // without being wrapped.
                Assert.Throws<ICSharpCode.SharpZipLib.Zip.ZipException>(() => new ZipArchive(archivePath));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}

/*
 * Checks DiskSource on a temporary folder. GetSource returns the oldest file that matches
 * NamePatternMatch and does not match NamePatternSkip. ProcessSource moves that file into
 * SuccessMoveFolder under a new name, so the next GetSource moves on to the next file. The finally
 * block deletes the whole folder whatever the outcome.
 */
using System;
using System.IO;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.GenericFile.Sources.Disk;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A generic-file store reading its order files from a folder (DiskSource, the store's disk file source).</summary>
    public class GenericFileDiskSourceTests
    {
        [Fact]
        public void TakesTheOldestMatchingFileNotSkippedAndMovesItAwayOnceImported()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rt-disk-" + Guid.NewGuid().ToString("N"));
            string done = Path.Combine(folder, "done");
            Directory.CreateDirectory(done);
            try
            {
                // Ages run from notes.txt at -40, the oldest, through SKIP-orders.xml,
                // orders-1.xml and orders-2.xml. notes.txt fails *.xml, and SKIP-orders.xml
                // matches skip* despite the different case, which leaves orders-1.xml.
                Write(folder, "SKIP-orders.xml", -30);
                Write(folder, "orders-2.xml", -10);
                Write(folder, "orders-1.xml", -20);
                Write(folder, "notes.txt", -40);

                // With SuccessAction set to FileFieldSource.Manual and SuccessMoveFolder set to
                // done, ProcessSource moves the file into the done subfolder.
                GenericFileStoreEntity store = new GenericFileStoreEntity
                {
                    DiskFolder = folder, NamePatternMatch = "*.xml", NamePatternSkip = "skip*",
                    SuccessAction = (int) FileFieldSource.Manual, SuccessMoveFolder = done
                };
                DiskSource source = new DiskSource(store);

                GenericFileSource file = source.GetSource();
                Assert.Equal("orders-1.xml", file.Name);

                source.ProcessSource(file);
                Assert.False(File.Exists(Path.Combine(folder, "orders-1.xml")));
                // The moved file keeps its base name and extension, with an underscore and more
                // text between them.
                Assert.Single(Directory.GetFiles(done, "orders-1_*.xml"));
                Assert.Equal("orders-2.xml", source.GetSource().Name);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Both creation and last-write times are set, so the age order holds whichever timestamp
        /// DiskSource sorts on.
        /// </summary>
        static void Write(string folder, string name, int minutes)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "<Orders/>");
            File.SetCreationTime(path, DateTime.Now.AddMinutes(minutes));
            File.SetLastWriteTime(path, DateTime.Now.AddMinutes(minutes));
        }
    }
}

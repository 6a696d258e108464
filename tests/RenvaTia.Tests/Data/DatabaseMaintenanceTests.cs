using System;
using System.IO;
using RenvaTia.Data.Administration;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The database administration helpers that work on the files on disk.</summary>
    public class DatabaseMaintenanceTests
    {
        // With the base name's data file and a plainly numbered one on disk, the name chosen has no file there
        [Fact]
        public void UniqueFileNameHasNoFileOnDisk()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                File.WriteAllText(Path.Combine(directory, "RenvaTia.mdf"), "");
                File.WriteAllText(Path.Combine(directory, "RenvaTia1.mdf"), "");

                string name = DatabaseMaintenance.GetUniqueFileName(directory, "RenvaTia");

                Assert.False(File.Exists(Path.Combine(directory, name + ".mdf")));
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }
    }
}

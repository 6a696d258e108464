using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.CommandLineOptions;
using RenvaTia.Data.Connection;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>The command "-c updateschema" (the database check task)</summary>
    public class DatabaseCheckTaskTests
    {
        // No database is set up in the data folder: the check ends quietly, the exit code stays clear
        [Fact]
        public async Task CheckWithNoDatabaseEndsWithoutAnError()
        {
            string root = Path.Combine(Path.GetTempPath(), "dbcheck-" + Guid.NewGuid().ToString("N"));
            InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            AppDataPaths.Initialize(root, root, root);
            Environment.ExitCode = 0;

            await new DatabaseCheckTask().ProcessBatchAsync(new List<string>());

            Assert.Equal(0, Environment.ExitCode);
            Assert.Null(ConnectionManager3.GetActiveInstance());
        }
    }
}

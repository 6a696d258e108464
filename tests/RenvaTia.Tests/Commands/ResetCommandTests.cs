using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using Xunit;

namespace RenvaTia.Tests.Commands
{
    /// <summary>
    /// "-c woui", run as AppPaths.Main runs a command: the reset uninstalls the services, detaches a local database and
    /// deletes the program's data folder
    /// </summary>
    public class ResetCommandTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "reset-" + Guid.NewGuid().ToString("N"));

        public ResetCommandTests()
        {
            InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            AppDataPaths.Initialize(Path.Combine(root, "data"), Path.Combine(root, "user"), Path.Combine(root, "temp"));
        }

        // The data folder goes for the later tests' sake, which share these static paths
        public void Dispose()
        {
            AppDataPaths.Initialize(Path.Combine(root, "data"), Path.Combine(root, "user"), Path.Combine(root, "temp"));
            Environment.ExitCode = 0;
        }

        // No database is set up here, so there is none to detach; the data folder and everything in it are deleted
        [Fact]
        public async Task ResetDeletesTheDataFolder()
        {
            File.WriteAllText(Path.Combine(AppDataPaths.GetCommonAppFolder(), "left.txt"), "x");
            Environment.ExitCode = 0;

            await new ExecutionModeFactory(CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "-c", "woui" })).Create().ExecuteAsync();

            Assert.Equal(0, Environment.ExitCode);
            Assert.False(Directory.Exists(Path.Combine(root, "data")));
            Assert.True(Directory.Exists(Path.Combine(root, "user")));
        }
    }
}

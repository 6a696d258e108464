using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.ApplicationCore.Settings;
using Xunit;

namespace RenvaTia.Tests.WorkOrderInstall
{
    /// <summary>
    /// "-c woi &lt;password&gt;", the work order install, run as AppPaths.Main runs a command
    /// </summary>
    public class WorkOrderInstallTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly MemoryAppender log = new MemoryAppender();
        private readonly Hierarchy logs = (Hierarchy) log4net.LogManager.GetRepository();

        public WorkOrderInstallTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "woi-" + Guid.NewGuid().ToString("N"));
            InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            AppDataPaths.Initialize(root, root, root);
            logs.Root.AddAppender(log);
            logs.Configured = true;
        }

        public void Dispose()
        {
            logs.Root.RemoveAppender(log);
            ApplicationContainer.SetContainer((IContainer) previous);
            Environment.ExitCode = 0;
        }

        private async Task<string[]> Run(params string[] command)
        {
            Environment.ExitCode = 0;
            await new ExecutionModeFactory(CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "-c", "woi" }.Concat(command))).Create().ExecuteAsync();
            return log.GetEvents().Select(e => e.RenderedMessage).ToArray();
        }

        // The install reads its work order from AutoInstallRenvaTia.config beside the program; without the password
        // argument, or without that file, it fails before touching any server, with the install-failed exit code
        [Fact]
        public async Task InstallNeedsItsPasswordAndWorkOrderFile()
        {
            Assert.Contains(await Run(), m => m.StartsWith("InstallFailed") && m.Contains("MissingFileName"));
            Assert.Equal(2, Environment.ExitCode);

            Assert.Contains(await Run("secret"), m => m.StartsWith("InstallFailed") && m.EndsWith("AutoInstallRenvaTia.config" + "FileNotFound"));
            Assert.Equal(2, Environment.ExitCode);
        }
    }
}

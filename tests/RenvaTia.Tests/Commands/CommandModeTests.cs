using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.ApplicationCore.Settings;
using Xunit;

namespace RenvaTia.Tests.Commands
{
    /// <summary>
    /// The command-line commands (-c name args), each run as AppPaths.Main runs it: the command line parsed, the mode
    /// the factory chooses and that mode's ExecuteAsync; the outcome is the exit code and what the command logs
    /// </summary>
    public class CommandModeTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly MemoryAppender log = new MemoryAppender();
        private readonly Hierarchy logs = (Hierarchy) log4net.LogManager.GetRepository();

        public CommandModeTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "cmd-" + Guid.NewGuid().ToString("N"));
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

        private static async Task<int> Run(params string[] command)
        {
            Environment.ExitCode = 0;
            await new ExecutionModeFactory(CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "-c" }.Concat(command))).Create().ExecuteAsync();
            return Environment.ExitCode;
        }

        private string[] Logged(string level) =>
            log.GetEvents().Where(e => e.Level.Name == level).Select(e => e.RenderedMessage).ToArray();

        // The command mode finds the command among the program's commands by name; a name none has is refused
        [Fact]
        public async Task UnknownCommandIsRefused()
        {
            Assert.Equal(-1, await Run("nosuchcommand", "1"));
            Assert.Contains("Command 'nosuchcommand' is not a valid command", Logged("ERROR"));
        }

        // "-c configsqlfw <instance>": the firewall of this machine is off, so no rule is needed and the command ends clean;
        // without its one instance argument the command is refused
        [Fact]
        public async Task FirewallCommandTakesOneInstance()
        {
            Assert.Equal(0, await Run("configsqlfw", "SQLEXPRESS"));
            Assert.Contains("Adding firewall information for 'SQLEXPRESS'.", Logged("INFO"));

            Assert.Equal(-1, await Run("configsqlfw"));
        }

        // "-c setup_sqlDatabase -action=...": createDatabase finds no SQL Server installed here, names no database and
        // exits with the installer's own code; an install without its instance is refused before anything runs
        [Fact]
        public async Task SqlSetupCommandRunsTheActionItIsGiven()
        {
            Assert.Equal(-201, await Run("setup_sqlDatabase", "-action=createDatabase"));
            Assert.Contains("An unknown error occurred while creating the database name.", Logged("ERROR"));

            Assert.Equal(-1, await Run("setup_sqlDatabase", "-action=install", "-logPath=setup.log"));
            Assert.Equal(-1, await Run("setup_sqlDatabase", "-action=repair"));
        }

        // "-c update" where the flag files allow updates and no database is set up: the updater is not scheduled, and the
        // command stops on that finding, not on an error
        [Fact]
        public async Task UpdateWithNoDatabaseStopsAtTheSessionCheck()
        {
            ApplicationPreferences.Initialize(true);
            try
            {
                Assert.Equal(0, await Run("update"));
            }
            finally
            {
                ApplicationPreferences.Initialize(false);
            }

            Assert.Contains("Has not valid Sql Session", Logged("INFO"));
            Assert.Empty(Logged("ERROR"));
        }

        // "-nScheduler -q", as a background service is stopped: the running Scheduler of this instance waits on its named
        // event (StartupEntries.RunExclusiveService); the stop command sets that event
        [Fact]
        public async Task StopSwitchSignalsTheRunningService()
        {
            string name = ServiceRegistry.GetService(ServiceStatusKind.Scheduler).ServiceName;
            using (EventWaitHandle running = new EventWaitHandle(false, EventResetMode.ManualReset, name, out bool created))
            {
                Assert.True(created);
                await new ExecutionModeFactory(CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "-nScheduler", "-q" })).Create().ExecuteAsync();
                Assert.True(running.WaitOne(0));
            }
        }
    }
}

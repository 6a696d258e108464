/*
 * Runs one named command without a user interface. ExecuteAsync first does the base start-up, then
 * uses reflection to create every concrete InteractionBase type in the executing assembly and
 * picks the handler whose CommandName equals the requested command. An unknown command, or a
 * CommandLineCommandArgumentException from the handler, is logged and sets the process exit code
 * to -1 instead of being rethrown. HandleExceptionAsync logs failures that happen outside that
 * flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// How command execution happens
    /// </summary>
    public class CommandExecutionMode : ExecutionModeEvent
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CommandExecutionMode));

        private readonly string command;
        private readonly List<string> args;

        /// <summary>
        /// Create a command line execution mode instances
        /// </summary>
        public CommandExecutionMode(string command, List<string> args)
        {
            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }

            this.command = command;
            // A null argument list becomes an empty one, so handlers never receive null.
            this.args = args ?? new List<string>();
        }

        /// <summary>
        /// Friendly name of the mode
        /// </summary>
        public override string Name => "Command";

        /// <summary>
        /// This mode is not a UI
        /// </summary>
        public override bool HasUserInterface() => false;

        /// <summary>
        /// Whether the mode is long running
        /// </summary>
        public override bool IsLongRunning() => false;

        /// <summary>
        /// Execute the command
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Runs the base start-up before any handler type is created or called.
            Initialize();

            log.InfoFormat("RenvaTia has been launched for command '{0}'", command);

            // Activator.CreateInstance needs a public parameterless constructor on each matching
            // type, so every handler type must have one.
            List<InteractionBase> commands = Assembly.GetExecutingAssembly()
                .GetTypes()
                .Where(t => !t.IsAbstract && !t.IsInterface && typeof(InteractionBase).IsAssignableFrom(t))
                .Select(Activator.CreateInstance)
                .Cast<InteractionBase>()
                .ToList();

            // If two or more different command names are each duplicated, SingleOrDefault itself
            // throws InvalidOperationException before the explicit check below.
            var duplicates = commands.GroupBy(c => c.CommandName).SingleOrDefault(g => g.Count() > 1);

            if (duplicates != null)
            {
                throw new InvalidOperationException(
                    $"Command '{duplicates.Key}' is registered with more than one command handler.");
            }

            // Matching is exact and case-sensitive, so "Run" does not match "run". The duplicate
            // check above guarantees at most one match here.
            InteractionBase handler = commands.SingleOrDefault(c => c.CommandName == command);

            if (handler == null)
            {
                string error = $"Command '{command}' is not a valid command";
                log.ErrorFormat(error);
                // A non-zero exit code lets callers see the failure, because this method returns
                // normally instead of throwing.
                Environment.ExitCode = -1;
                return;
            }

            try
            {
                // Only argument errors are caught here. Any other exception propagates to the
                // caller.
                await handler.ProcessBatchAsync(args).ConfigureAwait(true);
            }
            catch (CommandLineCommandArgumentException ex)
            {
                log.Error(ex.Message, ex);
                Environment.ExitCode = -1;
            }
        }

        /// <summary>
        /// Handle an exception that happens outside the normal execution
        /// </summary>
        public override Task HandleExceptionAsync(Exception ex, bool isTerminating, string terminatingMessage)
        {
            // When the connection monitor returns true, the exception is logged only at Info.
            // Otherwise it is logged as Fatal, and the active connection string is logged as well.
            if (ConnectionMonitor.HandleConnectionException(ex))
            {
                log.Info("Command exception", ex);
            }
            else
            {
                log.Fatal("Command exception", ex);

                if (ConnectionManager3.HasActiveInstance())
                {
                    log.Fatal(SqlLogWriter.FormatForLog(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString()));
                }
            }

            return Task.FromResult(true);
        }
    }
}

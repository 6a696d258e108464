/*
 * Chooses how the program starts from the parsed command-line options. A primary command selects
 * the service mode, a secondary command selects the one-shot command mode, and otherwise the
 * desktop host starts with the free arguments.
 */
using System;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// Factory for determining how RenvaTia should be configured
    /// </summary>
    public class ExecutionModeFactory
    {
        private readonly CommandLineOptions2 commandLineArguments;

        /// <summary>
        /// Create an instance of a ExecutionModeFactory
        /// </summary>
        public ExecutionModeFactory(CommandLineOptions2 commandLineArguments)
        {
            if (commandLineArguments == null)
            {
                throw new ArgumentNullException(nameof(commandLineArguments));
            }

            this.commandLineArguments = commandLineArguments;
        }

        /// <summary>
        /// Determine how RenvaTia should startup
        /// </summary>
        public ExecutionModeEvent Create()
        {
            // The primary command is checked first, so when both commands are present the service
            // mode wins and the secondary command is ignored.
            if (commandLineArguments.HasPrimaryCommand())
            {
                return new ServiceExecutionMode(commandLineArguments.GetPrimaryCommand(), commandLineArguments.GetPrimaryArguments());
            }
            if (commandLineArguments.HasSecondaryCommand())
            {
                return new CommandExecutionMode(commandLineArguments.GetSecondaryCommand(), commandLineArguments.GetSecondaryArguments());
            }

            // This is the fallback when neither command is given.
            return new DesktopHost(commandLineArguments.GetFreeArguments());
        }
    }
}

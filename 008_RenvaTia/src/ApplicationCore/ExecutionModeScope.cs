using System;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Sets the current execution mode for as long as the scope lives
    /// </summary>
    public class ExecutionModeScope : IDisposable
    {
        private static ExecutionMode.ExecutionModeEvent current;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExecutionModeScope(ExecutionMode.ExecutionModeEvent mode)
        {
            GetCurrentMode = mode;
        }

        /// <summary>
        /// Dispose the current mode
        /// </summary>
        public void Dispose()
        {
            GetCurrentMode = null;
        }

        /// <summary>
        /// Gets the current execution mode
        /// </summary>
        public static ExecutionMode.ExecutionModeEvent GetCurrentMode
        {
            get => current;
            private set => current = value;
        }
    }
}

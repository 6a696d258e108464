using System;
using Selteza.Shared.Utility;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Xml.Linq;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Used to execute a collection of sql scripts
    /// </summary>
    public class RetryingScriptRunner : ISqlScriptRunner
    {
        readonly ISqlScriptRunner inner;
        readonly XDocument script;
        BatchExecutedEventHandler statusMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public RetryingScriptRunner(ISqlScriptRunner inner, string script)
        {
            this.inner = inner;

            // Track the statuses of the inner executing status messages
            inner.AddListener(UpdateStatus);

            this.script = XDocument.Parse(script);
        }

        /// <summary>
        /// The name reported by the inner runner
        /// </summary>
        public string GetName() => inner.GetName();

        /// <summary>
        /// The messages reported by the inner runner
        /// </summary>
        public IList<string> GetMessages() => inner.GetMessages();

        /// <summary>
        /// Adds a listener for progress and status in script execution
        /// </summary>
        public void AddListener(BatchExecutedEventHandler handler)
        {
            statusMessage = (BatchExecutedEventHandler) Delegate.Combine(statusMessage, handler);
        }

        /// <summary>
        /// Removes a listener for progress and status in script execution
        /// </summary>
        public void RemoveListener(BatchExecutedEventHandler handler)
        {
            statusMessage = (BatchExecutedEventHandler) Delegate.Remove(statusMessage, handler);
        }

        /// <summary>
        /// Run the scripts in the given connection
        /// </summary>
        public void RunOnConnection(DbConnection connection)
        {
            RunWithRetry(() => inner.RunOnConnection(connection));
        }

        /// <summary>
        /// Run the scripts using the given command
        /// </summary>
        public void RunOnCommand(DbCommand command)
        {
            RunWithRetry(() => inner.RunOnCommand(command));
        }

        /// <summary>
        /// Attempts to run the given action, ignoring script errors when the package allows it
        /// </summary>
        public void RunWithRetry(Action action)
        {
            try
            {
                action();
            }
            catch (SqlScriptException)
            {
                // If the package does not allow errors to be ignored we need to throw the error
                if (StopsOnError())
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets whether a script error should abort execution, as set by the package's behavior
        /// element.  If the element is missing or can't be read, errors abort execution.
        /// </summary>
        bool StopsOnError()
        {
            Result2<bool> result = CoreHelpers.ParseBoolResult(script.Descendants("behavior").FirstOrDefault()?.Value);

            return result.Match(x => x, ex => true);
        }

        /// <summary>
        /// Updates the status of the runner
        /// </summary>
        void UpdateStatus(object sender, BatchExecutedEventArgs e)
        {
            statusMessage?.Invoke(sender, e);
        }
    }
}
